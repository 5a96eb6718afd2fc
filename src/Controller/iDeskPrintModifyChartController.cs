/*
 * Keeps the print and adjust tables, localization, appearance and image base path passed to its
 * constructor, and owns one modify-chart view that it creates itself and exposes through Control.
 * Show stores the given chart in m_printChartOld and does not touch the view.
 */
using System.Windows.Forms;
using System.Collections;
using fenvavik.ViewInterfaces;
using FenvavikUtils;

namespace fenvavik.iDesk.Controller
{
    public class iDeskPrintModifyChartController : IViewControlerBase
    {
        //variables protected
        protected iDeskPrintAppearance    m_appearance      = null;
        protected string                  m_imagesBasePath  = "";
        protected fenvavik.iDesk.Data.PrintChart m_printChartOld;
        protected iDeskPrintLocalization   m_locale;
        protected Hashtable m_prints, m_adjust;

        //VISTA        
        protected fenvavik.iDesk.View.iDeskPrintModifyChart m_iDeskPMC = null;




        public iDeskPrintModifyChartController(Hashtable prints, Hashtable ajustes, iDeskPrintLocalization locale, iDeskPrintAppearance appearance, string imagebasepath)
        {
            this.m_adjust      = ajustes;
            this.m_appearance  = appearance;
            this.m_locale      = locale;
            this.m_prints      = prints;

            this.m_imagesBasePath = imagebasepath;
          

            // The view is built once per controller, so every read of Control returns this same
            // instance.
            this.m_iDeskPMC = new fenvavik.iDesk.View.iDeskPrintModifyChart();           
        }

        public fenvavik.ViewInterfaces.IAppearanceBase Appearance
        {
            get { return m_appearance; }
            // The cast means assigning any other IAppearanceBase implementation throws
            // InvalidCastException, while null passes the cast and is stored as is.
            set { m_appearance = (iDeskPrintAppearance)value; }
        }

        /// <summary>
        /// Expose the control for external insertion.
        /// </summary>
        public ContainerControl Control
        {
            get { return m_iDeskPMC; }
        }

        public string ImagesBasePath
        {
            get { return m_imagesBasePath; }
            set { m_imagesBasePath = value; }
        }
       

        public void Show(fenvavik.iDesk.Data.PrintChart printChart)
        {
            // Only the reference is assigned, because PrintChart is a class, so later changes to
            // the chart's Pedidos table are seen through this field.
            m_printChartOld = printChart;
       }
    }
}
