using System.Windows.Forms;

namespace fenvavik.iDesk.View
{
    /// <summary>
    /// The view of iDeskPrintModifyChartController, which creates it and hands it to the host as
    /// its Control. The controller only stores the chart it is shown, so the view holds nothing.
    /// </summary>
    public class iDeskPrintModifyChart : UserControl
    {
    }
}
