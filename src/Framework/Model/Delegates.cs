using fenvavik.ProfessionalAlbumModel;

namespace fenvavik.iDesk
{
    /// <summary>Reports progress as a percentage (0-100).</summary>
    public delegate void OnSetImageProgress(int percent);

    /// <summary>An element's Edit button was clicked.</summary>
    public delegate void OnElementEditClick(iDeskPrintElementNew element);

    /// <summary>The elements built from a drop.</summary>
    public delegate void OnNewItemsDroped(iDeskPrintElementNew[] elements);

    /// <summary>Pictures were dropped on the view.</summary>
    public delegate void OnItemsDroped(ImageDisplayInfo[] items);
}
