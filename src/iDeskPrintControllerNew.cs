/*
 * Drives a photo print ordering screen by filling three panels of selectable buttons from the
 * Prints table: sizes grouped by description, paper types by IdPapel and margins by Border. The
 * chosen size, type and margin resolve to one Print, which the myPrint setter applies to the
 * per-picture elements in pnlCopies. Each dropped picture gets a new id, an element, a PrintChart
 * and a first copy count, and only pictures with enough resolution for the print stay on screen.
 * Per-product copy totals and the Price tiers in the prices table feed GetPrice and FindPrice,
 * which produce both the on-screen totals and the job amounts that CalculateOrder writes into the
 * Order it builds from the elements. A folder tree of desktop, documents and drives appends the
 * files of a chosen folder to the picture picker, and SelectFirst must have picked a size before
 * Show or any total that writes to SelectedProduct.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Fenvavik.Windows;
using fenvavik.CommonControls;
using fenvavik.iDesk.Data;
using fenvavik.iDesk.View;
using fenvavik.OrderModel;
using fenvavik.PRBDManager;
using fenvavik.PRBDManager.PaperSurfaces;
using fenvavik.ProductModel;
using fenvavik.ProductModel.Products;
using fenvavik.ProfessionalAlbumModel;
using fenvavik.utils.FileManagement;
using fenvavik.utils.Image;
using fenvavik.ViewInterfaces;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;

namespace fenvavik.iDesk
{
    /// <summary>
    /// Ties the iDeskPrintControlNew view to the order data. The view is created in the constructor
    /// and returned by Control, and the order data is kept in per-picture PrintCharts, per-product
    /// copy totals and the price table, keyed by picture id or product code.
    /// </summary>
    public class iDeskPrintControllerNew : IViewControlerBase
    {
        #region Variables
        /// <summary>
        /// Read only in OnProductSelected. When true, the selected size keeps its stored paper type
        /// and margin instead of rebuilding the type list.
        /// </summary>
        private bool bAdvancedMode = false;
        /// <summary>
        /// Set by OnProductTypeSelected and OnProductMarginSelected just before they call
        /// OnProductSelected. The myPrint setter then moves visible elements onto the new print
        /// instead of hiding them, and resets the flag to false.
        /// </summary>
        private bool bSameProductSize = false;
        private iDeskPrintAppearanceNew appearance;
        private iDeskPrintLocalization localization;
        private string strCaptionTitle = "";
        /// <summary>
        /// numCopies and numCopiesAllProducts are working totals of
        /// ActualizarVistaDeTotalesElement. numCopiesTotalAllProducts keeps its last result, the
        /// copies of every element in pnlCopies, which buttonRight1 checks before letting the user
        /// continue.
        /// </summary>
        private int numCopies = 0;
        private int numCopiesAllProducts = 0;
        private int numCopiesTotal = 0;
        private int numCopiesTotalAllProducts = 0;
        //Estos son los bitMaps que se van a cargar en el árbol.
        private string sCurrencyFormat;
        /// <summary>
        /// Working price of ActualizarVistaDeTotalesElement, set to zero at the start of each call.
        /// </summary>
        private double totalprice = 0;
        /// <summary>
        /// Tree icons. The Appearance setter fills each from the appearance settings or, when that
        /// load fails, from a picture embedded in the assembly, so they are set before LoadRoot
        /// runs in the constructor.
        /// </summary>
        private Bitmap AppTreeDesktopIcon;
        private Bitmap AppTreeMyPC;
        private Bitmap AppTreeMyDocuments;
        private Bitmap AppTreeMyPictures;
        private Bitmap AppTreeMyMusic;
        private Bitmap AppTreeFolderIcon;
        private Bitmap AppTreeExpandedFolderIcon;
        private Bitmap AppTreeRemovableUnit;
        private Bitmap AppTreeLocalDisk;
        private Bitmap AppTreeCDUnit;
        private Bitmap AppTreeNetworkUnit;
        /// <summary>
        /// Full paths of the Pictures and Music folders, read in LoadRoot. SelectNode compares the
        /// subfolders of Documents against them to give those two folders their own icons.
        /// </summary>
        private string myPicsPath, myMusicPath;
        /// <summary>
        /// Drive letter to DriveType from the last drive scan. CheckForNewUnits uses it to find
        /// drives that have gone, then replaces it with the new scan.
        /// </summary>
        private Hashtable units;
        /// <summary>
        /// Search patterns built by the Extensions setter, such as "*.jpg". While it is null,
        /// GetFiles returns every file of a folder.
        /// </summary>
        private string[] extensions;
        /// <summary>
        /// Folder last listed by SelectNode or ReloadDesktop.
        /// </summary>
        private string lastSelectedPath;
        private iDeskPrintControlNew view;
        /// <summary>
        /// Product code to its Price[] tiers. GetPrice reads it without a null check, so it must be
        /// set before any totals are drawn.
        /// </summary>
        private Hashtable prices;
        /// <summary>
        /// Every available Print. The Prints setter builds the size, paper type and margin panels
        /// and the paper combo from its values.
        /// </summary>
        private Hashtable prints;
        /// <summary>
        /// Tiers of the last job priced in CalculateOrder, read by getPrimerTramo.
        /// </summary>
        private Price[] escala;
        private string imagesBasePath;
        public Hashtable hashImagesPersistant = new Hashtable();
        private bool bAdvancedColor = false;
        /// <summary>
        /// Message box and progress controller, also handed to the view, used for every
        /// confirmation, warning and progress display here.
        /// </summary>
        private iDeskMessageBoxControllerNew Message;
        /// <summary>
        /// Starting order stored through the Order setter. CalculateOrder builds each new order
        /// from it, so frames and jobs it already holds can be reused.
        /// </summary>
        private fenvavik.OrderModel.Order order;
        private bool allowUserManualAdjust;
        private string defaultPrintAdjustMode;
        private int defaultnumberofcopies;

        string workPath = String.Empty;
        string orderPath = String.Empty;
        string leadToolsPath = String.Empty;
        /// <summary>
        /// The print currently resolved from size, type and margin. Elements created by a drop
        /// start with it.
        /// </summary>
        fenvavik.ProductModel.Products.Print MyPrint;
        /// <summary>
        /// Adjust modes set through Adjust, listed in ComboAdjustments and handed to every element.
        /// </summary>
        ProductAdjust[] adjust;
        /// <summary>
        /// Picture id to ImageDisplayInfo for pictures added by a drop. A picture refused for low
        /// resolution is removed from it again.
        /// </summary>
        Hashtable images;
        /// <summary>
        /// Picture id to its on-screen control. Reset and chart_DeletePicture remove entries, and
        /// the Prints and Adjust setters push new data to each control in it.
        /// </summary>
        Hashtable image_View;
        /// <summary>
        /// Picture id to each accepted iDeskPrintElementNew. NewImagesResolutionCheck fills it and
        /// CargarElementos reads it.
        /// </summary>
        Hashtable elements;
        /// <summary>
        /// Picture id to the PrintChart that records the products and copies ordered for that
        /// picture. Its Count is the picture number shown in the totals.
        /// </summary>
        Hashtable PrintCharts;
        /// <summary>
        /// Picture ids marked as selected. view_ItemsDroped also takes the next picture id from its
        /// largest key.
        /// </summary>
        Hashtable selectedPictures;
        /// <summary>
        /// Product code to the copies ordered of that product across all pictures. The tier price
        /// of each picture's rows is looked up at this total, not at the picture's own count.
        /// </summary>
        Hashtable CantidadCopiasPorProducto;
        /// <summary>
        /// Worker thread started by LanzaCargaElementos.
        /// </summary>
        Thread thLoadElements;
        OnSetImageProgress onSetImageProgress;
        OnSetImageProgress onGetOrderProgress;
        OnElementEditClick onElementEditClick;
        OnNewItemsDroped onNewItemsDroped;
        public delegate void OnStartThread();
        OnStartThread onStartThread;
        /// <summary>
        /// Sorts Print objects by Width, then by Height, both ascending, so the size buttons built
        /// in SetData_Products appear smallest first. For example, 10x15 comes before 13x18, and
        /// 10x15 before 10x20. Equal sizes compare as 0, and both arguments must be Print objects
        /// or the casts throw InvalidCastException.
        /// </summary>
        public class PrintSorter : IComparer
        {
            int IComparer.Compare(Object o1, Object o2)
            {
                fenvavik.ProductModel.Products.Print p1 = (fenvavik.ProductModel.Products.Print)o1;
                fenvavik.ProductModel.Products.Print p2 = (fenvavik.ProductModel.Products.Print)o2;
                if (p1.Width < p2.Width)
                    return (-1);
                if (p1.Width > p2.Width)
                    return (1);
                else
                    if (p1.Width == p2.Width)
                    {
                        if (p1.Height < p2.Height)
                            return (-1);
                        if (p1.Height > p2.Height)
                            return (1);
                    }
                return (0);
            }
        }
        #endregion

        #region IViewControlerBase Miembros
        public IAppearanceBase Appearance
        {
            get
            {
                return appearance;
            }
            // Casts the value to iDeskPrintAppearanceNew, so any other IAppearanceBase throws
            // InvalidCastException. view and imagesBasePath must already be set, which both
            // constructors do before assigning Appearance. Every image goes through TryLoadBitmap,
            // so a missing or unreadable file leaves that image null instead of throwing.
            set
            {
                appearance = (iDeskPrintAppearanceNew)value;
                view.BackColor = appearance.AppBackgroundColor.getColor();
                view.AppTopPanelLeftImage = TryLoadBitmap(appearance.AppTopPanelLeftImage);
                view.AppBackMainPanelTexture = TryLoadBitmap(appearance.AppBackgroundImage);
                view.AppTopPanelTexture = TryLoadBitmap(appearance.AppTopPanelTexture);
                view.AppBottomPanelTexture = TryLoadBitmap(appearance.AppBottomPanelTexture);
                view.AppTopPanelRightImage = TryLoadBitmap(appearance.AppTopPanelRightImage);
                //Estos son los labels vacíos
                view.lblApplyToAll.Font = appearance.AppSectionTitleXLargeFont.getFont();
                view.lblApplyToAll.Appearance.ForeColor = appearance.AppSectionTitleXLargeTextColor.getColor();
                view.lblPrintInfo.Font = appearance.AppSectionTitleXLargeFont.getFont();
                view.lblPrintInfo.Appearance.ForeColor = appearance.AppSectionTitleXLargeTextColor.getColor();
                view.lblPaperFormat.Font = appearance.AppSectionTitleXLargeFont.getFont();
                view.lblPaperFormat.Appearance.ForeColor = appearance.AppSectionTitleXLargeTextColor.getColor();
                //La cabecera de Copias y las cantidades de la Izquierda
                view.lblTitle.Font = appearance.AppSectionTitleFont.getFont();
                view.lblTitle.Appearance.ForeColor = appearance.AppSectionTitleTextColor.getColor();
                view.LabelCopies.Font = appearance.AppTextStyle1Font.getFont();
                view.LabelCopies.ForeColor = appearance.AppTextStyle1Color.getColor();
                view.LabelImagesTotal.Font = appearance.AppTextStyle1Font.getFont();
                view.LabelImagesTotal.Appearance.ForeColor = appearance.AppTextStyle1Color.getColor();
                view.LabelImages.Font = appearance.AppTextStyle1Font.getFont();
                view.LabelImages.Appearance.ForeColor = appearance.AppTextStyle1Color.getColor();
                view.LabelCopiasTotales.Font = appearance.AppTextStyle1Font.getFont();
                view.LabelCopiasTotales.Appearance.ForeColor = appearance.AppTextStyle1Color.getColor();
                view.LabelCopias.Font = appearance.AppTextStyle1Font.getFont();
                view.LabelCopias.Appearance.ForeColor = appearance.AppTextStyle1Color.getColor();
                view.LabelPrecioTotal.Font = appearance.AppTextStyle1Font.getFont();
                view.LabelPrecioTotal.Appearance.ForeColor = appearance.AppTextStyle1Color.getColor();
                view.LabelPrice.Font = appearance.AppTextStyle1Font.getFont();
                view.LabelPrice.Appearance.ForeColor = appearance.AppTextStyle1Color.getColor();
                //La información de estado
                view.pnlHorizontalLineTop.BackColor = appearance.HorizontalLineColor.getColor();
                view.pnlHorizontalLineBottom.BackColor = appearance.HorizontalLineColor.getColor();
                view.pnlHorizontalLineLeft.BackColor = appearance.HorizontalLineColor.getColor();
                view.pnlHorizontalLineRight.BackColor = appearance.HorizontalLineColor.getColor();
                view.pnlHorizontalLineMiddleLeft.BackColor = appearance.HorizontalLineColor.getColor();
                view.LabelInfo.Font = appearance.AppTextStyle1Font.getFont();
                view.LabelInfo.ForeColor = appearance.AppTextStyle1Color.getColor();
                //Separador de los botones
                view.pnlButtonSeparator1.BackgroundImage = TryLoadBitmap(appearance.AppButtonSeparatorImage);
                view.pnlButtonSeparator2.BackgroundImage = TryLoadBitmap(appearance.AppButtonSeparatorImage);
                //Copias y Ajustes 
                view.Copies.Font = appearance.AppTextStyle1Font.getFont();
                view.Copies.Appearance.ForeColor = appearance.AppTextStyle1Color.getColor();
                //Estos son los del pie
                view.ButtonRight1.LoadStyle(
                    imagesBasePath,
                    IDeskButtonStyleNew.ImageRight,
                    TryLoadBitmap(appearance.AppBtnStyle1Image_NextRight));
                view.ButtonRight1.Appearance.FontData.Reset();
                view.ButtonRight1.FontText = appearance.AppBtnStyle1Font.getFont();
                view.ButtonRight1.AppearanceForeColor = appearance.AppBtnStyle1TextColor.getColor();
                view.ButtonRight1.AppearanceImagePath = appearance.AppBtnStyle1Image_NextRight;
                view.ButtonRight1.HotTrackAppearanceForeColor = appearance.AppBtnStyle1TextColorOver.getColor();
                view.ButtonRight1.HotTrackAppearanceImagePath = appearance.AppBtnStyle1Image_NextRight_ro;
                view.ButtonRight1.ImageSize = new Size(40, 24);
                view.ButtonRight2.LoadStyle(
                    imagesBasePath,
                    IDeskButtonStyleNew.ImageLeft,
                    TryLoadBitmap(appearance.AppBtnStyle1Image_NextRight));
                view.ButtonRight2.Appearance.FontData.Reset();
                view.ButtonRight2.FontText = appearance.AppBtnStyle1Font.getFont();
                view.ButtonRight2.AppearanceForeColor = appearance.AppBtnStyle1TextColor.getColor();
                view.ButtonRight2.AppearanceImagePath = appearance.AppBtnStyle1Image_Cancel;
                view.ButtonRight2.HotTrackAppearanceForeColor = appearance.AppBtnStyle1TextColorOver.getColor();
                view.ButtonRight2.HotTrackAppearanceImagePath = appearance.AppBtnStyle1Image_Cancel_ro;
                view.ButtonRight2.ImageSize = new Size(40, 24);
                //Estos los que tengo justo encima de las imágenes seleccionadas
                view.selectPicturesViewControl1.BackColor = appearance.AppSelectPicturesBackColor.getColor();
                view.selectPicturesViewControl1.BackColor2 = appearance.AppSelectPicturesBackColor2.getColor();
                view.selectPicturesViewControl1.AppBackSelectionColor = appearance.AppSelectPicturesBackSelectionColor.getColor();
                view.selectPicturesViewControl1.AppInfoTextColor = appearance.AppSelectPicturesInfoTextColor.getColor();
                view.selectPicturesViewControl1.AppLineSelectionColor = appearance.AppSelectPicturesLineSelectionColor.getColor();
                view.selectPicturesViewControl1.AppNoPictureTextColor = appearance.AppSelectPicturesNoPictureTextColor.getColor();
                view.selectPicturesViewControl1.AppNormalPictureLineColor = appearance.AppSelectPicturesNormalPictureLineColor.getColor();
                view.selectPicturesViewControl1.AppSelectedBackColor1 = appearance.AppSelectPicturesSelectedBackColor1.getColor();
                view.selectPicturesViewControl1.AppSelectedBackColor2 = appearance.AppSelectPicturesSelectedBackColor1.getColor();
                view.selectPicturesViewControl1.AppSelectedBackTextColor = appearance.AppSelectPicturesSelectedBackTextColor.getColor();
                view.selectPicturesViewControl1.AppSelectedLineColor = appearance.AppSelectPicturesSelectedLineColor.getColor();
                //Estos son los de añadir / eliminar copias
                view.btnIncrementCopies.Appearance.Image = TryLoadBitmap(appearance.AppBtnStyle1Image_More);
                view.btnIncrementCopies.HotTrackAppearance.Image = TryLoadBitmap(appearance.AppBtnStyle1Image_More_ro);
                view.btnDecrementCopies.Appearance.Image = TryLoadBitmap(appearance.AppBtnStyle1Image_Less);
                view.btnDecrementCopies.HotTrackAppearance.Image = TryLoadBitmap(appearance.AppBtnStyle1Image_Less_ro);
                view.ButtonAddCopies.LoadAppearance(appearance.AppBtnStyle3Font.getFont(),
                                                    appearance.AppBtnStyle3TextColor.getColor(),
                                                    appearance.AppBtnStyle3TextColorOver.getColor(),
                                                    TryLoadBitmap(appearance.AppBtnStyle3BackgroundImage),
                                                    TryLoadBitmap(appearance.AppBtnStyle3Image_AddToAll),
                                                    TryLoadBitmap(appearance.AppBtnStyle3BackgroundImage),
                                                    TryLoadBitmap(appearance.AppBtnStyle3BackgroundImage_ro));


                view.ButtomRemoveCopies.LoadAppearance(appearance.AppBtnStyle3Font.getFont(),
                                                       appearance.AppBtnStyle3TextColor.getColor(),
                                                       appearance.AppBtnStyle3TextColorOver.getColor(),
                                                       TryLoadBitmap(appearance.AppBtnStyle3BackgroundImage),
                                                       TryLoadBitmap(appearance.AppBtnStyle3Image_RemoveFromAll),
                                                       TryLoadBitmap(appearance.AppBtnStyle3BackgroundImage),
                                                       TryLoadBitmap(appearance.AppBtnStyle3BackgroundImage_ro));

                view.ButtonAddMore.LoadAppearance(appearance.AppBtnStyle3Font.getFont(),
                                                  appearance.AppBtnStyle3TextColor.getColor(),
                                                  appearance.AppBtnStyle3TextColorOver.getColor(),
                                                  TryLoadBitmap(appearance.AppBtnStyle3BackgroundImage),
                                                  TryLoadBitmap(appearance.AppBtnStyle3Image_AddToAll),
                                                  TryLoadBitmap(appearance.AppBtnStyle3BackgroundImage),
                                                  TryLoadBitmap(appearance.AppBtnStyle3BackgroundImage_ro));


                // Both drop-down buttons, the paper type one and the margin one, get fixed sizes,
                // flat style and no system theme, so the background images from the appearance
                // settings show instead.
                view.ultraDropDownButton1.BackColor = Color.Transparent;
                view.ultraDropDownButton1.ButtonStyle = UIElementButtonStyle.Flat;
                view.ultraDropDownButton1.Size = new Size(184, 28);
                view.ultraDropDownButton1.ImageSize = new Size(33, 28);
                view.ultraDropDownButton1.ShowFocusRect = false;
                view.ultraDropDownButton1.ShowOutline = false;
                view.ultraDropDownButton1.SupportThemes = false;
                view.ultraDropDownButton1.Appearance.FontData.Reset();
                view.ultraDropDownButton1.HotTrackAppearance.FontData.Reset();
                view.ultraDropDownButton1.Font = appearance.AppBtnStyle3Font.getFont();
                view.ultraDropDownButton1.Appearance.ForeColor = appearance.AppBtnStyle3TextColor.getColor();
                view.ultraDropDownButton1.HotTrackAppearance.ForeColor = appearance.AppBtnStyle3TextColorOver.getColor();
                view.ultraDropDownButton1.Appearance.ImageBackground = TryLoadBitmap(appearance.AppBtnStyle3BackgroundImage);
                view.ultraDropDownButton1.HotTrackAppearance.ImageBackground = TryLoadBitmap(appearance.AppBtnStyle3BackgroundImage_ro);
                view.ultraDropDownButton2.BackColor = Color.Transparent;
                view.ultraDropDownButton2.ButtonStyle = UIElementButtonStyle.Flat;
                view.ultraDropDownButton2.Size = new Size(184, 28);
                view.ultraDropDownButton2.ImageSize = new Size(33, 28);
                view.ultraDropDownButton2.ShowFocusRect = false;
                view.ultraDropDownButton2.ShowOutline = false;
                view.ultraDropDownButton2.SupportThemes = false;
                view.ultraDropDownButton2.Appearance.FontData.Reset();
                view.ultraDropDownButton2.HotTrackAppearance.FontData.Reset();
                view.ultraDropDownButton2.Font = appearance.AppBtnStyle3Font.getFont();
                view.ultraDropDownButton2.Appearance.ForeColor = appearance.AppBtnStyle3TextColor.getColor();
                view.ultraDropDownButton2.HotTrackAppearance.ForeColor = appearance.AppBtnStyle3TextColorOver.getColor();
                view.ultraDropDownButton2.Appearance.ImageBackground = TryLoadBitmap(appearance.AppBtnStyle3BackgroundImage);
                view.ultraDropDownButton2.HotTrackAppearance.ImageBackground = TryLoadBitmap(appearance.AppBtnStyle3BackgroundImage_ro);

                // Each tree icon falls back to a picture embedded in the assembly when the
                // appearance settings give no loadable file.
                AppTreeDesktopIcon = TryLoadBitmap(appearance.AppTreeDesktopIcon);
                if (AppTreeDesktopIcon == null)
                    AppTreeDesktopIcon = new Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("fenvavik.iDesk.Pics.desktop.png"));
                AppTreeMyPC = TryLoadBitmap(appearance.AppTreeMyPc);
                if (AppTreeMyPC == null)
                    AppTreeMyPC = new Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("fenvavik.iDesk.Pics.MyPc.png"));
                AppTreeFolderIcon = TryLoadBitmap(appearance.AppTreeFolderIcon);
                if (AppTreeFolderIcon == null)
                    AppTreeFolderIcon = new Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("fenvavik.iDesk.Pics.folder.png"));
                AppTreeExpandedFolderIcon = TryLoadBitmap(appearance.AppTreeExpandedFolderIcon);
                if (AppTreeExpandedFolderIcon == null)
                    AppTreeExpandedFolderIcon = new Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("fenvavik.iDesk.Pics.openFolder.png"));
                AppTreeRemovableUnit = TryLoadBitmap(appearance.AppTreeRemovableUnit);
                if (AppTreeRemovableUnit == null)
                    AppTreeRemovableUnit = new Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("fenvavik.iDesk.Pics.removableDisk.png"));
                AppTreeLocalDisk = TryLoadBitmap(appearance.AppTreeLocalDisk);
                if (AppTreeLocalDisk == null)
                    AppTreeLocalDisk = new Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("fenvavik.iDesk.Pics.harddisk.png"));
                AppTreeCDUnit = TryLoadBitmap(appearance.AppTreeCDUnit);
                if (AppTreeCDUnit == null)
                    AppTreeCDUnit = new Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("fenvavik.iDesk.Pics.cdrom.png"));
                AppTreeNetworkUnit = TryLoadBitmap(appearance.AppTreeNetworkUnit);
                if (AppTreeNetworkUnit == null)
                    AppTreeNetworkUnit = new Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("fenvavik.iDesk.Pics.uncDisk.png"));
                AppTreeMyDocuments = TryLoadBitmap(appearance.AppTreeMyDocuments);
                if (AppTreeMyDocuments == null)
                    AppTreeMyDocuments = new Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("fenvavik.iDesk.Pics.mydocs.png"));
                AppTreeMyPictures = TryLoadBitmap(appearance.AppTreeMyPictures);
                if (AppTreeMyPictures == null)
                    AppTreeMyPictures = new Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("fenvavik.iDesk.Pics.mypics.png"));
                AppTreeMyMusic = TryLoadBitmap(appearance.AppTreeMyMusic);
                if (AppTreeMyMusic == null)
                    AppTreeMyMusic = new Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("fenvavik.iDesk.Pics.mymusic.png"));
                // Expanded nodes use the open-folder icon; normal, selected and hovered nodes use
                // the plain folder icon.
                view.AppTreeExpandedNodeImageIndex = AppTreeExpandedFolderIcon;
                view.AppTreeNormalNodeImageIndex = AppTreeFolderIcon;
                view.AppTreeSelectedNodeImageIndex = AppTreeFolderIcon;
                view.AppTreeHoverNodeImageIndex = AppTreeFolderIcon;
            }
        }

        public fenvavik.ProductModel.Products.Print SelectedType
        {
            // Scans the paper type panel without a break, so if more than one button is selected,
            // the last one in control order wins. A selected button with an empty list is skipped,
            // and null means none is selected. The first print stands for its button, since
            // SetData_PrintTypes puts prints of only one IdPapel in each.
            get
            {
                fenvavik.ProductModel.Products.Print result = null;
                foreach (Control c in view.pnlPrintType.Controls)
                {
                    if (c is PrintProductNew)
                    {
                        PrintProductNew p = (PrintProductNew)c;
                        if (p.Selected && p.ProductList != null && p.ProductList.Count > 0)
                        {
                            result = (fenvavik.ProductModel.Products.Print)p.ProductList[0];
                        }
                    }
                }
                return result;
            }
        }
        public fenvavik.ProductModel.Products.Print SelectedMargin
        {
            // Same scan over the margin panel. Every print in a margin button shares one Border
            // value, so the first one stands for the button.
            get
            {
                fenvavik.ProductModel.Products.Print result = null;
                foreach (Control c in view.pnlMarginType.Controls)
                {
                    if (c is PrintProductNew)
                    {
                        PrintProductNew p = (PrintProductNew)c;
                        if (p.Selected && p.ProductList != null && p.ProductList.Count > 0)
                        {
                            result = (fenvavik.ProductModel.Products.Print)p.ProductList[0];
                        }
                    }
                }
                return result;
            }
        }
        public PrintProductNew SelectedProduct
        {
            // Returns the first selected size button, not a print. Many callers dereference the
            // result, so they need a size to be selected, which SelectFirst arranges.
            get
            {
                foreach (Control c in view.pnlProducts.Controls)
                {
                    if (c is PrintProductNew)
                    {
                        PrintProductNew p = (PrintProductNew)c;
                        if (p.Selected)
                            return p;
                    }
                }
                return null;
            }
        }

        public fenvavik.ProductModel.Products.Print SelectedPrint
        {
            // Combines the three choices. Among the selected size's prints, it returns the first
            // whose IdPapel matches the selected type and whose Border matches the selected
            // margin. For a size offering Brillo/0, Brillo/3 and Mate/0, choosing Mate with margin
            // 3 yields null, while margin 0 yields the Mate/0 print. Null also comes back as soon
            // as any of the three choices is missing.
            get
            {
                fenvavik.ProductModel.Products.Print type;
                fenvavik.ProductModel.Products.Print margin;
                PrintProductNew product;
                type = SelectedType;
                if (type == null)
                    return null;
                margin = SelectedMargin;
                if (margin == null)
                    return null;
                product = SelectedProduct;
                if (product == null)
                    return null;
                foreach (fenvavik.ProductModel.Products.Print print in product.ProductList)
                {
                    if (print.IdPapel == type.IdPapel && print.Border == margin.Border)
                    {
                        return print;
                    }
                }
                return null;
            }
        }

        public fenvavik.ProductModel.Products.Print myPrint
        {
            get
            {
                return MyPrint;
            }
            // Assigning a print refreshes the copies panel. Each element that offers the print is
            // shown and the others are hidden, except that while bSameProductSize is set, visible
            // elements stay shown and switch to the new print. SelectedProduct must not be null,
            // because the print is also stored on it. A progress box runs while the loop works,
            // and the totals are recalculated at the end.
            set
            {
                MyPrint = value;
                SelectedProduct.selectedPrint = MyPrint;
                Message.Progress = 0;
                Message.ShowProgress(null, localization.LocaleMessageCalculating, true);
                int count = 0;
                view.pnlCopies.SuspendLayout();
                foreach (iDeskPrintElementNew idpc in view.pnlCopies.Controls)
                {
                    // Percentage reached before this element: with 4 elements it shows 0, 25, 50
                    // and 75. Application.DoEvents lets the box repaint while the loop runs on the
                    // UI thread.
                    Message.Progress = count * 100 / view.pnlCopies.Controls.Count;
                    Application.DoEvents();
                    // myPrint reads back MyPrint, which was assigned just above.
                    if (idpc.hasProduct(myPrint))
                    {
                        // Clearing hProducto before setting producto replaces whatever print the
                        // element had. Visible elements in the else branch below get the same
                        // treatment.
                        if (bSameProductSize)
                        {
                            idpc.hProducto.Clear();
                            idpc.producto = myPrint;
                        }
                        idpc.Visible = true;
                    }
                    else 
                    {
                        if (bSameProductSize)
                        {
                            if (idpc.Visible)
                            {
                                idpc.hProducto.Clear();
                                idpc.producto = myPrint;
                            }
                        }
                        else {
                            idpc.Visible = false;
                        }
                    }
                    count++;
                }
                view.pnlCopies.ResumeLayout();
                // The flag holds for one assignment only.
                if (bSameProductSize)
                    bSameProductSize = false;
                view.pnlCopies.Visible = true;

                Message.CloseProgress2();


                ActualizarVistaDeTotalesElement();
            }
        }
        public bool AdvancedColor
        {
            get { return bAdvancedColor; }
            set { bAdvancedColor = value; }
        }
        public string[] Extensions
        {
            get
            {
                return extensions;
            }
            // Prefixes each extension with "*." for Directory.GetFiles, so {"jpg", "tif"} becomes
            // {"*.jpg", "*.tif"}. A null value leaves the previous patterns in place.
            set
            {
                if (value != null)
                {
                    extensions = new string[value.Length];
                    int count = 0;
                    foreach (string ext in value)
                    {
                        extensions[count] = "*." + ext;
                        count++;
                    }
                }
            }
        }
        public string LastSelectedPath
        {
            get
            {
                return lastSelectedPath;
            }
        }
        public string WorkPath
        {
            get
            {
                return workPath;
            }
            set
            {
                workPath = value;
            }
        }
        public string OrderPath
        {
            get
            {
                return orderPath;
            }
            set
            {
                orderPath = value;
            }
        }
        public string LeadToolsPath
        {
            get
            {
                return leadToolsPath;
            }
            set
            {
                leadToolsPath = value;
            }
        }
        /// <summary>
        /// Spanish defaults used until Localization replaces them. At that point
        /// LocaleSubtotalCopies takes the text of LocaleTotalCopies.
        /// </summary>
        private string LocaleSelect = "Seleccionar";
        private string LocaleDeleteImageButton = "Eliminar Imagen";
        private string LocaleSubtotalPrice = "Subtotal Precio: {0:0.00}€";
        private string LocaleSubtotalCopies = "Subtotal Copias: {0}";
        private string LocalePaper = "Papel";
        private string LocaleCopias = "Copias";
        private string LocalePrecio = "Precio";
        private string LocaleAjuste = "Ajuste";
        private string LocaleModifyChart = "Modificar lista de productos";

        /// <summary>
        /// Copies the subtotal texts held at this moment into a chart control's labels. Call it
        /// after Localization is set to get the translated texts.
        /// </summary>
        public void LocalizePrintChartControl(fenvavik.iDesk.View.iDeskPrintChartControl2 pc)
        {
            pc.LabelTotalCopias.Text = LocaleSubtotalCopies;
            pc.LabelTotalPrice.Text = LocaleSubtotalPrice;
        }

        public iDeskPrintLocalization Localization
        {
            get
            {
                return localization;
            }
            // Labels the view and also copies the texts used later into the Locale fields, so
            // controls built afterwards get the current language.
            set
            {
                localization = value;
                view.Locale = localization;
                view.LocaleButtonRight1 = localization.LocaleButtonRight1;
                view.LocaleButtonRight2 = localization.LocaleButtonRight2;
                view.LocaleFenvavikRights = localization.LocaleFenvavikRights;
                view.LabelInfo.Text = localization.LocaleInfoPanelContent;
                view.LabelPrecioTotal.Text = localization.LocaleTotalPrice;
                view.LabelCopiasTotales.Text = localization.LocaleTotalCopies;
                view.LabelImagesTotal.Text = localization.LocaleTotalImages;
                view.LabelPaper.Text = localization.LocalePaperType;
                view.LabelCopias.Text = localization.LocaleCopias2;
                view.LabelCopies.Text = localization.LocaleCopias2;
                view.LabelAdjust.Text = localization.LocaleAjuste2;
                view.ButtonAddCopies.Text = localization.LocaleAddCopies;
                view.ButtomRemoveCopies.Text = localization.LocaleDeleteCopies;
                LocaleSelect = localization.LocaleSelect;
                LocaleDeleteImageButton = localization.LocaleDeleteImageButton;
                LocaleSubtotalPrice = localization.LocaleSubtotalPrice;
                LocaleSubtotalCopies = localization.LocaleTotalCopies;
                LocalePaper = localization.LocalePaper;
                LocaleCopias = localization.LocaleCopias;
                LocalePrecio = localization.LocalePrecio;
                LocaleAjuste = localization.LocaleAjuste;
                LocaleModifyChart = localization.LocaleModifyChart;
                //Paneles
                view.pnlApplyAll.Title = localization.LocaleInfoEdicion;
                view.lblTitle.Text = localization.LocaleCopias;
                view.lblApplyToAll.Text = localization.LocaleInfoAccion;
                view.lblPaperFormat.Text = localization.LocaleNonProductAndAdjust;
                view.lblPrintInfo.Text = localization.LocaleInfoPanelTitle;
                //Botones
                view.ButtonAddMore.Text = localization.LocaleAddMorePics;
                //Productos y papeles
                foreach (Control c in view.pnlProducts.Controls)
                {
                    PrintProductNew p = c as PrintProductNew;
                    if (p != null)
                    {
                        foreach (fenvavik.ProductModel.Products.Print print in p.ProductList)
                        {
                            p.ProductDescription = print.Descripcion;
                        }
                    }
                }
            }
        }
        public Price getPrimerTramo
        {
            // First tier of escala, which CalculateOrder fills. Returns null when the array is
            // empty.
            get
            {
                if (escala.Length > 0)
                    return escala[0];
                else
                    return null;
            }
        }
        public ContainerControl Control
        {
            get
            {
                return view;
            }
        }
        public string ImagesBasePath
        {
            get
            {
                return imagesBasePath;
            }
            set
            {
                imagesBasePath = value;
            }
        }

        /// <summary>
        /// Combines path with imagesBasePath when both are set (Path.Combine returns path unchanged
        /// if it is rooted) and loads the result. A missing file, a null path (File.Exists returns
        /// false for null) or a file Bitmap cannot read all give null.
        /// </summary>
        internal Bitmap TryLoadBitmap(string path)
        {
            string basedPath = path;
            if (imagesBasePath != null)
                if (path != null)
                    basedPath = Path.Combine(imagesBasePath, path);
            if (File.Exists(basedPath))
                try
                {

                    return new Bitmap(basedPath);
                }
                catch
                {
                }
            return null;
        }

        /// <summary>
        /// Reading builds a fresh order through CalculateOrder each time, from the stored order and
        /// the current elements. Writing only stores the starting order.
        /// </summary>
        public fenvavik.OrderModel.Order Order
        {
            get
            {
                return CalculateOrder();
            }
            set
            {
                order = value;
            }
        }

        public bool AllowUserManualAdjust
        {
            get
            {
                return allowUserManualAdjust;
            }
            set
            {
                allowUserManualAdjust = value;
            }
        }

        public string DefaultPrintAdjustMode
        {
            get
            {
                return defaultPrintAdjustMode;
            }
            set
            {
                defaultPrintAdjustMode = value;
            }
        }
        /// <summary>
        /// Copies given to each dropped picture and shown in the copies spin by Show.
        /// </summary>
        public int DefaultNumberOfCopies
        {
            set
            {
                defaultnumberofcopies = value;
            }
        }

        public Hashtable Prices
        {
            set
            {
                prices = value;
            }
        }
        public Hashtable Prints
        {
            // Rebuilds the size, paper type and margin panels, then the paper combo, and pushes
            // the prints to every existing control in image_View. Prints must be set before
            // SelectFirst, which selects from those panels.
            set
            {
                prints = value;
                //Meterle los datos a las 3 paginas
                SetData_Products();
                SetData_PrintTypes();
                SetData_PrintMargins();
                //Meterle los datos al Combo
                Hashtable newHash = OrdenarPrints(prints);
                view.ComboPaper.Items.Clear();
                for (int i = 0; i < newHash.Count; i++)
                    view.ComboPaper.Items.Add(newHash[i]);

                if (view.ComboPaper.Items.Count > 0)
                    view.ComboPaper.SelectedIndex = 0;

                if (image_View != null && image_View.Count > 0)
                {
                    foreach (iDeskPrintElementNew u in image_View.Values)
                    {
                        u.Prints = prints;
                    }
                }
            }
        }

        public ProductAdjust[] Adjust
        {
            // Lists the modes in ComboAdjustments, selects the first one and gives the array to
            // every existing control in image_View.
            set
            {
                adjust = value;
                view.ComboAdjustments.Items.Clear();
                view.ComboAdjustments.Items.AddRange(adjust);

                if (view.ComboAdjustments.Items.Count > 0)
                    view.ComboAdjustments.SelectedIndex = 0;

                if (image_View != null && image_View.Count > 0)
                {
                    foreach (iDeskPrintElementNew u in image_View.Values)
                    {
                        u.Ajustes = adjust;
                    }
                }
            }
        }
        /// <summary>
        /// Applies the appearance settings to a new element. TryLoadBitmap returns null for a
        /// missing file, which leaves that copy button without an image.
        /// </summary>
        private void SetPrintElementAppearance(iDeskPrintElementNew el)
        {
            el.BackColor = this.appearance.AppPrintElementBorderColor.getColor();
            el.pnlInnerBorder.BackColor = this.appearance.AppBackgroundColor.getColor();
            el.grpBoxCopiesBorder.ContentAreaAppearance.BorderColor = this.appearance.AppPrintElementBorderColor.getColor();

            el.picBoxRight.Appearance.BackColor = this.appearance.AppBackgroundColor.getColor();
            el.txtCopias.Font = appearance.AppTextStyle1Font.getFont();
            el.txtCopias.ForeColor = appearance.AppTextStyle1Color.getColor();

            el.lblCopies.Appearance.FontData.Reset();
            el.lblCopies.Font = appearance.AppTextStyle1Font.getFont();
            el.lblCopies.Appearance.ForeColor = appearance.AppTextStyle1Color.getColor();

            el.zalvedorAñadir.BackgroundImage = TryLoadBitmap(appearance.AppBtnImage_IncrementCopies);
            el.zalvedorAñadir.HotTrakImage = TryLoadBitmap(appearance.AppBtnImage_IncrementCopies_ro);

            el.zalvedorQuitar.BackgroundImage = TryLoadBitmap(appearance.AppBtnImage_DecrementCopies);
            el.zalvedorQuitar.HotTrakImage = TryLoadBitmap(appearance.AppBtnImage_DecrementCopies_ro);
        }
        public string[] Paths
        {
            get
            {
                return view.selectPicturesViewControl1.Paths;
            }
            set
            {
                view.selectPicturesViewControl1.Paths = value;
            }
        }

        public Hashtable Images
        {
            // Clears everything through Reset, then adopts the given table and empties it, so the
            // caller's table is cleared too and becomes the one later drops fill. elements is
            // emptied as well.
            set
            {
                Reset();
                images = value;
                images.Clear();
                elements.Clear();
            }
            get
            {
                return images;
            }
        }
        public Hashtable Elements
        {
            get
            {
                return elements;
            }
        }
        /// <summary>
        /// Disposes the bitmaps held in images and every element in pnlCopies. The walk goes
        /// backwards because disposing a control removes it from its parent's collection, which
        /// would shift the later indexes. The tables themselves are left as they are.
        /// </summary>
        public void ClearImages()
        {
            if (images != null)
            {
                foreach (ImageDisplayInfo idi in images.Values)
                {
                    if (idi.Bitmap != null)
                        idi.Bitmap.Dispose();
                }
            }
            int count = view.pnlCopies.Controls.Count;
            if (count > 0)
            {
                for (int i = count - 1; i >= 0; i--)
                {
                    try
                    {
                        if (view.pnlCopies.Controls[i] is iDeskPrintElementNew)
                            view.pnlCopies.Controls[i].Dispose();
                    }
                    catch (Exception e)
                    {
                        System.Diagnostics.Trace.WriteLine(e);
                    }
                }
            }
        }
        /// <summary>
        /// Counts the visible elements, those showing the current print. The loop casts every
        /// control in pnlCopies to iDeskPrintElementNew.
        /// </summary>
        public int getActiveElements()
        {

            int count = 0;

            foreach (iDeskPrintElementNew item in view.pnlCopies.Controls)
            {
                if (item.Visible)
                    count++;
            }
            return count;
        }
        public int getAllElements()
        {

            int count = 0;

            foreach (iDeskPrintElementNew item in view.pnlCopies.Controls)
            {
                count++;
            }
            return count;
        }
        public event OnSetImageProgress SetImageProgress
        {
            add
            {
                onSetImageProgress += value;
            }
            remove
            {
                onSetImageProgress -= value;
            }
        }
        public event OnSetImageProgress GetOrderProgress
        {
            add
            {
                onGetOrderProgress += value;
            }
            remove
            {
                onGetOrderProgress -= value;
            }
        }
        public event OnElementEditClick ElementEditClick
        {
            add
            {
                onElementEditClick += value;
            }
            remove
            {
                onElementEditClick -= value;
            }
        }
        public event OnNewItemsDroped NewItemsDroped
        {
            add
            {
                onNewItemsDroped += value;
            }
            remove
            {
                onNewItemsDroped -= value;
            }
        }

        /// <summary>
        /// Clears the per-picture and per-product tables and the copies panel, zeroes each size
        /// button's count and redraws the totals, which then read zero.
        /// </summary>
        private void Reset()
        {
            CantidadCopiasPorProducto.Clear();
            selectedPictures.Clear();
            PrintCharts.Clear();
            view.pnlCopies.Controls.Clear();
            image_View.Clear();
            foreach (PrintProductNew p in view.pnlProducts.Controls)
                p.CantidadCopias = 0;
            ActualizarVistaDeTotales();
            // The start sets Images before SelectFirst, when no size is selected to caption yet.
            if (SelectedProduct != null)
                ActualizarVistaDeTotalesElement();
        }

        public event OnStartThread OnThreadStart
        {
            add
            {
                onStartThread += value;
            }
            remove
            {
                onStartThread -= value;
            }
        }
        /// <summary>
        /// Runs CargarElementos on a worker thread, which hands each control to the UI thread to
        /// add it to the panel.
        /// </summary>
        public void LanzaCargaElementos()
        {
            // onStartThread fires on the calling thread right after Start, without waiting for the
            // worker.
            thLoadElements = new Thread(new ThreadStart(CargarElementos));
            thLoadElements.Start();
            if (onStartThread != null)
                onStartThread();
        }

        /// <summary>
        /// Runs on the worker thread. view.Invoke adds each element on the UI thread, as WinForms
        /// requires for controls, and the worker then waits two seconds before the next element.
        /// </summary>
        private void CargarElementos()
        {
            foreach (iDeskPrintElementNew idf in elements.Values)
            {
                view.Invoke((MethodInvoker)delegate
                {
                    view.pnlCopies.Controls.Add(idf);
                    view.pnlCopies.Refresh();
                });
                Thread.Sleep(2000);
            }
        }
        #endregion

        #region Constructores
        /// <summary>
        /// Necesito extraer todos los campos que necesito de los idi estén en la lista
        /// </summary>
        /// <param name="basePath"></param>
        /// <param name="app"></param>
        /// <param name="loc"></param>
        public iDeskPrintControllerNew(string basePath, iDeskPrintAppearanceNew app, iDeskPrintLocalization loc, iDeskMessageBoxControllerNew idmbc, string strCurrencyFormat)
        {
            Message = idmbc;
            // The view is built first because the Appearance and Localization setters write to it.
            // imagesBasePath is set before Appearance so image paths resolve against it.
            view = new iDeskPrintControlNew();
            view.Message = idmbc;
            imagesBasePath = basePath;
            Appearance = app;
            Localization = loc;
            sCurrencyFormat = strCurrencyFormat;
            // The tables are created after Appearance and Localization, which do not use them.
            // LoadRoot runs last because it needs the tree icons and locale texts set above.
            this.OnThreadStart += new OnStartThread(iDeskPrintController_OnThreadStart);
            PrintCharts = new Hashtable();
            elements = new Hashtable();
            selectedPictures = new Hashtable();
            CantidadCopiasPorProducto = new Hashtable();
            image_View = new Hashtable();
            images = new Hashtable();
            view.OnButtonRight1Click = new EventHandler(buttonRight1);
            view.OnButtonRight2Click = new EventHandler(buttonRight2);
            view.ButtonAddCopies.Click += new EventHandler(ButtonAddCopies_Click);
            // These Print and ProductAdjust texts are static, so every instance shares them and
            // each new controller overwrites them. loc.LocaleAdjusts must hold BESTFIT, FILL and
            // FREE entries, or ToString is called on null.
            Print.PaperTranslated = loc.LocalePapers;
            Print.MarginTranslated = loc.LocaleMargin;
            Print.NoMarginTranslated = loc.LocaleNoMargin;
            ProductAdjust.LocaleBestFit = loc.LocaleAdjusts["BESTFIT"].ToString();
            ProductAdjust.LocaleFill = loc.LocaleAdjusts["FILL"].ToString();
            ProductAdjust.LocaleFree = loc.LocaleAdjusts["FREE"].ToString();
            units = new Hashtable();
            LoadRoot();
        }
        /// <summary>
        /// Same setup as the other constructor. It also passes the image processor to the view and
        /// the picture picker, and hooks picture drops and tree selection, which the other
        /// constructor leaves unhooked.
        /// </summary>
        public iDeskPrintControllerNew(string basePath, ImageProcessing improc, iDeskPrintAppearanceNew app, iDeskPrintLocalization loc, iDeskMessageBoxControllerNew idmbc, string strCurrencyFormat)
        {
            Message = idmbc;
            view = new iDeskPrintControlNew();
            view.Message = idmbc;
            imagesBasePath = basePath;
            view.ImProc = improc;
            view.selectPicturesViewControl1.ImProc = improc;
            Appearance = app;
            Localization = loc;
            sCurrencyFormat = strCurrencyFormat;
            this.OnThreadStart += new OnStartThread(iDeskPrintController_OnThreadStart);
            PrintCharts = new Hashtable();
            elements = new Hashtable();
            selectedPictures = new Hashtable();
            CantidadCopiasPorProducto = new Hashtable();
            image_View = new Hashtable();
            images = new Hashtable();
            view.OnButtonRight1Click = new EventHandler(buttonRight1);
            view.OnButtonRight2Click = new EventHandler(buttonRight2);
            view.ButtonAddCopies.Click += new EventHandler(ButtonAddCopies_Click);
            view.ItemsDroped += new OnItemsDroped(view_ItemsDroped);
            view.treeControl.AfterSelectNode += new AfterNodeSelectEventHandler(treeControl_AfterSelectNode);
            Print.PaperTranslated = loc.LocalePapers;
            Print.MarginTranslated = loc.LocaleMargin;
            Print.NoMarginTranslated = loc.LocaleNoMargin;
            ProductAdjust.LocaleBestFit = loc.LocaleAdjusts["BESTFIT"].ToString();
            ProductAdjust.LocaleFill = loc.LocaleAdjusts["FILL"].ToString();
            ProductAdjust.LocaleFree = loc.LocaleAdjusts["FREE"].ToString();
            units = new Hashtable();
            LoadRoot();
        }

        //La ordenación que proporciona ProductList no es la que queremos, así que esta función arregla el problema.
        private Hashtable OrdenarPrints(Hashtable des)
        {
            // Re-keys the prints by their Orden value so the Prints setter can read them back by
            // index. Two prints with the same Orden make Hashtable.Add throw ArgumentException.
            Hashtable newHash = new Hashtable();
            foreach (fenvavik.ProductModel.Products.Print item in des.Values)
            {
                newHash.Add(item.Orden, item);
            }

            return newHash;

        }
        #endregion

        #region Events
        EventHandler onButtonRight1;
        public event EventHandler ButtonRight1
        {
            add
            {
                onButtonRight1 += value;
            }
            remove
            {
                onButtonRight1 -= value;
            }
        }
        EventHandler onButtonRight2;
        public event EventHandler ButtonRight2
        {
            add
            {
                onButtonRight2 += value;
            }
            remove
            {
                onButtonRight2 -= value;
            }
        }
        /// <summary>
        /// Select-all state shared by SelectAll and uCheckAll_Click; each of them flips it.
        /// </summary>
        bool m_SelectedAll = false;
        private void SelectAll(object sender, EventArgs args)
        {
            m_SelectedAll = !m_SelectedAll;
            if (image_View != null && image_View.Count > 0)
            {
                foreach (iDeskPrintChartControl2 idpc in image_View.Values)
                {
                    idpc.Selected = m_SelectedAll;
                }
            }
        }
        /// <summary>
        /// Forwards the first footer button only when a handler is attached and at least one copy
        /// is ordered across all elements. numCopiesTotalAllProducts comes from the last
        /// ActualizarVistaDeTotalesElement run.
        /// </summary>
        private void buttonRight1(object sender, EventArgs args)
        {
            if (onButtonRight1 != null)
            {
                if (numCopiesTotalAllProducts < 1)
                {
                    Message.ShowMessage(view, localization.LocaleNoQuantity, MessageType.OK, localization.LocaleAceptar);
                    return;
                }
                onButtonRight1(sender, args);
            }
        }
        private void buttonRight2(object sender, EventArgs args)
        {
            if (onButtonRight2 != null)
            {
                onButtonRight2(sender, args);
            }
        }
        #endregion

        #region MÉTODOS DE INTERFAZ DE USUARIO
        /// <summary>
        /// Errors from showing the view are traced, not raised. The copies spin then takes the
        /// default count and the totals are redrawn, which needs a selected size, as after
        /// SelectFirst.
        /// </summary>
        public void Show()
        {
            try
            {
                view.Show();
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e);
            }
            view.Copies.Value = defaultnumberofcopies;
            ActualizarVistaDeTotalesElement();
        }
        public void Hide()
        {
            view.Hide();
        }
        //Buscar tramos
        //Hashtable(el del precio para los tramos  indexado por el código) 
        //El código del papel (code)
        private double GetPrice(object key, int copies, out bool bTramos)
        {
            // Looks up key in prices and returns 0, with bTramos false, when the key is absent or
            // its first tier is null. In tier billing, the result from FindPrice is the amount for
            // all copies. Otherwise it is a price per copy, and callers multiply by the count only
            // in that case.
            double priceValue = 0;
            bTramos = false;
            if (prices.ContainsKey(key))
            {
                Price[] val = (Price[])prices[key];
                if ((val == null) || (val[0] == null))
                    return priceValue;

                // The first tier's BillingMode decides the mode for the whole array.
                if (val[0].BillingMode == enumBilling.Tramos)
                {
                    bTramos = true;
                    int min_copies_file;
                    int min_copies;
                    priceValue = FindPrice(val, copies, out min_copies_file, out min_copies);
                }
                else
                {
                    bTramos = false;
                    if (val != null && val.Length > 0)
                    {
                        // Tiers are read in array order. Each tier whose PriceFrom is at or below
                        // copies overwrites the price, and the first tier containing copies
                        // returns it. With tiers 1-9 at 0.30, 10-49 at 0.25 and 50-99 at 0.20, 20
                        // copies give 0.25. 150 copies fall in no tier and keep the last price
                        // reached, 0.20, and 0 copies give 0.
                        for (int i = 0; i < val.Length; i++)
                        {
                            if (copies >= val[i].PriceFrom)
                                priceValue = (double)val[i].PriceNumericalValue;
                            if (copies >= val[i].PriceFrom && copies <= val[i].PriceTo)
                                return priceValue;
                        }
                    }
                }
            }
            return priceValue;
        }

        private double FindPrice(Price[] rango, int numCopias, out int minRange, out int maxRange)
        {
            // Returns the tier-billing amount for numCopias, with minRange and maxRange set to the
            // tier used, or 0 when none matched. A single tier is charged per started batch of
            // PriceTo copies: with PriceTo 50 and value 5, 30 copies cost 5 and 120 copies cost 5
            // × ceil(120 / 50) = 15. PriceValue goes through double.Parse under the current
            // culture, so its decimal separator must match that culture.
            minRange = 0;
            maxRange = 0;

            if (null == rango)
                return 0;
            if (rango.Length == 0)
                return 0;
            if (rango.Length == 1)
            {
                minRange = rango[0].PriceFrom;
                maxRange = rango[0].PriceTo;
                if (numCopias > maxRange)
                    return (double.Parse(rango[0].PriceValue) * Math.Ceiling((double)numCopias / (double)maxRange));
                else
                    return double.Parse(rango[0].PriceValue);
            }

            // With several tiers, the tier containing numCopias returns its PriceValue as the
            // amount for the whole count. For example, tiers 1-20 at 4 and 21-50 at 7 give 7 for
            // 30 copies.
            for (int i = 0; i < rango.Length; i++)
            {
                if (numCopias >= rango[i].PriceFrom && numCopias <= rango[i].PriceTo)
                {
                    minRange = rango[i].PriceFrom;
                    maxRange = rango[i].PriceTo;
                    if (numCopias > maxRange)
                    {
                        int r = maxRange - minRange;
                        if (r == 0)
                            r = 1;
                        return (double.Parse(rango[i].PriceValue) * Math.Ceiling((double)numCopias / (double)r));
                    }
                    else
                        return double.Parse(rango[i].PriceValue);
                }
            }

            // Above the last tier, whole batches of it are charged, as with a single tier; any
            // other count that no tier contains gets the first tier's price.
            Price last = rango[rango.Length - 1];
            // With a last tier ending at 100 and valued 8, 250 copies cost 8 × ceil(250 / 100) =
            // 24. A count below the first tier, such as 0, gets the first tier's price.
            if (numCopias > last.PriceTo)
                return (double.Parse(last.PriceValue) * Math.Ceiling((double)numCopias / (double)last.PriceTo));
            return double.Parse(rango[0].PriceValue);
        }
        private bool CorrectFormat(int id, fenvavik.ProductModel.Products.Print p)
        {
            // Uses HasEnoughQualityStatic to check the pixel size of the picture stored in
            // PrintCharts against the print's size and ErrDPI. A picture with no PrintChart counts
            // as not good enough.
            bool res = false;
            ImageDisplayInfo idi = null;
            if (PrintCharts != null && PrintCharts.Count > 0 && PrintCharts.ContainsKey(id))
            {
                idi = ((PrintChart)PrintCharts[id]).ImageInfo;
                res = ImageProcessing.HasEnoughQualityStatic(idi.Width,idi.Height,p.ErrDPI, p.Width, p.Height);
            }
            return res;
        }
        private bool CorrectFormatElement(iDeskPrintElementNew element)
        {
            // Same check for an element's own picture and print. A null element fails, and the
            // element's producto must be set.
            bool res = false;
            ImageDisplayInfo idi = null;
            if (element != null)
            {
                idi = element.idi;
                res = ImageProcessing.HasEnoughQualityStatic(idi.Width,idi.Height,element.producto.ErrDPI, element.producto.Width, element.producto.Height);
            }
            return res;
        }
        private bool CorrectFormatImageDisplayInfo(ImageDisplayInfo idi, fenvavik.ProductModel.Products.Print print)
        {
            // Same check for any picture and print. A null picture fails.
            bool res = false;
            if (idi != null)
            {
                res = ImageProcessing.HasEnoughQualityStatic(idi.Width,idi.Height, print.ErrDPI, print.Width, print.Height);
            }
            return res;
        }
        private void ActualizarVistaDeTotales()
        {
            // Computes totals from the chart tables. The picture count comes from PrintCharts,
            // copies are summed over each chart, and the price is summed per product code as
            // copies × GetPrice at that product's total. Only the selected size button is marked
            // Filled, and only when any copies exist; every other size button is cleared.
            int totalImages = 0;
            int totalCopies = 0;
            int copies = 0;
            double totalPrice = 0;
            double price = 0;
            bool bTramos;
            if (PrintCharts != null && PrintCharts.Count > 0)
            {
                totalImages = PrintCharts.Count;
                foreach (PrintChart idpc in PrintCharts.Values)
                {
                    totalCopies += idpc.CantidadCopias();
                }
            }
            if (CantidadCopiasPorProducto != null && CantidadCopiasPorProducto.Count > 0)
            {
                foreach (string key in CantidadCopiasPorProducto.Keys)
                {
                    copies = (int)CantidadCopiasPorProducto[key];
                    price = GetPrice(key, copies, out bTramos);
                    if (price > 0 && copies > 0)
                        totalPrice += copies * price;
                }
            }
            foreach (Control c in view.pnlProducts.Controls)
            {
                if (c is PrintProductNew)
                {
                    if (((PrintProductNew)c).Selected)
                    {
                        ((PrintProductNew)c).Filled = (totalCopies > 0);
                    }
                    else
                    {
                        ((PrintProductNew)c).Filled = false;
                    }
                }
            }
            numCopiesTotal = totalCopies;
            view.LabelCopias.Text = totalCopies.ToString();
            view.LabelImages.Text = totalImages.ToString();
            view.LabelPrice.Text = string.Format(sCurrencyFormat, totalPrice);
        }
        private void ActualizarVistaDeTotalesElement()
        {
            // Computes totals from the elements themselves, in two passes. First, the copies of
            // the visible elements (those on the selected print) are summed, priced with the code
            // of the last visible one, and written to the selected size button and the caption.
            // With 3 visible elements of 2, 1 and 2 copies at 0.25 per copy, the caption shows 5
            // copies and 1.25. SelectedProduct must exist.
            int total_images = 0;
            numCopies = 0;
            numCopiesAllProducts = 0;
            totalprice = 0;
            double totalpriceacum = 0;
            double totalPrintPrice = 0;
            bool bTramos;
            string key = "";
            //Cantidad de copias de la imagen seleccionada
            foreach (iDeskPrintElementNew x in view.pnlCopies.Controls)
            {
                if (x.Visible)
                {
                    numCopies += x.Copias;
                    key = x.producto.CodigoProducto;
                }
                numCopiesAllProducts += x.Copias;
            }
            totalPrintPrice = GetPrice(key, numCopies, out bTramos);
            //Tienes el precio total
            if (bTramos)
            {
                if (numCopies > 0)
                    totalprice = totalPrintPrice;
                else
                    totalprice = 0;
            }
            else
            {
                totalprice = totalPrintPrice * numCopies;
            }
            //Cantidad de imágenes con productos
            total_images = PrintCharts.Count;
            SelectedProduct.CantidadCopias = numCopies;
            //Actualizo los check de los productos
            foreach (Control c in view.pnlProducts.Controls)
            {
                if (c is PrintProductNew)
                {
                    if (((PrintProductNew)c).Selected)
                    {
                        ((PrintProductNew)c).Filled = (numCopies > 0);
                    }
                }
            }
            //Actualizo las copias para la imagen.
            numCopiesTotal = numCopies;
            numCopiesTotalAllProducts = numCopiesAllProducts;

            // LabelCopias counts every element, visible or not, while the caption counts only the
            // visible ones.
            view.LabelCopias.Text = numCopiesAllProducts.ToString();
            view.LabelImages.Text = total_images.ToString();
            //Etiqueta del subtitulo 
            view.lblTitle.Text = strCaptionTitle + " (" + localization.LocaleCopias + ": " + numCopies + " " + localization.LocalePrecio + ": " + string.Format(sCurrencyFormat, totalprice) + ")";
            // Second pass: the total price adds, for each size button with copies, the price of
            // that button's own count, stored on it when it was last the selected size. One button
            // with 5 copies at 0.25 each and another tiered at 3.00 for its count give 4.25. Each
            // such button needs a selectedPrint, which the myPrint setter stores.
            totalprice = 0;
            numCopies = 0;
            foreach (PrintProductNew tot in view.pnlProducts.Controls)
            {
                if (tot.cantidadCopias > 0)
                {
                    numCopies = tot.cantidadCopias;
                    key = tot.selectedPrint.CodigoProducto;
                    totalPrintPrice = GetPrice(key, numCopies, out bTramos);
                    //Tienes el precio total
                    if (bTramos)
                    {
                        if (numCopies > 0)
                            totalprice = totalPrintPrice;
                        else
                            totalprice = 0;
                    }
                    else
                    {
                        totalprice = totalPrintPrice * numCopies;
                    }
                    totalpriceacum += totalprice;
                    System.Diagnostics.Trace.WriteLine(tot.ProductDescription);
                }
            }
            view.LabelPrice.Text = string.Format(sCurrencyFormat, totalpriceacum);
        }
        private void ActualizarVista(int idImage, fenvavik.ProductModel.Products.Print p)
        {
            // Redraws one picture's chart control when the picture has both a control and a
            // PrintChart.
            if (image_View.ContainsKey(idImage))
            {
                if (PrintCharts.ContainsKey(idImage))
                {
                    ActualizarPrintChart((PrintChart)PrintCharts[idImage], (iDeskPrintChartControl2)image_View[idImage]);
                }
            }
        }
        private void ActualizarVistas(fenvavik.ProductModel.Products.Print p, bool onlyWithProduct)
        {
            // Redraws the chart of every control in pnlCopies whose PrintChart has orders. With
            // onlyWithProduct, only the charts holding copies of p are redrawn. Every control in
            // pnlCopies must have a PrintChart under its picture id.
            PrintChart pChart;
            foreach (iDeskPrintChartControl2 idpc in view.pnlCopies.Controls)
            {
                pChart = (PrintChart)PrintCharts[idpc.DisplayInfo.Id];
                if (pChart.Pedidos != null)
                {
                    if (onlyWithProduct)
                    {
                        if (pChart.CantidadProducto(p) > 0)
                            ActualizarPrintChart(pChart, idpc);
                    }
                    else
                    {
                        ActualizarPrintChart(pChart, idpc);
                    }
                }
            }
        }
        private void ActualizarVistasElement(fenvavik.ProductModel.Products.Print p, bool onlyWithProduct)
        {
            // Same walk over the elements, each matched to its PrintChart by picture id.
            PrintChart pChart;
            foreach (iDeskPrintElementNew idpc in view.pnlCopies.Controls)
            {
                pChart = (PrintChart)PrintCharts[idpc.idi.Id];
                if (pChart.Pedidos != null)
                {
                    if (onlyWithProduct)
                    {
                        if (pChart.CantidadProducto(p) > 0)
                            ActualizarPrintElement(pChart, idpc);
                    }
                    else
                    {
                        ActualizarPrintElement(pChart, idpc);
                    }
                }
            }
        }
        private void ActualizarPrintChart(Hashtable productos)
        {
            // Redraws each picture that holds copies of any product in productos, once per picture
            // even when it holds several of them. Both tables must be non-empty, or
            // ArgumentException is thrown.
            Hashtable charts = new Hashtable();
            if (productos == null || productos.Count == 0)
                throw new ArgumentException("productos is null or 0");
            if (PrintCharts == null || PrintCharts.Count == 0)
                throw new ArgumentException("PrintCharts is null or 0");
            foreach (PrintProduct pp in productos.Values)
            {
                foreach (PrintChart opc in PrintCharts.Values)
                {
                    if (opc.CantidadProducto(pp.Producto) > 0 && !charts.ContainsKey(opc.ImageInfo.Id))
                    {
                        charts.Add(opc.ImageInfo.Id, opc);
                    }
                }
            }
            if (charts.Count > 0)
            {
                foreach (PrintChart pc in charts.Values)
                {
                    ActualizarPrintChart(pc, (iDeskPrintChartControl2)image_View[pc.ImageInfo.Id]);
                }
            }
            charts.Clear();
            charts = null;
        }
        private void ActualizarPrintChart(PrintChart pc, iDeskPrintChartControl2 idpc)
        {
            // Refills a picture's grid with one row per ordered product. The tier price comes from
            // the product's total across all pictures and is multiplied by this picture's copies:
            // if 30 copies in all reach a 0.20 tier, a picture with 4 copies shows 0.80. Each
            // product code must be in CantidadCopiasPorProducto, since unboxing a missing entry
            // throws.
            int cp = 0;
            double pp = 0;
            idpc.DeleteAll();
            foreach (PrintProduct ppro in pc.Pedidos.Values)
            {
                fenvavik.ProductModel.Products.Product producto = ppro.Producto;
                cp = ppro.Copias;
                bool bTramos;
                double price = GetPrice(producto.CodigoProducto, (int)CantidadCopiasPorProducto[producto.CodigoProducto], out bTramos);
                pp = price * cp;
                idpc.AddDataToChart(producto.CodigoProducto, producto.ToString(), cp, pp, ppro.Ajuste.ToString());
            }
        }
        private void ActualizarPrintElement(PrintChart pc, iDeskPrintElementNew idpc)
        {
            int cp = 0;
            idpc.DeleteAll();
            foreach (PrintProduct ppro in pc.Pedidos.Values)
            {
                fenvavik.ProductModel.Products.Product producto = ppro.Producto;
                cp = ppro.Copias;
                bool bTramos;
                double price = GetPrice(producto.CodigoProducto, (int)CantidadCopiasPorProducto[producto.CodigoProducto], out bTramos);
            }
        }
        #endregion
        #region Panel de la derecha
        private void chart_DeletePicture(ImageDisplayInfo idi)
        {
            // Deletes one picture after confirmation and refuses when it is the only one. Every
            // product of the picture is removed from its PrintChart and the returned copy count is
            // subtracted from the product totals. The picture then leaves PrintCharts, images,
            // selectedPictures, image_View and the panel, and the other pictures sharing those
            // products are redrawn because their tier prices depend on the totals.
            if (PrintCharts == null || PrintCharts.Count == 0)
                throw new ArgumentException("PrintCharts is null or 0");
            if (PrintCharts.Count == 1)
            {
                Message.ShowMessage(view, localization.LocaleDeleteAllImage, MessageType.OK, localization.LocaleYes);
                return;
            }
            // Only a Cancel result keeps the picture; any other answer goes on to delete it.
            if (Message.ShowMessage(view, string.Format(localization.LocaleDeleteImage, idi.Name),
                                    MessageType.OK, localization.LocaleYes, localization.LocaleNon) == DialogResult.Cancel)
                return;
            Hashtable charts = null;
            PrintChart p;
            int temp = 0;
            if (PrintCharts.ContainsKey(idi.Id))
            {
                p = (PrintChart)PrintCharts[idi.Id];
                if (p != null)
                {
                    charts = p.ObtenerProductos();
                    if (charts != null && charts.Count > 0)
                    {
                        foreach (PrintProduct pp in charts.Values)
                        {
                            // The value DelPrintProduct returns is subtracted from the product's
                            // running total.
                            temp = p.DelPrintProduct(pp);
                            if (CantidadCopiasPorProducto.ContainsKey(pp.Producto.CodigoProducto))
                            {
                                CantidadCopiasPorProducto[pp.Producto.CodigoProducto] = (int)CantidadCopiasPorProducto[pp.Producto.CodigoProducto] - temp;
                            }
                        }
                    }
                }
                p = null;
                PrintCharts.Remove(idi.Id);
            }
            if (images != null && images.Count > 0 && images.ContainsKey(idi.Id))
            {
                images.Remove(idi.Id);
            }
            if (selectedPictures != null && selectedPictures.Count > 0 && selectedPictures.ContainsKey(idi.Id))
            {
                selectedPictures.Remove(idi.Id);
            }
            Control c = null;
            if (image_View != null && image_View.Count > 0 && image_View.ContainsKey(idi.Id))
            {
                c = (Control)image_View[idi.Id];
                image_View.Remove(idi.Id);
            }
            view.pnlCopies.Controls.Remove(c);
            // charts still holds the removed picture's products, so this redraws the other
            // pictures that order them.
            if (charts != null && charts.Count > 0)
            {
                ActualizarPrintChart(charts);
            }
            ActualizarVistaDeTotales();
        }

        private void chart_ModifyChart(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Applies the copies spin value to every visible element of enough quality when
        /// bActualizar is true; when no visible element qualifies, the totals are left untouched
        /// and, when applying, a warning says so.
        /// </summary>
        private void ActualizarCantides(bool bActualizar)
        {
            ArrayList activeImages = new ArrayList();
            ArrayList nonactiveImages = new ArrayList();
            bool existactive = false;
            // Only visible elements, those on the current print, are touched. A visible element
            // below the needed resolution keeps its copies and is only listed.
            foreach (iDeskPrintElementNew idpc in view.pnlCopies.Controls)
            {
                if (idpc.Visible)
                {
                    if (CorrectFormatElement(idpc))
                    {
                        existactive = true;
                        if (bActualizar)
                            idpc.Copias = (int)view.Copies.Value;
                        activeImages.Add(idpc.idi.Name);
                        element_OnChangeProductCopies(idpc.idi, idpc.producto, idpc.ProdAdjust, idpc.Copias);
                    }
                    else
                    {
                        nonactiveImages.Add(idpc.idi.Name);
                    }
                }
            }
            if (!existactive)
            {
                // After a drop, NewImagesResolutionCheck has already named the refused pictures.
                if (bActualizar)
                    Message.ShowMessage(view, localization.LocaleNoQualityAll, MessageType.OK, localization.LocaleAccept);
                return;
            }
            ActualizarVistaDeTotalesElement();
        }

        private void ButtonAddCopies_Click(object sender, System.EventArgs e)
        {
            // Asks before applying the copies spin value to all visible elements; only an OK
            // answer applies it.
            DialogResult resp = Message.ShowMessage(view, string.Format(localization.LocaleApplyToAllQuestion, view.Copies.Value),
                MessageType.OK, localization.LocaleYes,
                localization.LocaleNon);
            switch (resp)
            {
                case DialogResult.OK:
                    ActualizarCantides(true);
                    break;
            }
        }
        #endregion

        #region Eventos de cada una de las imágenes

        private void chart_SelectPicture(ImageDisplayInfo idi)
        {
            // Adding an id that is already present does nothing, and so does removing an absent
            // one below.
            if (!selectedPictures.ContainsKey(idi.Id))
            {
                selectedPictures.Add(idi.Id, idi);
            }
        }
        private void chart_UnSelectPicture(ImageDisplayInfo idi)
        {
            if (selectedPictures.ContainsKey(idi.Id))
            {
                selectedPictures.Remove(idi.Id);
            }
        }
        private void CheckSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // selectAll stays false here, so the handler empties the selection table and marks
            // every control in image_View unselected.
            bool selectAll = false;
            //Resetea el Hashtable que almacenará las imágenes seleccionadas
            if (selectedPictures != null)
            {
                selectedPictures.Clear();
            }

            //Recorremos todas las imágenes que hay en la vista, ya esté visible, o no y la seleccionamos
            if (image_View != null && image_View.Count > 0)
            {
                foreach (iDeskPrintChartControl2 idpc in image_View.Values)
                {
                    idpc.Selected = selectAll;
                    if (selectAll && !selectedPictures.ContainsKey(idpc.DisplayInfo.Id))
                    {
                        selectedPictures.Add(idpc.DisplayInfo.Id, idpc.DisplayInfo);
                    }
                }
            }
        }

        #endregion

        #region Creación del pedido
        private fenvavik.OrderModel.Order CalculateOrder()
        {
            // Builds the order from the elements. Each element with copies becomes a frame, reused
            // when the starting order already has one for the same picture name, plus a frame link
            // in the job for its product code, reused from the starting order or created. Jobs are
            // then priced from their total copies and the lists are written back, with progress
            // reported per element through GetOrderProgress. The new Order is constructed from the
            // stored one, whose frame and job arrays seed the lists.
            fenvavik.OrderModel.Order o = new fenvavik.OrderModel.Order(order);
            ArrayList listaFrames = new ArrayList();
            if (o.FrameList != null && o.FrameList.Length > 0)
            {
                listaFrames.AddRange(o.FrameList);
            }
            ArrayList listaJobs = new ArrayList();
            if (o.JobList != null && o.JobList.Length > 0)
            {
                listaJobs.AddRange(o.JobList);
            }

            ImageDisplayInfo cDisplayInfo = null;
            int copies = 0;
            Hashtable files = new Hashtable();
            Hashtable prods_price = new Hashtable();
            // Progress is counted over every element, with or without copies, against the number
            // of PrintCharts; 3 of 4 report 75.
            int iCount = PrintCharts.Count;
            int iTotal = 0;
            double CurrentPrice = 0;
            fenvavik.OrderModel.Job CurrentJob = null;
            string code = "";
            bool bTramos;
            int iFrameInternalID = 0;
            foreach (iDeskPrintElementNew cActualChart in view.pnlCopies.Controls)
            {
                cDisplayInfo = cActualChart.idi;
                copies = cActualChart.Copias;
                // Elements with zero copies add nothing to the order.
                if (copies > 0)
                {
                    iFrameInternalID = -1;
                    //Comprobar si el nombre del archivo que quiero añadir existe ya en la lista (caso de edición)
                    if (o.FrameList != null && o.FrameList.Length > 0)
                    {

                        // FrameID is 1-based, so the stored frame with id 2 gives position 1. The
                        // first match by picture name wins.
                        foreach (fenvavik.OrderModel.Frame frame in o.FrameList)
                        {
                            if (frame.ImageID == cActualChart.idi.Name)
                            {
                                iFrameInternalID = (int)frame.FrameID - 1;
                                break;
                            }
                        }
                    }
                    //Si no lo he encontrado lo añado a la lista
                    if (iFrameInternalID == -1)
                    {
                        // A new frame takes the next position: with 2 frames already listed it
                        // gets position 2, FrameNumber 3 and FrameID 3.
                        iFrameInternalID = listaFrames.Count;
                        fenvavik.OrderModel.Frame frame = new fenvavik.OrderModel.Frame();
                        frame.FrameNumber = iFrameInternalID + 1;
                        frame.FrameID = (ulong)iFrameInternalID + 1;
                        frame.ImageEncrypted = false;
                        frame.ImageID = cDisplayInfo.Name;
                        frame.ImageName = cDisplayInfo.OriginalName;
                        frame.OrderID = o.OrderID;
                        listaFrames.Add(frame);

                        o.NumberOfFrames++;
                    }
                    CurrentJob = null; code = "";

                    fenvavik.ProductModel.Products.Print product = cActualChart.producto;

                    code = product.CodigoProducto;
                    // files caches the job per product code, so every element of the same product
                    // joins one job.
                    if (files.ContainsKey(code))
                    {
                        CurrentJob = (fenvavik.OrderModel.Job)files[code];
                    }
                    else
                    {
                        //Comprobar si el trabajo está en el pedido inicial (caso de edición)
                        if (o.JobList != null && o.JobList.Length > 0)
                        {
                            // A job of the starting order with the same LocalProductCode is reused
                            // before a new one is made.
                            foreach (fenvavik.OrderModel.Job job in o.JobList)
                            {
                                if (job.LocalProductCode.Equals(code))
                                {
                                    CurrentJob = job;
                                    files.Add(code, job);
                                    break;
                                }
                            }
                        }
                        if (CurrentJob == null)
                        {
                            // New jobs are numbered after those already listed: with 2 jobs,
                            // JobNumber and JobID become 3. Border width and adjust mode come from
                            // the first element that creates the job.
                            CurrentJob = new fenvavik.OrderModel.Job();
                            CurrentJob.BorderColor = System.Drawing.Color.White.ToArgb();
                            CurrentJob.BorderWidth = product.Border;
                            CurrentJob.JobNumber = listaJobs.Count + 1;
                            CurrentJob.JobID = (ulong)listaJobs.Count + 1; //¿Esto está bien?
                            CurrentJob.JobPriceAmount = 0;
                            CurrentJob.JobQuantity = 1;
                            CurrentJob.ListCount = 0;
                            CurrentJob.LocalProductCode = code;
                            CurrentJob.LocalProductCodeDescription = product.Nombre;
                            CurrentJob.OrderID = o.OrderID;
                            CurrentJob.PaperSurfaceID = product.IdPapel;
                            CurrentJob.PrintHeight = product.Height;
                            CurrentJob.PrintWidth = product.Width;
                            CurrentJob.PrintsRequested = 0;
                            CurrentJob.ProductAdjust = cActualChart.ProdAdjust.PaperAdjust;
                            CurrentJob.WorkType = "PRINT";
                            listaJobs.Add(CurrentJob);
                            files.Add(code, CurrentJob);
                            o.NumberOfJobs++;
                        }
                    }
                    fenvavik.OrderModel.FramesJob[] ff = null;
                    if (CurrentJob.FramesJobList != null)
                    {
                        // Arrays have a fixed length, so each link grows FramesJobList by one: the
                        // old links are copied and the new one goes last.
                        ff = new fenvavik.OrderModel.FramesJob[CurrentJob.FramesJobList.Length + 1];
                        Array.Copy(CurrentJob.FramesJobList, 0, ff, 0, CurrentJob.FramesJobList.Length);
                    }
                    else
                    {
                        ff = new fenvavik.OrderModel.FramesJob[1];
                    }
                    fenvavik.OrderModel.FramesJob newfj = new fenvavik.OrderModel.FramesJob();
                    newfj.PrintsRequested = cActualChart.Copias;
                    newfj.ProductAdjust = cActualChart.ProdAdjust.PaperAdjust;

                    // Links to the frame's 1-based id; iFrameInternalID holds the frame's 0-based
                    // position, for a reused frame as for a new one.
                    newfj.FrameInternalID = (ulong)iFrameInternalID + 1;
                    newfj.JobInternalID = CurrentJob.JobID;
                    ff[ff.Length - 1] = newfj;
                    CurrentJob.FramesJobList = ff;
                    // The job accumulates the copies and the link count of all its elements.
                    CurrentJob.PrintsRequested += cActualChart.Copias;
                    CurrentJob.ListCount += 1;

                    if (prods_price.ContainsKey(code))
                        CurrentPrice = (double)prods_price[code];
                    else
                    {
                        CurrentPrice = GetPrice(code, cActualChart.Copias, out bTramos);
                        prods_price.Add(code, CurrentPrice);

                    }
                }
                iTotal++;
                if (onGetOrderProgress != null)
                {
                    onGetOrderProgress((int)((float)iTotal / (float)iCount * 100));
                }
                Application.DoEvents();
            }
            foreach (fenvavik.OrderModel.Job job in listaJobs)
            {
                // Each job is priced once, on its total copies. Tier billing keeps FindPrice's
                // amount and other billing multiplies the per-copy price, so 40 copies at 0.25
                // give 10.00. A job whose code has no prices entry keeps the amount it had, and
                // escala ends up holding the tiers of the last priced job.
                CurrentPrice = GetPrice(job.LocalProductCode, job.PrintsRequested, out bTramos);
                if (prices[job.LocalProductCode] != null)
                {
                    escala = (Price[])prices[job.LocalProductCode];
                    if (escala[0].BillingMode == enumBilling.Tramos)
                        job.JobPriceAmount = CurrentPrice;
                    else
                        job.JobPriceAmount = CurrentPrice * job.PrintsRequested;
                }

            }

            // FrameList is replaced only when there is at least one frame, so an empty list leaves
            // the stored value. ActualizaOrderPriceAmount runs after every job amount is set.
            o.JobList = (fenvavik.OrderModel.Job[])listaJobs.ToArray(typeof(fenvavik.OrderModel.Job));
            if (listaFrames.Count > 0)
                o.FrameList = (fenvavik.OrderModel.Frame[])listaFrames.ToArray(typeof(fenvavik.OrderModel.Frame));

            o.ActualizaOrderPriceAmount();
            return o;
        }
        #endregion

        #region Árbol de directorios
        private void LoadRoot()
        {
            // Builds the tree: a Desktop root tagged "Desktop", with My Documents and My PC under
            // it, one node per drive under My PC, and the desktop's subfolders. Node tags hold
            // either a path or the special name that SelectNode dispatches on.
            UltraTreeNode node = view.treeControl.tree.Nodes.Add("Desktop", localization.LocaleDesktop);
            if (node != null)
            {
                node.Override.NodeAppearance.Image = AppTreeDesktopIcon;
                node.Override.SelectedNodeAppearance.Image = AppTreeDesktopIcon;
                node.Override.ExpandedNodeAppearance.Image = AppTreeDesktopIcon;
                node.Override.HotTrackingNodeAppearance.Image = AppTreeDesktopIcon;
                node.Expanded = true;
                node.Tag = "Desktop";
            }
            myPicsPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            myMusicPath = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
            AddAndPersonalizeNode(node, "MyDocuments", localization.LocaleMyDocuments, AppTreeMyDocuments, false);
            UltraTreeNode mypc = AddAndPersonalizeNode(node, "MyPC", localization.LocaleMyPC, AppTreeMyPC, true);
            //Aquí cargamos las unidades          
            Unit[] units = Unit.GetAvailableUnits();
            this.units.Clear();
            foreach (Unit u in units)
            {
                this.units.Add(u.DriveLetter, u.Type);
                string driveletter = u.DriveLetter;
                string description = u.Description;
                // The label is the drive letter followed by the description in parentheses, or the
                // letter alone when the description is empty.
                if (description != string.Empty)
                {
                    description = String.Format("{0} ( {1} )", driveletter, description);
                }
                else
                {
                    description = driveletter;
                }
                switch (u.Type)
                {
                    case DriveType.Fixed:
                        AddAndPersonalizeNode(mypc, driveletter, description, AppTreeLocalDisk, false);
                        break;
                    case DriveType.Removable:
                        AddAndPersonalizeNode(mypc, driveletter, description, AppTreeRemovableUnit, false);
                        break;
                    case DriveType.CDRom:
                        AddAndPersonalizeNode(mypc, driveletter, description, AppTreeCDUnit, false);
                        break;
                    case DriveType.Network:
                        AddAndPersonalizeNode(mypc, driveletter, description, AppTreeNetworkUnit, false);
                        break;
                }
            }
            mypc.Expanded = true;
            //Aquí añadimos lo que haya en el escritorio        
            string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // Desktop folders are keyed by the root key plus the full path and tagged with the
            // path, so SelectNode can list them.
            string[] dirs = Directory.GetDirectories(desktopPath);
            UltraTreeNode Subnode;
            foreach (string dir in dirs)
            {
                Subnode = node.Nodes.Add(node.Key + dir, Path.GetFileName(dir));
                Subnode.Tag = dir;
            }
        }

        public void RefressTree()
        {
            // Relabels the three fixed nodes after the language changes. The nodes must exist, and
            // LoadRoot creates them in the constructor.
            UltraTreeNode node = GetNodeByTag(null, "Desktop");
            node.Text = localization.LocaleDesktop;
            node = GetNodeByTag(null, "MyPC");
            node.Text = localization.LocaleMyPC;
            node = GetNodeByTag(null, "MyDocuments");
            node.Text = localization.LocaleMyDocuments;
        }

        private UltraTreeNode GetNodeByTag(UltraTreeNode parentnode, string tag)
        {
            // Searches depth first from parentnode, or over the whole tree when it is null, for
            // the first node whose string tag equals tag, ignoring case. Nodes without a string
            // tag are searched through but never match.
            TreeNodesCollection root = view.treeControl.tree.Nodes;
            if (parentnode != null)
                root = parentnode.Nodes;
            foreach (UltraTreeNode node in root)
            {
                if (node.Tag is string)
                {
                    string nodetag = node.Tag as string;
                    if (nodetag.ToLower() == tag.ToLower())
                    {
                        return node;
                    }
                }
                UltraTreeNode childNode = GetNodeByTag(node, tag);
                if (childNode != null)
                {
                    return childNode;
                }
            }
            return null;
        }

        public void CheckForNewUnits()
        {
            // Re-scans the drives under My PC. A drive seen before keeps its node with a refreshed
            // label, a new drive gets a node, and drives that have gone lose theirs. For example,
            // with C, D and E known and C and F found now, D and E remain in units and their nodes
            // are removed, F is added, and units becomes {C, F}.
            UltraTreeNode mypc = GetNodeByTag(null, "MyPC");
            if (mypc == null)
                return;
            Unit[] units = Unit.GetAvailableUnits();

            string driveletter, description;
            Hashtable newunits = new Hashtable();
            foreach (Unit u in units)
            {
                newunits.Add(u.DriveLetter, u.Type);
                // Removing each drive still present leaves in units only the drives that have
                // gone.
                if (this.units.ContainsKey(u.DriveLetter))
                    this.units.Remove(u.DriveLetter);
                driveletter = u.DriveLetter;
                UltraTreeNode node = GetNodeByTag(null, driveletter);
                if (node == null)
                {
                    description = u.Description;
                    if (description != string.Empty)
                    {
                        description = String.Format("{0} ( {1} )", driveletter, description);
                    }
                    else
                    {
                        description = driveletter;
                    }
                    switch (u.Type)
                    {
                        case DriveType.Fixed:
                            AddAndPersonalizeNode(mypc, driveletter, description, AppTreeLocalDisk, false);
                            break;
                        case DriveType.Removable:
                            AddAndPersonalizeNode(mypc, driveletter, description, AppTreeRemovableUnit, false);
                            break;
                        case DriveType.CDRom:
                            AddAndPersonalizeNode(mypc, driveletter, description, AppTreeCDUnit, false);
                            break;
                        case DriveType.Network:
                            AddAndPersonalizeNode(mypc, driveletter, description, AppTreeNetworkUnit, false);
                            break;
                    }
                }
                else
                {
                    description = u.Description;
                    if (description != string.Empty)
                    {
                        description = String.Format("{0} ( {1} )", driveletter, description);
                    }
                    else
                    {
                        description = driveletter;
                    }
                    node.Text = description;
                }
            }
            foreach (string key in this.units.Keys)
            {
                UltraTreeNode node = GetNodeByTag(null, key);
                if (node != null)
                {
                    node.Remove();
                }
            }
            this.units = newunits;
        }

        private UltraTreeNode AddAndPersonalizeNode(UltraTreeNode root, string Key, string Text, Bitmap NodeIcon, bool Expanded)
        {
            // Adds a child tagged Key, keyed by the parent's key plus Key, with NodeIcon for every
            // node state, and returns it. Returns null when Exists(Key) finds an existing child or
            // the add throws.
            if (root.Nodes.Exists(Key) == false)
            {
                UltraTreeNode node = null;
                try
                {
                    int index = root.Nodes.IndexOf(Key);
                    if (index != -1)
                    {
                        node = root.Nodes[index];
                    }
                    if (node == null)
                    {
                        node = root.Nodes.Add(root.Key + Key, Text);
                        node.Tag = Key;
                    }
                }
                catch (Exception e)
                {
                    e.ToString();
                }
                if (node != null)
                {
                    node.Override.NodeAppearance.Image = NodeIcon;
                    node.Override.SelectedNodeAppearance.Image = NodeIcon;
                    node.Override.ExpandedNodeAppearance.Image = NodeIcon;
                    node.Override.HotTrackingNodeAppearance.Image = NodeIcon;
                    node.Expanded = Expanded;
                }
                return node;
            }
            return null;
        }

        private string[] GetFiles(string path)
        {
            // Lists the files of path that match the patterns, concatenated pattern by pattern;
            // with no patterns every file is listed. Any exception, such as a missing or
            // unreadable folder, gives an empty array.
            try
            {
                if (extensions == null)
                    return Directory.GetFiles(path);
                ArrayList fs = new ArrayList();
                string[] temp;
                foreach (string ext in extensions)
                {
                    temp = Directory.GetFiles(path, ext);
                    if (temp.Length > 0)
                        fs.AddRange(temp);
                }
                return (string[])fs.ToArray(typeof(string));
            }
            catch
            {
                return new string[0];
            }
        }
        #endregion

        #region Eventos de los productos
        private void chart_OnModifyProduct(ImageDisplayInfo idi, fenvavik.ProductModel.Products.Print papel, ProductAdjust ajuste, int cantidad)
        {
            // Adds a product and its copies to one picture only if the picture's resolution
            // suffices. The copies AddPrintProduct returns go into the product's total, and the
            // pictures holding that product and the totals are redrawn. Otherwise the low-quality
            // message is shown.
            string strError = ""; //Mi mensage de error
            bool bImageAdded = false; //En caso de que se agregue una imagen
            int totalcopies = 0;
            if (PrintCharts == null)
                return;

            if (!PrintCharts.ContainsKey(idi.Id))
                return;

            if (CorrectFormat(idi.Id, papel))
            {
                totalcopies = ((PrintChart)PrintCharts[idi.Id]).AddPrintProduct(papel, ajuste, cantidad);
                if (CantidadCopiasPorProducto.ContainsKey(papel.CodigoProducto))
                {
                    CantidadCopiasPorProducto[papel.CodigoProducto] = (int)CantidadCopiasPorProducto[papel.CodigoProducto] + totalcopies;
                }
                else
                {
                    CantidadCopiasPorProducto.Add(papel.CodigoProducto, totalcopies);
                }
                //Actualizamos la memoria y lavista de cada imagen
                ActualizarVistas(papel, true);
                //Actualizamos los totales
                ActualizarVistaDeTotales();
                bImageAdded = true;
            }
            if (!bImageAdded)
            {
                strError = localization.LocaleNoQualityAll;
                Message.ShowMessage(view, strError, MessageType.OK, localization.LocaleYes);
            }
        }
        private void chart_OnDeleteProduct(ImageDisplayInfo idi, fenvavik.ProductModel.Products.Print papel, ProductAdjust ajuste)
        {
            // Removes one product from a picture and subtracts the returned copies from the
            // product's total; a total that falls below 1 drops the code from the table. All
            // pictures are redrawn, since every row of that product is priced at the total.
            int t = 0;
            if (PrintCharts == null)
                return;

            if (!PrintCharts.ContainsKey(idi.Id))
                return;

            t = ((PrintChart)PrintCharts[idi.Id]).DelPrintProduct(papel, ajuste);

            if (CantidadCopiasPorProducto.ContainsKey(papel.CodigoProducto))
            {
                CantidadCopiasPorProducto[papel.CodigoProducto] = (int)CantidadCopiasPorProducto[papel.CodigoProducto] - t;
                if ((int)CantidadCopiasPorProducto[papel.CodigoProducto] < 1)
                    CantidadCopiasPorProducto.Remove(papel.CodigoProducto);
            }
            ActualizarVistas(papel, false);
            ActualizarVistaDeTotales();
            if (image_View != null && image_View.Count > 0 && image_View.ContainsKey(idi.Id))
                ((iDeskPrintChartControl2)image_View[idi.Id]).ReposicionarDataGrid();
        }

        private void uCheckAll_Click(object sender, EventArgs e)
        {
            // Flips the shared select-all state and rebuilds selectedPictures: empty when
            // deselecting, or every control's picture, visible or not, when selecting.
            bool selectAll = !m_SelectedAll;
            m_SelectedAll = selectAll;
            //Resetea el Hashtable que almacenará las imágenes seleccionadas
            if (selectedPictures != null)
            {
                selectedPictures.Clear();
            }

            //Recorremos todas las imágenes que hay en la vista, ya esté visible, o no y la seleccionamos
            if (image_View != null && image_View.Count > 0)
            {
                foreach (iDeskPrintChartControl2 idpc in image_View.Values)
                {
                    idpc.Selected = selectAll;
                    if (selectAll && !selectedPictures.ContainsKey(idpc.DisplayInfo.Id))
                    {
                        selectedPictures.Add(idpc.DisplayInfo.Id, idpc.DisplayInfo);
                    }
                }
            }

        }





        private void chart_OnChangeProductCopies(ImageDisplayInfo idi, fenvavik.ProductModel.Products.Print print, ProductAdjust ajuste, int cantidad)
        {
            // Changes a product's copies on one picture. The value ModPrintProduct returns is
            // added to the product's total only when that code is already tracked, and then every
            // picture and the totals are redrawn.
            if (PrintCharts == null)
                return;

            if (!PrintCharts.ContainsKey(idi.Id))
                return;
            int CopiesSum = ((PrintChart)PrintCharts[idi.Id]).ModPrintProduct(print, ajuste, cantidad);
            if (CantidadCopiasPorProducto.ContainsKey(print.CodigoProducto))
            {
                CantidadCopiasPorProducto[print.CodigoProducto] = (int)CantidadCopiasPorProducto[print.CodigoProducto] + CopiesSum;
            }
            ActualizarVistas(print, false);
            ActualizarVistaDeTotales();
        }
        private void element_OnChangeProductCopies(ImageDisplayInfo idi, fenvavik.ProductModel.Products.Print print, ProductAdjust ajuste, int cantidad)
        {
            if (PrintCharts == null)
                return;
            if (!PrintCharts.ContainsKey(idi.Id))
                return;
        }

        private void FiltroSeleccion(int pcantidad)
        {
            // Applies the combos' paper and adjustment with pcantidad copies to every selected
            // picture of enough resolution, adding the copies to the product totals. Nothing
            // happens unless both combos have a selection. When pictures are selected but none
            // qualifies, the low-quality message is shown; with no selected picture, a different
            // message.
            ProductAdjust ajuste = null;
            fenvavik.ProductModel.Products.Print papel = null;
            int cantidad = 0;
            bool bImageAdded = false;
            System.Collections.ArrayList ActiveImages = new System.Collections.ArrayList();
            System.Collections.ArrayList NonActiveImages = new System.Collections.ArrayList();
            string strMessage = "";
            MessageType msgType = MessageType.OK;
            if (view.ComboAdjustments.SelectedIndex > -1 && view.ComboPaper.SelectedIndex > -1)
            {
                ajuste = (ProductAdjust)view.ComboAdjustments.SelectedItem;
                papel = (fenvavik.ProductModel.Products.Print)view.ComboPaper.SelectedItem;
                cantidad = pcantidad;
                int totalcopies = 0;
                if (selectedPictures != null)
                {
                    if (selectedPictures.Count > 0)
                    {
                        foreach (int val in selectedPictures.Keys)
                        {
                            //Añadiendo las nuevas imágenes.
                            if (PrintCharts.ContainsKey(val))
                            {
                                if (CorrectFormat(val, papel))
                                {
                                    totalcopies = ((PrintChart)PrintCharts[val]).AddPrintProduct(papel, ajuste, cantidad);
                                    bImageAdded = true;
                                    if (CantidadCopiasPorProducto.ContainsKey(papel.CodigoProducto))
                                    {
                                        CantidadCopiasPorProducto[papel.CodigoProducto] = (int)CantidadCopiasPorProducto[papel.CodigoProducto] + totalcopies;
                                    }
                                    else
                                    {
                                        CantidadCopiasPorProducto.Add(papel.CodigoProducto, totalcopies);
                                    }
                                    ActiveImages.Add(((PrintChart)PrintCharts[val]).ImageInfo.Name);
                                }
                                else
                                {
                                    NonActiveImages.Add(((PrintChart)PrintCharts[val]).ImageInfo.Name);
                                }
                            }
                        }
                        if (bImageAdded)
                            return;
                        msgType = MessageType.OK;
                        strMessage = localization.LocaleNoQualityAll;
                        Message.ShowMessage(view, strMessage, msgType, localization.LocaleYes);
                    }
                    else
                    {
                        Message.ShowMessage(view, localization.LocaleNoSelectedAnyImage, MessageType.OK, localization.LocaleYes);
                    }
                }
            }
        }
        private void element_OnModifyProduct(ImageDisplayInfo idi, fenvavik.ProductModel.Products.Print print, ProductAdjust ajuste, int cantidad)
        {
        }

        private void element_OnModifySingleProduct(iDeskPrintElementNew element, int cantidad)
        {
            // Handles a copy change on one element. If its picture is good enough for its print,
            // the difference from CopiasOld goes into the product's total (CopiasOld 2 and Copias
            // 5 add 3), or Copias itself when the code is new, and the totals are redrawn.
            // Otherwise a message is shown and the element goes back to 0 copies.
            bool bImageAdded = false;
            ArrayList ActiveImages = new ArrayList();
            ArrayList NonActiveImages = new ArrayList();
            string strMessage = "";
            MessageType msgType = MessageType.OK;
            if (CorrectFormatElement(element))
            {
                bImageAdded = true;
                if (CantidadCopiasPorProducto.ContainsKey(element.producto.CodigoProducto))
                {
                    CantidadCopiasPorProducto[element.producto.CodigoProducto] = (int)CantidadCopiasPorProducto[element.producto.CodigoProducto] + (element.Copias - element.CopiasOld);
                }
                else
                {
                    CantidadCopiasPorProducto.Add(element.producto.CodigoProducto, element.Copias);
                }
                ActiveImages.Add(element.idi.Name);
            }
            else
            {
                NonActiveImages.Add(((PrintChart)PrintCharts[element.idi.Id]).ImageInfo.Name);
            }
            if (bImageAdded)
            {
                ActualizarVistaDeTotalesElement();
                return;
            }
            msgType = MessageType.OK;
            strMessage = localization.LocaleNoQualityAll;
            Message.ShowMessage(view, strMessage, msgType, localization.LocaleYes);
            element.Copias = 0;
        }

        private void NewSingleImageQuantityUpdate(iDeskPrintElementNew element, int cantidad)
        {
            // Records the first count of a dropped element. For a good-enough picture, the copies
            // go into its PrintChart and the product total, and CopiasOld is set to Copias so
            // later changes count as differences. Otherwise the element is set to 0 copies.
            int totalcopies = 0;
            if (CorrectFormatElement(element))
            {
                totalcopies = ((PrintChart)PrintCharts[element.idi.Id]).AddPrintProduct(element.producto, element.ProdAdjust, cantidad);
                if (CantidadCopiasPorProducto.ContainsKey(element.producto.CodigoProducto))
                {
                    CantidadCopiasPorProducto[element.producto.CodigoProducto] = (int)CantidadCopiasPorProducto[element.producto.CodigoProducto] + totalcopies;
                }
                else
                {
                    CantidadCopiasPorProducto.Add(element.producto.CodigoProducto, totalcopies);
                }
                element.CopiasOld = element.Copias;
            }
            else
            {
                element.Copias = 0;
            }
        }

        /// <summary>
        /// Adds to the panel and to elements only the dropped images with enough resolution; the
        /// rest lose their images and PrintCharts entries and are listed in a single message.
        /// </summary>
        private void NewImagesResolutionCheck(iDeskPrintElementNew[] pelements, int cantidad)
        {
            bool bImageAdded = true;
            ArrayList ActiveImages = new ArrayList();
            ArrayList NonActiveImages = new ArrayList();
            string strMessage = "";
            string strNonActiveImages = "";
            MessageType msgType = MessageType.OK;
            // bImageAdded starts true and turns false at the first refused picture. Totals are
            // redrawn here only when every picture passed; otherwise the caller's
            // ActualizarCantides redraws them if any visible element passes.
            foreach (iDeskPrintElementNew element in pelements)
            {
                if (CorrectFormatElement(element))
                {
                    // elements.Add throws on a repeated id. view_ItemsDroped gives each dropped
                    // picture an id above every key in selectedPictures.
                    elements.Add(element.idi.Id, element);
                    view.pnlCopies.Controls.Add(element);
                    if (CantidadCopiasPorProducto.ContainsKey(element.producto.CodigoProducto))
                    {
                        // NewSingleImageQuantityUpdate has already added this element's copies
                        // and set CopiasOld to them, so only a later change is added here.
                        CantidadCopiasPorProducto[element.producto.CodigoProducto] = (int)CantidadCopiasPorProducto[element.producto.CodigoProducto] + (element.Copias - element.CopiasOld);
                    }
                    else
                    {
                        CantidadCopiasPorProducto.Add(element.producto.CodigoProducto, element.Copias);
                    }
                    ActiveImages.Add(element.idi.Name);
                }
                else
                {
                    bImageAdded = false;
                    NonActiveImages.Add(element.idi.Name);
                    if (images.ContainsKey(element.idi.Id))
                        images.Remove(element.idi.Id);
                    PrintCharts.Remove(element.idi.Id);
                    // Refused names are collected one per line and shown in a single message after
                    // the loop.
                    strNonActiveImages = strNonActiveImages + Environment.NewLine + element.idi.Name;
                    element.Copias = 0;
                }
            }
            if (bImageAdded)
            {
                ActualizarVistaDeTotalesElement();
                return;
            }
            msgType = MessageType.OK;
            strMessage = localization.LocaleNoQualityAll + Environment.NewLine + strNonActiveImages;
            Message.ShowMessage(view, strMessage, msgType, localization.LocaleAccept);
        }

        private void element_OnEditClick(iDeskPrintElementNew element)
        {
            // Forwards an element's edit request to the ElementEditClick subscribers, if any.
            if (onElementEditClick != null)
            {
                onElementEditClick(element);
            }
        }
        #endregion

        #region eventos para abrir un hilo s y que no se me queden bloqueadas todas las imágenes
        private void iDeskPrintController_OnThreadStart()
        {

        }
        #endregion
        #region New Controls UI
        public void SelectFirst()
        {
            // Selects the first size button and runs the selection handler for it, then picks the
            // default type and margin. Every element gets the resulting SelectedPrint, which is
            // also assigned through myPrint to refresh the panel and the totals. Prints must
            // already have filled the size panel.
            PrintProductNew p=new PrintProductNew ();
            foreach (Control ctrl in view.pnlProducts.Controls)
            {
                if (ctrl is PrintProductNew)
                {
                    p=(PrintProductNew)ctrl;
                    p.Selected = true;
                    OnProductSelected(p, new ProductSelectArgs(true));
                    break;
                }
            }
            SelectDefaultPaperAndMargin(p);
                foreach (iDeskPrintElementNew i in view.pnlCopies.Controls)
                {
                i.producto = SelectedPrint;
                }
                myPrint = SelectedPrint;
            
        }
        private void SetData_Products()
        {
            // Rebuilds the size panel. Prints are sorted by width, then height, and prints whose
            // descriptions match after trimming and lowercasing share one button, whose list
            // collects them. The button image paths are relative to imagesBasePath.
            string strNormalProduct = "IdeskPrint\\Folder_empty.png";
            string strSelectedProduct = "IdeskPrint\\Folderselected_empty.png";
            string strFillProduct = "IdeskPrint\\Folder_full.png";
            string strSelectedFillProduct = "IdeskPrint\\Folderselected_full.png";
            view.pnlProducts.Controls.Clear();
            Hashtable hashList = new Hashtable();
            ArrayList arrPrint = new ArrayList();

            foreach (fenvavik.ProductModel.Products.Print print in prints.Values)
            {
                arrPrint.Add(print);
            }
            arrPrint.Sort(new PrintSorter());
            foreach (fenvavik.ProductModel.Products.Print print in arrPrint)
            {
                // For example, "10x15 " and "10X15" fall on the same button.
                string strUniqueDescription = GetUniqueDescription(print);
                PrintProductNew productControl = null;
                if (hashList.ContainsKey(strUniqueDescription))
                {
                    productControl = (PrintProductNew)hashList[strUniqueDescription];
                }
                else
                {
                    productControl = new PrintProductNew();
                    productControl.ProductImage = TryLoadBitmap(strNormalProduct);
                    productControl.ProductImageSelected = TryLoadBitmap(strSelectedProduct);
                    productControl.ProductImageFilled = TryLoadBitmap(strFillProduct);
                    productControl.ProductImageSelectedFilled = TryLoadBitmap(strSelectedFillProduct);
                    productControl.ProductDescription = print.Descripcion;
                    productControl.ProductBorder = -1; //No me vale para nada si esto se ejecuta por primera vez
                    productControl.ProductPaperType = -1;
                    productControl.ProductSelected += new PrintProductNew.ProductSelectedEventHandler(OnProductSelected);
                    productControl.Selected = false;
                    view.pnlProducts.Controls.Add(productControl);
                    hashList.Add(strUniqueDescription, productControl);
                }
                if (productControl != null)
                {
                    productControl.AddToProductList(print);
                    // The flags collect the margin variants of every print added to the button.
                    productControl.HasWithMargin |= print.Border > 0;
                    productControl.HasWithoutMargin |= print.Border == 0;
                }
            }
        }
        private void SetData_PrintMargins()
        {
            // Builds one margin button per distinct Border value. Border 0 gets the no-margin
            // images and text, and any other value gets the with-margin ones. The buttons follow
            // the Hashtable's enumeration order of prints, which is not sorted.
            string strFileName_WithMargin = "Common\\PrintProduct_WithMargin.png";
            string strFileName_WithMargin_Selected = "Common\\PrintProduct_WithMargin_selected.png";
            string strFileName_NoMargin = "Common\\PrintProduct_NoMargin.png";
            string strFileName_NoMargin_Selected = "Common\\PrintProduct_NoMargin_selected.png";
            view.pnlMarginType.Controls.Clear();
            view.pnlMarginType.AutoScroll = true;
            Hashtable productos = new Hashtable();

            foreach (fenvavik.ProductModel.Products.Print print in prints.Values)
            {
                string strUniqueDescription = string.Format("{0}", print.Border);
                PrintProductNew productPrint = null;
                if (productos.ContainsKey(strUniqueDescription))
                {
                    productPrint = (PrintProductNew)productos[strUniqueDescription];
                }
                else
                {
                    productPrint = new PrintProductNew();

                    string strNormalImage = print.Border == 0 ? strFileName_NoMargin : strFileName_WithMargin;
                    string strSelectedImage = print.Border == 0 ? strFileName_NoMargin_Selected : strFileName_WithMargin_Selected;
                    productPrint.ProductImage = TryLoadBitmap(strNormalImage);
                    productPrint.ProductImageSelected = TryLoadBitmap(strSelectedImage);
                    productPrint.ProductDescription = GetMarginString(print.Border);
                    productPrint.ProductBorder = print.Border;
                    productPrint.ProductPaperType = -1;
                    productPrint.ProductSelected += new PrintProductNew.ProductSelectedEventHandler(OnProductMarginSelected);
                    view.pnlMarginType.Controls.Add(productPrint);
                    productos.Add(strUniqueDescription, productPrint);
                }
                if (productPrint != null)
                {
                    productPrint.AddToProductList(print);
                }
            }

        }
        private void SetData_PrintTypes()
        {
            // Builds one paper type button per distinct IdPapel, labelled by GetPrintString. Each
            // button's ProductPaperType is set to that IdPapel, and UpdateAvailableMargins
            // compares it with each print's IdPapel.
            string strFileName = "Common\\PrintProduct_Type.png";
            string strFileName_selected = "Common\\PrintProduct_Type_selected.png";
            view.pnlPrintType.Controls.Clear();
            Hashtable productos = new Hashtable();
            foreach (fenvavik.ProductModel.Products.Print print in prints.Values)
            {
                string strUniqueDescription = string.Format("{0}", print.IdPapel);
                PrintProductNew productPrint = null;
                if (productos.ContainsKey(strUniqueDescription))
                {
                    productPrint = (PrintProductNew)productos[strUniqueDescription];
                }
                else
                {
                    productPrint = new PrintProductNew();
                    productPrint.ProductImageSelected = TryLoadBitmap(strFileName_selected);
                    productPrint.ProductImage = TryLoadBitmap(strFileName);
                    productPrint.ProductDescription = GetPrintString((enumPaperSurfaces)print.IdPapel);
                    productPrint.ProductBorder = -1;
                    productPrint.ProductPaperType = print.IdPapel;
                    productPrint.ProductSelected += new PrintProductNew.ProductSelectedEventHandler(OnProductTypeSelected);
                    view.pnlPrintType.Controls.Add(productPrint);
                    productos.Add(strUniqueDescription, productPrint);
                }
                if (productPrint != null)
                {
                    productPrint.AddToProductList(print);
                }
            }
        }

        private string GetUniqueDescription(fenvavik.ProductModel.Products.Print print)
        {
            // Key used to group sizes: " 10X15 " becomes "10x15".
            string s1 = print.Descripcion.TrimEnd();
            s1 = s1.TrimStart();
            s1 = s1.ToLower();
            return s1;
        }
        private string GetPrintString(enumPaperSurfaces idpapel)
        {
            // Maps a paper surface to its localized name. A value outside the listed cases gets
            // the fixed text "Desconocido".
            switch (idpapel)
            {
                case enumPaperSurfaces.Otros:
                    return localization.LocalePaperOtro;
                case enumPaperSurfaces.Mate:
                    return localization.LocalePaperMate;
                case enumPaperSurfaces.Semimate:
                    return localization.LocalePaperSemimate;
                case enumPaperSurfaces.Brillo:
                    return localization.LocalePaperBrillo;
                case enumPaperSurfaces.Smoothluster:
                    return localization.LocalePaperSmoothluster;
                case enumPaperSurfaces.Ultrasmoothhiluster:
                    return localization.LocalePaperUltrasmoothhiluster;
                case enumPaperSurfaces.Finegrainedluster:
                    return localization.LocalePaperFinegrainedluster;
                case enumPaperSurfaces.Seda:
                    return localization.LocalePaperSeda;
                case enumPaperSurfaces.Luster:
                    return localization.LocalePaperLuster;
                case enumPaperSurfaces.Deepmate:
                    return localization.LocalePaperDeepmate;
                case enumPaperSurfaces.Highgloss:
                    return localization.LocalePaperHighgloss;
                case enumPaperSurfaces.Mateseda:
                    return localization.LocalePaperMateseda;
                case enumPaperSurfaces.Metalico:
                    return localization.LocalePaperMetalico;
                case enumPaperSurfaces.Duratrans:
                    return localization.LocalePaperDuratrans;
                case enumPaperSurfaces.Sinplastificar:
                    return localization.LocalePaperSinplastificar;
            }
            return "Desconocido";
        }
        private string GetMarginString(int borderwith)
        {
            // 0 means no margin; any other value, including a negative one, counts as with margin.
            if (borderwith == 0)
            {
                return localization.LocalePaperNoMargin;
            }
            return localization.LocalePaperMargin;
        }

        private void SelectDefaultPaperAndMargin(PrintProductNew prod)
        {
            // The paper goes first because UpdateAvailableMargins reads the type just chosen for
            // the product.
            SelectDefaultPaper(prod);
            UpdateAvailableMargins(prod);
            SelectDefaultMargin();
        }

        private bool AreElementsVisibleForThisPrint(string strProdDescription)
        {
            // True when a visible element uses a print with exactly this description. Unlike
            // GetUniqueDescription, the comparison is sensitive to case and spaces.
            foreach (iDeskPrintElementNew e in view.pnlCopies.Controls)
            {
                if (e.producto.Descripcion == strProdDescription && e.Visible)
                    return true;
            }

            return false;
        }

        private void OnProductSelected(PrintProductNew sender, ProductSelectArgs e)
        {
            // Deselects every other size button, so SelectedProduct below is sender whenever
            // sender is selected. Called with args, the method sets up the type and margin panels:
            // a size with no copies and no visible elements gets default choices, otherwise its
            // remembered type and margin are restored while still active. Called without args, it
            // only moves visible elements onto SelectedPrint. Either way, a resolved SelectedPrint
            // builds the caption and is assigned through myPrint.
            UnselectPanelProducts(sender, view.pnlProducts);
            PrintProductNew prod = sender;
            if (prod != null)
            {
                if (e != null)
                {
                    //Todos esto para evitar lo de grosor.
                    if (SelectedProduct.cantidadCopias == 0 && !AreElementsVisibleForThisPrint(SelectedProduct.ProductDescription))
                    {
                        UpdateAvailableTypes(prod);
                        SelectDefaultPaperAndMargin(prod);
                    }
                    else if (bAdvancedMode)
                    {
                        if (SelectedProduct.SelectedType.Active)
                        {
                            // SetSelectedType and SetSelectedMargin call their handlers with null
                            // args, which keeps those handlers from calling back into this method.
                            SetSelectedType(SelectedProduct.SelectedType);
                            UpdateAvailableMargins(prod);
                            SelectDefaultMargin();
                        }
                        if (SelectedProduct.SelectedMargin.Active)
                        {
                            view.ultraDropDownButton2.Tag = SelectedProduct.SelectedMargin;
                            SetSelectedMargin(SelectedProduct.SelectedMargin);
                        }
                        else
                        {
                            SetSelectedMargin((PrintProductNew)view.ultraDropDownButton2.Tag);
                        }
                    }
                    else
                    {
                        // Kept in locals because the calls below overwrite the product's
                        // SelectedType and SelectedMargin through the handlers.
                        PrintProductNew temp_type = SelectedProduct.SelectedType;
                        PrintProductNew temp_margin = SelectedProduct.SelectedMargin;
                        if (SelectedProduct.SelectedType.Active)
                        {
                            UpdateAvailableTypes(prod);
                            SetSelectedType(temp_type);
                            UpdateAvailableMargins(prod);
                        }
                        else
                        {
                            UpdateAvailableTypes(prod);
                            SetSelectedType(temp_type);
                        }

                        if (SelectedProduct.SelectedMargin.Active)
                        {
                            UpdateAvailableMargins(prod);
                            view.ultraDropDownButton2.Tag = SelectedProduct.SelectedMargin;
                            SetSelectedMargin(SelectedProduct.SelectedMargin);
                        }
                        else
                        {
                            UpdateAvailableMargins(prod);
                            // If the remembered margin is not active now, the first active one is
                            // chosen.
                            if (temp_margin.Active)
                            {
                                SetSelectedMargin(temp_margin);
                            }
                            else
                            {
                                SelectDefaultMargin();
                            }
                        }
                    }
                }
                else
                {
                    foreach (iDeskPrintElementNew idfmt in view.pnlCopies.Controls)
                    {
                        if (idfmt.Visible)
                        {
                            idfmt.producto = SelectedPrint;
                        }
                    }
                }
                if (SelectedPrint != null)
                {
                    // The caption joins the size, type and margin descriptions;
                    // ActualizarVistaDeTotalesElement appends copies and price.
                    strCaptionTitle = prod.ProductDescription + " " + SelectedProduct.SelectedType.ProductDescription + " " + SelectedProduct.SelectedMargin.ProductDescription;
                    myPrint = SelectedPrint;
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("No Existe el print!!!!!!!!!!!!");
                }
            }
        }

        private void UpdateAvailableTypes(PrintProductNew productprint)
        {
            // Shows a type button only when the size offers a print on that paper, and deselects
            // any button it hides. For example, a size with Brillo and Mate prints hides the Seda
            // button.
            foreach (Control c in view.pnlPrintType.Controls)
            {
                if (c is PrintProductNew)
                {
                    PrintProductNew print = (PrintProductNew)c;
                    if (print != null && print.ProductList != null && print.ProductList.Count > 0)
                    {
                        fenvavik.ProductModel.Products.Print p = (fenvavik.ProductModel.Products.Print)print.ProductList[0];
                        bool bvisible = false;
                        foreach (fenvavik.ProductModel.Products.Print item in productprint.ProductList)
                        {
                            bvisible = p.IdPapel == item.IdPapel;
                            if (bvisible)
                                break;
                        }
                        print.Visible = bvisible;
                        print.Selected = print.Selected && bvisible;
                    }
                }
            }
        }
        private void UpdateAvailableMargins(PrintProductNew productprint)
        {
            // Shows a margin button only when the size has a print with the selected type's paper
            // and the button's border: with Brillo/0 and Mate/3 prints and Brillo chosen, only the
            // border-0 button stays. A failure while comparing, such as no selected type, is
            // traced and that print is skipped.
            foreach (Control c in view.pnlMarginType.Controls)
            {
                if (c is PrintProductNew)
                {
                    PrintProductNew print = (PrintProductNew)c;
                    if (print != null && print.ProductList != null && print.ProductList.Count > 0)
                    {
                        fenvavik.ProductModel.Products.Print p = (fenvavik.ProductModel.Products.Print)print.ProductList[0];
                        bool bvisible = false;
                        foreach (fenvavik.ProductModel.Products.Print item in productprint.ProductList)
                        {
                            try
                            {
                                if (item.IdPapel == productprint.SelectedType.ProductPaperType)
                                {
                                    bvisible = p.Border == item.Border;
                                }
                                else
                                {
                                    bvisible = false;
                                }
                                if (bvisible)
                                    break;
                            }
                            catch (Exception e)
                            {
                                System.Diagnostics.Trace.WriteLine(e);
                            }
                        }
                        print.Visible = bvisible;
                        print.Selected = print.Selected && bvisible;
                    }
                }
            }
        }
        private void OnProductTypeSelected(PrintProductNew sender, ProductSelectArgs e)
        {
            // Records the chosen type on the selected size and labels the drop-down with it. With
            // args, bSameProductSize is set so the refreshed print keeps visible elements shown,
            // and OnProductSelected resolves the print again.
            UnselectPanelProducts(sender, view.pnlPrintType);
            view.ultraDropDownButton1.Text = sender.ProductDescription;
            view.ultraDropDownButton1.Tag = sender;
            SelectedProduct.SelectedType = sender;
            if (e != null)
            {
                bSameProductSize = true;
                OnProductSelected(SelectedProduct, e);
            }
            view.ultraDropDownButton1.CloseUp();
        }
        private void OnProductMarginSelected(PrintProductNew sender, ProductSelectArgs e)
        {
            // Same steps for margins, using the second drop-down.
            UnselectPanelProducts(sender, view.pnlMarginType);
            view.ultraDropDownButton2.Text = sender.ProductDescription;
            view.ultraDropDownButton2.Tag = sender;
            SelectedProduct.SelectedMargin = sender;
            if (e != null)
            {
                bSameProductSize = true;
                OnProductSelected(SelectedProduct, e);
            }
            view.ultraDropDownButton2.CloseUp();
        }

        private void UnselectPanelProducts(object sender, Panel panel)
        {

            // Hides the copies panel while the other buttons of panel are deselected, then shows
            // it again.
            view.pnlCopies.Visible = false;
            foreach (Control c in panel.Controls)
            {
                if (c != sender)
                {
                    if (c is PrintProductNew)
                    {
                        PrintProductNew p = (PrintProductNew)c;
                        if (p.Selected)
                        {
                            p.Selected = false;
                        }
                    }
                }
            }
            view.pnlCopies.Visible = true;
        }

        private void SelectDefaultPaper(PrintProductNew prod)
        {
            //Este bucle es para saber si ya hay algún papel seleccionado de los visibles que está activo, si hay alguno seguir con
            //el que hay seleccionado.
            fenvavik.ProductModel.Products.Print sel_print = SelectedType;
            bool found = false;
            PrintProductNew p;
            foreach (Control c in view.pnlPrintType.Controls)
            {
                if (c is PrintProductNew)
                {
                    p = (PrintProductNew)c;
                    if (p.Active)
                    {
                        if (p.ProductList != null && p.ProductList.Count > 0)
                        {
                            found = ((fenvavik.ProductModel.Products.Print)p.ProductList[0]) == sel_print;
                        }
                        if (found)
                        {
                            SelectedProduct.SelectedType = p;
                            break;
                        }
                    }
                }
            }
            //Si no hay ninguno, seleccionar el primer activo para todos los anteriores
            if (!found)
            {
                UnselectAllPanelProducts(view.pnlPrintType);
                foreach (Control c in view.pnlPrintType.Controls)
                {
                    if (c is PrintProductNew && ((PrintProductNew)c).Active)
                    {
                        ((PrintProductNew)c).Selected = true;
                        view.ultraDropDownButton1.Tag = c;
                        SelectedProduct.SelectedType = (PrintProductNew)c;
                        view.ultraDropDownButton1.Text = ((PrintProductNew)c).ProductDescription;
                        break;
                    }
                }
            }
            view.ultraDropDownButton1.DropDown();
            view.ultraDropDownButton1.CloseUp();
        }

        private void SetSelectedMargin(PrintProductNew margin)
        {
            // Selects the given margin button and runs its handler with null args. The loop casts
            // every control in the panel to PrintProductNew.
            foreach (PrintProductNew p in view.pnlMarginType.Controls)
            {
                if (p == margin)
                {
                    p.Selected = true;
                    OnProductMarginSelected(p, null);
                    break;
                }
            }
        }
        private void SetSelectedType(PrintProductNew type)
        {
            foreach (PrintProductNew p in view.pnlPrintType.Controls)
            {
                if (p == type)
                {
                    p.Selected = true;
                    OnProductTypeSelected(p, null);
                    break;
                }
            }
        }
        private void SelectDefaultMargin()
        {
            // Same keep-or-pick-first rule as SelectDefaultPaper, applied to the margin panel,
            // without opening or closing the drop-down.
            fenvavik.ProductModel.Products.Print sel_print = SelectedMargin;
            bool found = false;
            PrintProductNew p;
            foreach (Control c in view.pnlMarginType.Controls)
            {
                if (c is PrintProductNew)
                {
                    p = (PrintProductNew)c;
                    if (p.Active)
                    {
                        if (p.ProductList != null && p.ProductList.Count > 0)
                        {
                            found = ((fenvavik.ProductModel.Products.Print)p.ProductList[0]) == sel_print;
                        }
                        if (found)
                        {
                            SelectedProduct.SelectedMargin = p;
                            break;
                        }
                    }
                }
            }
            //Si no hay ninguno, seleccionar el primer activo para todos los anteriores
            if (!found)
            {
                UnselectAllPanelProducts(view.pnlMarginType);
                foreach (Control c in view.pnlMarginType.Controls)
                {
                    if (c is PrintProductNew && ((PrintProductNew)c).Active)
                    {
                        ((PrintProductNew)c).Selected = true;
                        view.ultraDropDownButton2.Tag = c;
                        SelectedProduct.SelectedMargin = (PrintProductNew)c;
                        view.ultraDropDownButton2.Text = ((PrintProductNew)c).ProductDescription;
                        break;
                    }
                }
            }
        }

        private void UnselectAllPanelProducts(Panel panel)
        {
            foreach (Control c in panel.Controls)
            {
                if (c is PrintProductNew)
                {
                    PrintProductNew p = (PrintProductNew)c;
                    p.Selected = false;
                }
            }
        }
        #endregion
        #region Miembros del Tree
        private void treeControl_AfterSelectNode(object sender, SelectEventArgs e)
        {
            // Only the first newly selected node is handled.
            if (e.NewSelections.Count > 0)
            {
                UltraTreeNode node = e.NewSelections[0];
                SelectNode(node);
            }
        }

        private void SelectNode(UltraTreeNode t)
        {
            // Dispatches on the node's tag. Desktop reloads the desktop folders and MyPC re-scans
            // the drives. MyDocuments, or any existing folder path, has its subfolders listed as
            // children and its files appended to the picture picker. A tag that is neither an
            // existing folder nor a special name clears the node's children.
            bool asMyDocuments = false;
            if (Directory.Exists(this.GetNodeTag(t)) || GetNodeTag(t) == "Desktop" || GetNodeTag(t) == "MyDocuments" || GetNodeTag(t) == "MyPC")
            {
                string path = GetNodeTag(t);
                if (GetNodeTag(t) == "Desktop")
                {
                    path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    ReloadDesktop(t, path);
                    return;
                }
                if (GetNodeTag(t) == "MyDocuments")
                {
                    path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    asMyDocuments = true;
                }
                if (GetNodeTag(t) == "MyPC")
                {
                    CheckForNewUnits();
                    return;
                }
                // Errors while listing subfolders are swallowed, so the folder's files are still
                // added below.
                try
                {
                    string[] dirs = Directory.GetDirectories(path);
                    t.Nodes.Clear();
                    if (asMyDocuments)
                    {
                        UltraTreeNode Subnode;
                        foreach (string dir in dirs)
                        {
                            // Inside Documents, the Pictures and Music folders get their own icons
                            // through AddAndPersonalizeNode.
                            if (dir == this.myMusicPath)
                                AddAndPersonalizeNode(t, dir, Path.GetFileName(dir), AppTreeMyMusic, false);
                            else if (dir == this.myPicsPath)
                                AddAndPersonalizeNode(t, dir, Path.GetFileName(dir), AppTreeMyPictures, false);
                            else
                            {
                                if (t.Nodes.Exists(dir) == false)
                                {

                                    try
                                    {
                                        Subnode = t.Nodes.Add(t.Key + dir, Path.GetFileName(dir));
                                        Subnode.Tag = dir;
                                    }
                                    catch (Exception e)
                                    {
                                        e.ToString();
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        UltraTreeNode Subnode;
                        foreach (string dir in dirs)
                        {
                            if (t.Nodes.Exists(dir) == false)
                            {

                                try
                                {
                                    Subnode = t.Nodes.Add(t.Key + dir, Path.GetFileName(dir));
                                    Subnode.Tag = dir;
                                }
                                catch (Exception e)
                                {
                                    e.ToString();
                                }
                            }
                        }
                    }

                    if (dirs.Length > 0)
                        t.Expanded = true;
                }
                catch (Exception)
                {
                }
                // Files are appended to the paths already in the picker rather than replacing
                // them: a picker with 5 paths and a folder with 3 matching files ends with 8.
                ArrayList sel = new ArrayList(view.selectPicturesViewControl1.Paths);
                sel.AddRange(this.GetFiles(path));
                try
                {
                    view.selectPicturesViewControl1.Paths = (string[])sel.ToArray(typeof(string));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                lastSelectedPath = path;
                return;
            }
            if (GetNodeTag(t) != "Desktop" && GetNodeTag(t) != "MyDocuments" && GetNodeTag(t) != "MyPC")
            {
                t.Nodes.Clear();
            }
        }

        private string GetNodeTag(UltraTreeNode node)
        {
            // Non-string tags read as empty, which matches no special name and no existing folder.
            return (node.Tag is string ? node.Tag as string : "");
        }

        private void ReloadDesktop(UltraTreeNode desktop, string dir)
        {
            // Replaces every desktop child except My PC and My Documents with the current desktop
            // folders. It works in two passes so the collection is not changed while being
            // enumerated. Unlike other folders, the desktop's files are not added to the picker.
            string[] dirs = Directory.GetDirectories(dir);
            ArrayList temp = new ArrayList();
            foreach (UltraTreeNode child in desktop.Nodes)
            {
                if (GetNodeTag(child) != "MyPC"
                    && GetNodeTag(child) != "MyDocuments")
                {
                    temp.Add(child);
                }
            }
            foreach (UltraTreeNode child in temp)
            {
                desktop.Nodes.Remove(child);
            }
            UltraTreeNode Subnode;
            foreach (string s in dirs)
            {
                if (desktop.Nodes.Exists(s) == false)
                {
                    Subnode = desktop.Nodes.Add(desktop.Key + s, Path.GetFileName(s));
                    Subnode.Tag = s;
                }
            }
            if (dirs.Length > 0)
                desktop.Expanded = true;
            lastSelectedPath = dir;
        }

        #endregion
        #region DragNDrop
        private void image_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts a drag only when it carries an imaxImageIco, like the drag image_MouseDown
            // starts.
            if (e.Data.GetDataPresent(typeof(imaxImageIco)))
                e.Effect = DragDropEffects.Move;
            else
                e.Effect = DragDropEffects.None;
        }
        private void image_MouseDown(object sender, MouseEventArgs e)
        {
            imaxImageIco img = (imaxImageIco)sender;
            view.DoDragDrop(img, DragDropEffects.Move);
        }
        private void view_ItemsDroped(ImageDisplayInfo[] imas)
        {
            // Turns dropped pictures into elements. Each gets a fresh id, default copies, the
            // current print and handlers, is registered in selectedPictures, images and
            // PrintCharts, and has its first count recorded; the resolution check then keeps only
            // the good ones. NewItemsDroped subscribers receive every element created, refused
            // ones included with 0 copies.
            iDeskPrintElementNew el;
            // This local array hides the elements field. Only the accepted elements reach the
            // field, through NewImagesResolutionCheck.
            iDeskPrintElementNew[] elements = new iDeskPrintElementNew[imas.Length];
            fenvavik.iDesk.Data.PrintChart p;
            double count = 0;
            double num = imas.Length;
            Message.Progress = 0;
            Message.ShowProgress(null, localization.LocaleMessageCalculating, true);

            foreach (ImageDisplayInfo idi in imas)
            {
                el = new iDeskPrintElementNew(idi, this.myPrint, this.localization);
                elements[(int)count] = el;
                // The new id is one above the largest key in selectedPictures, recomputed for each
                // picture: keys {1, 2, 5} give 6, then 7, and an empty table gives 1.
                int max = 0;
                foreach (int imagekey in selectedPictures.Keys)
                {
                    if (imagekey > max)
                        max = imagekey;
                }
                idi.Id = max + 1;
                selectedPictures.Add(idi.Id, idi);
                el.Copias = this.defaultnumberofcopies;
                SetPrintElementAppearance(el);
                el.OnModifySingleProduct += new iDeskPrintElementNew.ONModifySingleProduct(element_OnModifySingleProduct);
                el.OnChangeProductCopies += new iDeskPrintElementNew.ONModifyProduct(element_OnChangeProductCopies);
                el.Prints = prints;
                el.Ajustes = adjust;
                el.Idioma = this.localization;
                el.OnEditClick += new iDeskPrintElementNew.ONEditClick(element_OnEditClick);
                // The screen path joins workPath and the picture name with a backslash.
                el.ScreenPath = this.workPath + "\\" + idi.Name;
                el.AllowUserManualAdjust = this.allowUserManualAdjust;
                el.ProdAdjust.PaperAdjust = this.DefaultPrintAdjustMode;
                el.DefaultPrintAdjustMode = this.DefaultPrintAdjustMode;
                el.producto = MyPrint;
                // IndexPosition is the count of images before this picture is added, so starting
                // from an empty table the positions run 0, 1, 2 in drop order.
                if (images != null)
                {
                    el.IndexPosition = images.Count;
                }
                else
                {
                    el.IndexPosition = 0;
                }

                images.Add(idi.Id, idi);

                p = new PrintChart(idi);

                PrintCharts.Add(idi.Id, p);
                NewSingleImageQuantityUpdate(el, defaultnumberofcopies);
                count++;

                if (onSetImageProgress != null)
                {
                    onSetImageProgress((int)(count / num * 100));
                }
                // Progress after each picture: 2 of 8 shows 25.
                Message.Progress = (int)(count / num * 100);
                Application.DoEvents();
            }
            Message.CloseProgress2();

            // The quality check runs after all images have been registered and removes the
            // rejected ones again.
            NewImagesResolutionCheck(elements, defaultnumberofcopies);
            // With false, this recomputes the totals from the visible elements without changing
            // their copies.
            ActualizarCantides(false);
            if (onNewItemsDroped != null)
                onNewItemsDroped(elements);
        }
        #endregion
    }
}
