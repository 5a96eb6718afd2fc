/*
 * Holds a screen's appearance settings as a flat set of properties. There are three fonts and
 * three text colors for the rights text and the two Right buttons, plus string paths for panel
 * textures, top-panel images, a bottom logo and four panel image sets. Each property is a plain
 * get/set over a private field with its own initializer, so a new instance already carries the
 * defaults, and assignment replaces them without checks. The component-model attributes show each
 * property in a property grid, group it by the Category text, display the Description text and
 * open the named UITypeEditor when it is edited. No property reads another, so values can be set
 * in any order.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using fenvavik.ViewInterfaces;
using fenvavik.utils;
using Infragistics.Win;
using System.Drawing.Design;

namespace fenvavik.iDesk
{
    /// <summary>
    /// No constructor is declared, so the compiler-supplied parameterless one only runs the field
    /// initializers below, in declaration order, to set the defaults.
    /// </summary>
    public class iDeskPrintAppearance : IAppearanceBase
    {
        /// <summary>
        /// The default passes a newly created 8-point Arial Font, so each instance starts with its
        /// own Font object rather than one shared between instances.
        /// </summary>
        private SerializableFont appFenvavikRightsFont = new fenvavik.utils.SerializableFont(new Font("Arial", 8));
        /// <summary>
        /// The setter stores whatever it receives, null included; the EditorAttribute makes the
        /// grid edit this SerializableFont with SerializeFontEditor.
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(SerializeFontEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Fuente del Fenvavik Rights")]
        [CategoryAttribute("Barra Botones")]
        public SerializableFont AppFenvavikRightsFont
        {
            get { return appFenvavikRightsFont; }
            set { appFenvavikRightsFont = value; }
        }

        /// <summary>
        /// Defaults to white; the grid edits this value with SerializeColorEditor, named in the
        /// EditorAttribute, since the property type is SerializableColor rather than Color.
        /// </summary>
        private fenvavik.utils.SerializableColor appFenvavikRightsTextColor = new SerializableColor(Color.White);
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(SerializeColorEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Color de Fenvavik Rights")]
        [CategoryAttribute("Barra Inferior")]
        public SerializableColor AppFenvavikRightsTextColor
        {
            get { return appFenvavikRightsTextColor; }
            set { appFenvavikRightsTextColor = value; }
        }


        /// <summary>
        /// Right1 and Right2 each get their own font and color fields. Changing one button's
        /// settings leaves the other's untouched, and both default to 8-point Arial with black
        /// text.
        /// </summary>
        private SerializableFont appButtonRight1Font=new SerializableFont( new Font("Arial",8));
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(SerializeFontEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Fuente del boton Right1")]
        [CategoryAttribute("Barra Botones")]
        public SerializableFont AppButtonRight1Font
        {
            get { return appButtonRight1Font; }
            set { appButtonRight1Font = value; }
        }


        /// <summary>
        /// Black default for Right1 text, kept separate from the Right2 color below even though the
        /// two start equal.
        /// </summary>
        private SerializableColor appButtonRight1TextColor = new SerializableColor(Color.Black);
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(SerializeColorEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Color del texto del boton Right1")]
        [CategoryAttribute("Barra Botones")]
        public SerializableColor AppButtonRight1TextColor
        {
            get { return appButtonRight1TextColor; }
            set { appButtonRight1TextColor = value; }
        }


        /// <summary>
        /// Another new Font instance, independent of the Right1 font, so later replacing one does
        /// not affect the other.
        /// </summary>
        private SerializableFont appButtonRight2Font = new SerializableFont( new Font("Arial",8));
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(SerializeFontEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Fuente del boton Right2")]
        [CategoryAttribute("Barra Botones")]
        public SerializableFont AppButtonRight2Font
        {
            get { return appButtonRight2Font; }
            set { appButtonRight2Font = value; }
        }

        private SerializableColor appButtonRight2TextColor = new SerializableColor(Color.Black);
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(SerializeColorEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Color del texto del boton Right2")]
        [CategoryAttribute("Barra Botones")]
        public SerializableColor AppButtonRight2TextColor
        {
            get { return appButtonRight2TextColor; }
            set { appButtonRight2TextColor = value; }
        }
        

        /// <summary>
        /// Texture paths default to string.Empty rather than null, so a reader gets a non-null
        /// string until someone assigns null. The grid picks the value through
        /// RelativeFileNameEditor.
        /// </summary>
        private string appBackMainPanelTexture = string.Empty;
        [Browsable(true),Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Textura de fondo del panel principal")]
        [CategoryAttribute("Otros")]
        public string AppBackMainPanelTexture
        {
            get { return appBackMainPanelTexture; }
            set { appBackMainPanelTexture = value; }
        }

        /// <summary>
        /// Same empty default and editor as the main panel texture, but grouped in the grid under
        /// the button-bar category.
        /// </summary>
        private string appButtonPanelTexture = string.Empty;
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Textura de fondo de la barra de botones")]
        [CategoryAttribute("Barra Botones")]
        public string AppButtonPanelTexture
        {
            get { return appButtonPanelTexture; }
            set { appButtonPanelTexture = value; }
        }

        private string appBottomPanelTexture = string.Empty;
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Textura de fondo de la barra inferior")]
        [CategoryAttribute("Barra Inferior")]
        public string AppBottomPanelTexture
        {
            get { return appBottomPanelTexture; }
            set { appBottomPanelTexture = value; }
        }

        private string appTopPanelTexture = string.Empty;
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Textura de fondo del panel superior")]
        [CategoryAttribute("Panel Superior")]
        public string AppTopPanelTexture
        {
            get { return appTopPanelTexture; }
            set { appTopPanelTexture = value; }
        }
        
        /// <summary>
        /// Left and right top-panel images are stored separately; setting one never changes the
        /// other.
        /// </summary>
        private string appTopPanelLeftImage = string.Empty;
        /// <summary>
        /// Imagen izquierda del panel superior
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Imagen izquierda del panel superior")]
        [CategoryAttribute("Panel Superior")]
        public string AppTopPanelLeftImage
        {
            get { return appTopPanelLeftImage; }
            set { appTopPanelLeftImage = value; }
        }

        private string appTopPanelRightImage = string.Empty;
        /// <summary>
        /// Imagen derecha del panel superior
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Imagen derecha del panel superior")]
        [CategoryAttribute("Panel Superior")]
        public string AppTopPanelRightImage
        {
            get { return appTopPanelRightImage; }
            set { appTopPanelRightImage = value; }
        }

        /// <summary>
        /// Empty by default like the other bottom-bar settings, and stored as a path string picked
        /// through RelativeFileNameEditor.
        /// </summary>
        private string appBottomPanelLogo = string.Empty;
        /// <summary>
        /// Logo de la Barra Inferior
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Logo de la Barra Inferior")]
        [CategoryAttribute("Barra Inferior")]
        public string AppBottomPanelLogo
        {
            get { return appBottomPanelLogo; }
            set { appBottomPanelLogo = value; }
        }

        /// <summary>
        /// Unlike the paths above, this field and the next three have no initializer, so they are
        /// null on a new instance until assigned.
        /// </summary>
        private string panelSummaryImages;
        /// <summary>
        /// Description is an empty string, so the grid's help area shows no text for this property.
        /// </summary>
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("")]
        [CategoryAttribute("")]
        public string PanelSummaryImages
        {
            get { return panelSummaryImages; }
            set { panelSummaryImages = value; }
        }

        
        /// <summary>
        /// Null until assigned, like the other three panel image paths.
        /// </summary>
        private string panelCopiesBorderImages;
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("")]
        [CategoryAttribute("")]
        public string PanelCopiesBorderImages
        {
            get { return panelCopiesBorderImages; }
            set { panelCopiesBorderImages = value; }
        }

        
        /// <summary>
        /// The blank line between the attributes and the property declaration has no effect; the
        /// attributes still apply to PanelInfoImages.
        /// </summary>
        private string panelInfoImages;
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("")]
        [CategoryAttribute("")]

        public string PanelInfoImages
        {
            get { return panelInfoImages; }
            set { panelInfoImages = value; }
        }

        /// <summary>
        /// Last of the four null-default panel image paths; it shares the same empty Description
        /// and Category strings.
        /// </summary>
        private string panelApplyAllImages;
        [Browsable(true), Bindable(true)]
        [EditorAttribute(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("")]
        [CategoryAttribute("")]
        public string PanelApplyAllImages
        {
            get { return panelApplyAllImages; }
            set { panelApplyAllImages = value; }
        }

    }
}
