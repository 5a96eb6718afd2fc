using System.Windows.Forms;

namespace fenvavik.ViewInterfaces
{
    /// <summary>
    /// Marker of a view's appearance.
    /// </summary>
    public interface IAppearanceBase
    {
    }

    /// <summary>
    /// A controller whose view a host can embed.
    /// </summary>
    public interface IViewControlerBase
    {
        IAppearanceBase Appearance { get; set; }

        /// <summary>The view, for insertion by the host.</summary>
        ContainerControl Control { get; }

        /// <summary>Folder of the view's images.</summary>
        string ImagesBasePath { get; set; }
    }
}
