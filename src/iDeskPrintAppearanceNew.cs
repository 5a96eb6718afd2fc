/*
 * Extends iDeskCommonAppearance with print-screen settings that a property grid can edit. These
 * are a border color, image paths for the increment and decrement copy buttons in plain and _ro
 * forms, colors for a picture-selection view, and icon paths for a folder tree. Each setting is a
 * public get/set over a private field, so a new instance carries the initializer defaults, and
 * assignment replaces them with no checks or events. Attributes group the properties by Category
 * in the grid, supply the Description text and pick SerializeColorEditor or RelativeFileNameEditor
 * for editing. The regions only group the code, and no property reads another.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using fenvavik.CommonControls;
using fenvavik.utils;
using fenvavik.ViewInterfaces;

namespace fenvavik.iDesk
{
    /// <summary>
    /// Apariencia del control iDeskPrint
    /// </summary>
    public class iDeskPrintAppearanceNew : iDeskCommonAppearance
    {
        /// <summary>
        /// Color del borde del control
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(fenvavik.utils.SerializeColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [DescriptionAttribute("Color de Fenvavik Rights")]
        [CategoryAttribute("Barra Inferior")]
        public SerializableColor AppPrintElementBorderColor
        {
            // The property is declared before its backing field, which C# allows. The field
            // initializer still runs during construction, so the getter returns the default on a
            // new instance.
            get { return appPrintElementBorderColor; }
            set { appPrintElementBorderColor = value; }
        }
        /// <summary>
        /// Color.FromArgb with three arguments takes red, green and blue and sets alpha to 255, so
        /// this default is opaque pure red (255, 0, 0).
        /// </summary>
        private SerializableColor appPrintElementBorderColor =
            new SerializableColor(Color.FromArgb(255, 0, 0));


        #region "Print Disk"
        /// <summary>
        /// Copy-button image paths start as string.Empty, so a new instance holds non-null but
        /// blank paths until they are configured.
        /// </summary>
        private string appBtnImage_IncrementCopies = string.Empty;
        /// <summary>
        /// Imagen del botón incrementar copias
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Print element button Images")]
        [CategoryAttribute("Print Copias")]
        public string AppBtnImage_IncrementCopies
        {
            // The setter keeps the given string as is, so null, empty or any path text is stored
            // unchanged.
            get { return appBtnImage_IncrementCopies; }
            set { appBtnImage_IncrementCopies = value; }
        }

        /// <summary>
        /// The _ro path is a separate field from the plain increment image, so assigning one leaves
        /// the other as it was.
        /// </summary>
        private string appBtnImage_IncrementCopies_ro = string.Empty;
        /// <summary>
        /// Imagen de sobre del botón incrementar copias
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Print element button Images")]
        [CategoryAttribute("Print Copias")]
        public string AppBtnImage_IncrementCopies_ro
        {
            get { return appBtnImage_IncrementCopies_ro; }
            set { appBtnImage_IncrementCopies_ro = value; }
        }

        /// <summary>
        /// Decrement images mirror the increment pair: one plain path and one _ro path, both empty
        /// by default.
        /// </summary>
        private string appBtnImage_DecrementCopies = string.Empty;
        /// <summary>
        /// Imagen del botón decrementar copias
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Print element button Images")]
        [CategoryAttribute("Print Copias")]
        public string AppBtnImage_DecrementCopies
        {
            get { return appBtnImage_DecrementCopies; }
            set { appBtnImage_DecrementCopies = value; }
        }

        private string appBtnImage_DecrementCopies_ro = string.Empty;
        /// <summary>
        /// Completes the four copy-button images, increment and decrement each in plain and _ro
        /// form, all grouped under Print Copias.
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Print element button Images")]
        [CategoryAttribute("Print Copias")]
        public string AppBtnImage_DecrementCopies_ro
        {
            get { return appBtnImage_DecrementCopies_ro; }
            set { appBtnImage_DecrementCopies_ro = value; }
        }
        #endregion


        #region "Pictures"
        /// <summary>
        /// Default RGB 154,154,154 is a mid gray; paired with the 245,245,245 default of the second
        /// color, it forms the two background colors named in the descriptions.
        /// </summary>
        private SerializableColor appSelectPicturesBackColor =
            new SerializableColor(Color.FromArgb(154,154,154));
        /// <summary>
        /// Color de fondo 1 del fondo.
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(SerializeColorEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Color de fondo 1 del fondo.")]
        [CategoryAttribute("Pictures")]
        public SerializableColor AppSelectPicturesBackColor
        {
            get { return appSelectPicturesBackColor; }
            set { appSelectPicturesBackColor = value; }
        }

        /// <summary>
        /// Near-white default, kept independent of the first background color so either can be
        /// changed alone.
        /// </summary>
        private SerializableColor appSelectPicturesBackColor2 =
            new SerializableColor(Color.FromArgb(245,245,245));
        /// <summary>
        /// Color de fondo 2 del fondo.
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(SerializeColorEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Color de fondo 2 del fondo.")]
        [CategoryAttribute("Pictures")]
        public SerializableColor AppSelectPicturesBackColor2
        {
            get { return appSelectPicturesBackColor2; }
            set { appSelectPicturesBackColor2 = value; }
        }

        /// <summary>
        /// Fill and outline of the drag-selection rectangle are separate fields, blue and black by
        /// default, so each can be changed without the other.
        /// </summary>
        private SerializableColor appSelectPicturesBackSelectionColor = new SerializableColor(Color.Blue);
        /// <summary>
        /// Color de fondo de la selección (recuadro mouseDrag).
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(SerializeColorEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Color de fondo de la selección (recuadro mouseDrag).")]
        [CategoryAttribute("Pictures")]
        public SerializableColor AppSelectPicturesBackSelectionColor
        {
            get { return appSelectPicturesBackSelectionColor; }
            set { appSelectPicturesBackSelectionColor = value; }
        }

        /// <summary>
        /// Black outline default for the drag rectangle. The blank line before the property does
        /// not detach the attributes from it.
        /// </summary>
        private SerializableColor appSelectPicturesSelectedLineColor = new SerializableColor(Color.Black);
        /// <summary>
        /// Color de línea de la selección (recuadro mouseDrag).
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(SerializeColorEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Color de línea de la selección (recuadro mouseDrag).")]
        [CategoryAttribute("Pictures")]

        public SerializableColor AppSelectPicturesSelectedLineColor
        {
            get { return appSelectPicturesSelectedLineColor; }
            set { appSelectPicturesSelectedLineColor = value; }
        }

        /// <summary>
        /// Color del texto de información (filename &amp; pixels)
        /// </summary>
        private SerializableColor appSelectPicturesInfoTextColor = new SerializableColor(Color.Black);
        /// <summary>
        /// The grid text for this property comes from the attributes here; the XML summary above
        /// belongs to the private field.
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(SerializeColorEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Color del texto de información (filename & pixels)")]
        [CategoryAttribute("Pictures")]
        public SerializableColor AppSelectPicturesInfoTextColor
        {
            get { return appSelectPicturesInfoTextColor; }
            set { appSelectPicturesInfoTextColor = value; }
        }

        /// <summary>
        /// Default 96,96,96 is darker than the 128,128,128 used further down for the border of a
        /// picture that is not selected, so the two line colors differ from the start.
        /// </summary>
        private SerializableColor appSelectPicturesLineSelectionColor = 
            new SerializableColor(Color.FromArgb(96,96,96));
        /// <summary>
        /// Color de línea de imagen seleccionada
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(SerializeColorEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Color de linea de imagen seleccionada")]
        [CategoryAttribute("Pictures")]
        public SerializableColor AppSelectPicturesLineSelectionColor
        {
            get { return appSelectPicturesLineSelectionColor; }
            set { appSelectPicturesLineSelectionColor = value; }
        }

        /// <summary>
        /// Default 221,255,138, a light yellow-green, is the background of a selected picture
        /// according to its Description.
        /// </summary>
        private SerializableColor appSelectPicturesSelectedBackColor1 = new SerializableColor(Color.FromArgb(221, 255, 138));
        /// <summary>
        /// Color de fondo de la imagen seleccionada...
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(SerializeColorEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Color de fondo de la imagen seleccionada...")]
        [CategoryAttribute("Pictures")]

        public SerializableColor AppSelectPicturesSelectedBackColor1
        {
            get { return appSelectPicturesSelectedBackColor1; }
            set { appSelectPicturesSelectedBackColor1 = value; }
        }

        /// <summary>
        /// Black by default like the info text color, but stored in its own field so each can be
        /// changed separately.
        /// </summary>
        private SerializableColor appSelectPicturesNoPictureTextColor = new SerializableColor(Color.Black);
        /// <summary>
        /// Color de texto del texto cargando...
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(SerializeColorEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Color de texto del texto cargando...")]
        [CategoryAttribute("Pictures")]
        public SerializableColor AppSelectPicturesNoPictureTextColor
        {
            get { return appSelectPicturesNoPictureTextColor; }
            set { appSelectPicturesNoPictureTextColor = value; }
        }

        /// <summary>
        /// Border line color for a picture that is not selected, defaulting to mid gray
        /// 128,128,128; compare the darker 96,96,96 line used for a selected one.
        /// </summary>
        private SerializableColor appSelectPicturesNormalPictureLineColor = 
            new SerializableColor(Color.FromArgb(128,128,128));
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(SerializeColorEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Color de línea del borde de la imagen...")]
        [CategoryAttribute("Pictures")]
        public SerializableColor AppSelectPicturesNormalPictureLineColor
        {
            get { return appSelectPicturesNormalPictureLineColor; }
            set { appSelectPicturesNormalPictureLineColor = value; }
        }

        /// <summary>
        /// Default 190,200,165 backs the file name of a selected picture. It is kept distinct from
        /// the 221,255,138 fill of the picture itself.
        /// </summary>
        private SerializableColor appSelectPicturesSelectedBackTextColor = 
            new SerializableColor(Color.FromArgb(190,200,165));
        /// <summary>
        /// Color de fondo del nombre de archivo cuando esta la imagen seleccionada.
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(SerializeColorEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Color de fondo del nombre de archivo cuando esta la imagen seleccionada.")]
        [CategoryAttribute("Pictures")]
        public SerializableColor AppSelectPicturesSelectedBackTextColor
        {
            get { return appSelectPicturesSelectedBackTextColor; }
            set { appSelectPicturesSelectedBackTextColor = value; }
        }
        #endregion

        #region "Tree Panel"
        /// <summary>
        /// Only the desktop icon path starts as string.Empty; every other tree icon field below has
        /// no initializer and so is null on a new instance.
        /// </summary>
        private string appTreeDesktopIcon = string.Empty;
        /// <summary>
        /// Icono para el escritorio.
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Icono para el escritorio.")]
        [Category("Panel Arbol")]
        public string AppTreeDesktopIcon
        {
            get { return appTreeDesktopIcon; }
            set { appTreeDesktopIcon = value; }
        }
        /// <summary>
        /// The field is spelled appTreeMyPC while the property is AppTreeMyPc; the grid and any
        /// binding see only the property name.
        /// </summary>
        private string appTreeMyPC;
        /// <summary>
        /// Icono para Mi PC.
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Icono para Mi PC.")]
        [Category("Panel Arbol")]
        public string AppTreeMyPc
        {
            get { return appTreeMyPC; }
            set { appTreeMyPC = value; }
        }

        /// <summary>
        /// Null until assigned, as are the My Pictures and My Music icon paths that follow.
        /// </summary>
        private string appTreeMyDocuments;
        /// <summary>
        /// Icono para Mis Documentos.
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Icono para Mis Documentos.")]
        [Category("Panel Arbol")]
        public string AppTreeMyDocuments
        {
            get { return appTreeMyDocuments; }
            set { appTreeMyDocuments = value; }
        }

        private string appTreeMyPictures;
        /// <summary>
        /// Icono para Mis Imágenes.
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Icono para Mis Imágenes.")]
        [Category("Panel Arbol")]
        public string AppTreeMyPictures
        {
            get { return appTreeMyPictures; }
            set { appTreeMyPictures = value; }
        }

        private string appTreeMyMusic;
        /// <summary>
        /// Icono para Mi música.
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Icono para Mi música.")]
        [Category("Panel Arbol")]
        public string AppTreeMyMusic
        {
            get { return appTreeMyMusic; }
            set { appTreeMyMusic = value; }
        }

        /// <summary>
        /// Normal and expanded folder icons are separate paths, so setting one leaves the other
        /// null.
        /// </summary>
        private string appTreeFolderIcon;
        /// <summary>
        /// Icono para la carpeta en modo normal.
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Icono para la carpeta en modo normal.")]
        [Category("Panel Arbol")]
        public string AppTreeFolderIcon
        {
            get { return appTreeFolderIcon; }
            set { appTreeFolderIcon = value; }
        }

        /// <summary>
        /// Shown in the grid as the open-folder icon, next to the normal folder icon under Panel
        /// Arbol.
        /// </summary>
        private string appTreeExpandedFolderIcon;
        /// <summary>
        /// Icono para la carpeta abierta.
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Icono para la carpeta abierta.")]
        [Category("Panel Arbol")]
        public string AppTreeExpandedFolderIcon
        {
            get { return appTreeExpandedFolderIcon; }
            set { appTreeExpandedFolderIcon = value; }
        }

        /// <summary>
        /// One icon path per drive kind follows: removable, local, CD-ROM and network. Each is null
        /// until assigned.
        /// </summary>
        private string appTreeRemovableUnit;
        /// <summary>
        /// Icono para unidad removible.
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Icono para unidad removible.")]
        [Category("Panel Arbol")]
        public string AppTreeRemovableUnit
        {
            get { return appTreeRemovableUnit; }
            set { appTreeRemovableUnit = value; }
        }

        private string appTreeLocalDisk;
        /// <summary>
        /// Icono para unidad local.
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Icono para unidad local.")]
        [Category("Panel Arbol")]
        public string AppTreeLocalDisk
        {
            get { return appTreeLocalDisk; }
            set { appTreeLocalDisk = value; }
        }

        /// <summary>
        /// The CD-ROM icon path is kept apart from the local and removable drive icons.
        /// </summary>
        private string appTreeCDUnit;
        /// <summary>
        /// Icono para unidad CDROM.
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Icono para unidad CDROM.")]
        [Category("Panel Arbol")]
        public string AppTreeCDUnit
        {
            get { return appTreeCDUnit; }
            set { appTreeCDUnit = value; }
        }

        /// <summary>
        /// Last tree icon path, for network drives; like the other drive icons it has no default
        /// value.
        /// </summary>
        private string appTreeNetworkUnit;
        /// <summary>
        /// Icono para unidad de red.
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Icono para unidad de red.")]
        [Category("Panel Arbol")]
        public string AppTreeNetworkUnit
        {
            get { return appTreeNetworkUnit; }
            set { appTreeNetworkUnit = value; }
        }
        #endregion
    }
}
