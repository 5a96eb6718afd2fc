/*
 * Holds the editable look of the print screens as a bag of properties, each a private field with a
 * default plus a pass-through property. The attributes on each property drive a design-time
 * property grid: Category and Description group and label it, and Editor picks the editor used to
 * change it, SerializeColorEditor for colours, SerializeFontEditor for fonts and
 * RelativeFileNameEditor for image paths. Nothing in the class reads its own values; it carries
 * them for whatever view receives it through the IAppearanceBase marker. Defaults come from field
 * initializers when an instance is built, so a new object is complete without further calls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using fenvavik.utils;
using fenvavik.ViewInterfaces;

namespace fenvavik.CommonControls
{
    /// <summary>
    /// The look shared by the print screens: colours, fonts and image paths. Colours and fonts are
    /// never null; image paths start empty and are relative to the controller's images folder.
    /// </summary>
    public class iDeskCommonAppearance : IAppearanceBase
    {
        /// <summary>
        /// Plain white by default, shown under General, the first of the three category names used
        /// here (General, Textos, Botones).
        /// </summary>
        private SerializableColor appBackgroundColor = new SerializableColor(Color.White);
        /// <summary>
        /// Browsable(true) keeps the property visible in a property grid and Bindable(true) offers
        /// it for data binding; every property of the class carries the same pair.
        /// </summary>
        [Browsable(true), Bindable(true), Editor(typeof(SerializeColorEditor), typeof(UITypeEditor))]
        [Description("Background colour of the screen"), Category("General")]
        public SerializableColor AppBackgroundColor { get { return appBackgroundColor; } set { appBackgroundColor = value; } }

        /// <summary>
        /// Empty means no image has been chosen; the value is a file name, not a loaded image, so
        /// setting it loads nothing in this class.
        /// </summary>
        private string appBackgroundImage = string.Empty;
        /// <summary>
        /// RelativeFileNameEditor is the editor attached to every string property of the class, so
        /// all image settings are edited the same way.
        /// </summary>
        [Browsable(true), Bindable(true), Editor(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Texture of the main panel"), Category("General")]
        public string AppBackgroundImage { get { return appBackgroundImage; } set { appBackgroundImage = value; } }

        /// <summary>
        /// The top and bottom panel textures are separate settings; giving one a file leaves the
        /// other empty.
        /// </summary>
        private string appTopPanelTexture = string.Empty;
        [Browsable(true), Bindable(true), Editor(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Texture of the top panel"), Category("General")]
        public string AppTopPanelTexture { get { return appTopPanelTexture; } set { appTopPanelTexture = value; } }

        private string appBottomPanelTexture = string.Empty;
        [Browsable(true), Bindable(true), Editor(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Texture of the bottom panel"), Category("General")]
        public string AppBottomPanelTexture { get { return appBottomPanelTexture; } set { appBottomPanelTexture = value; } }

        /// <summary>
        /// Per their descriptions, one image sits at the left of the top panel and one at the
        /// right; either may stay empty on its own.
        /// </summary>
        private string appTopPanelLeftImage = string.Empty;
        [Browsable(true), Bindable(true), Editor(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Logo on the left of the top panel"), Category("General")]
        public string AppTopPanelLeftImage { get { return appTopPanelLeftImage; } set { appTopPanelLeftImage = value; } }

        private string appTopPanelRightImage = string.Empty;
        [Browsable(true), Bindable(true), Editor(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Picture on the right of the top panel"), Category("General")]
        public string AppTopPanelRightImage { get { return appTopPanelRightImage; } set { appTopPanelRightImage = value; } }

        /// <summary>
        /// Color.FromArgb with three arguments sets red, green and blue to 204 each at full
        /// opacity, an even light grey.
        /// </summary>
        private SerializableColor horizontalLineColor = new SerializableColor(Color.FromArgb(204, 204, 204));
        [Browsable(true), Bindable(true), Editor(typeof(SerializeColorEditor), typeof(UITypeEditor))]
        [Description("Colour of the separator lines"), Category("General")]
        public SerializableColor HorizontalLineColor { get { return horizontalLineColor; } set { horizontalLineColor = value; } }

        /// <summary>
        /// A single path, empty by default like the other image settings of the class.
        /// </summary>
        private string appButtonSeparatorImage = string.Empty;
        [Browsable(true), Bindable(true), Editor(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Separator between the footer buttons"), Category("General")]
        public string AppButtonSeparatorImage { get { return appButtonSeparatorImage; } set { appButtonSeparatorImage = value; } }

        /// <summary>
        /// The Font is built along with the instance, 12-point bold Verdana; each new
        /// iDeskCommonAppearance builds its own Font rather than sharing one.
        /// </summary>
        private SerializableFont appSectionTitleXLargeFont = new SerializableFont(new Font("Verdana", 12F, FontStyle.Bold));
        /// <summary>
        /// SerializeFontEditor is attached to each SerializableFont property, as
        /// SerializeColorEditor is to each SerializableColor one.
        /// </summary>
        [Browsable(true), Bindable(true), Editor(typeof(SerializeFontEditor), typeof(UITypeEditor))]
        [Description("Font of the large section titles"), Category("Textos")]
        public SerializableFont AppSectionTitleXLargeFont { get { return appSectionTitleXLargeFont; } set { appSectionTitleXLargeFont = value; } }

        /// <summary>
        /// RGB 77, 95, 105 is the shared text colour of this class: the same value also initializes
        /// AppTextStyle1Color, AppBtnStyle1TextColor and AppBtnStyle3TextColor, so changing that
        /// default means changing all four initializers.
        /// </summary>
        private SerializableColor appSectionTitleXLargeTextColor = new SerializableColor(Color.FromArgb(77, 95, 105));
        [Browsable(true), Bindable(true), Editor(typeof(SerializeColorEditor), typeof(UITypeEditor))]
        [Description("Colour of the large section titles"), Category("Textos")]
        public SerializableColor AppSectionTitleXLargeTextColor { get { return appSectionTitleXLargeTextColor; } set { appSectionTitleXLargeTextColor = value; } }

        /// <summary>
        /// Same 10-point regular Verdana as AppTextStyle1Font below, but built as a separate Font
        /// object, so either can be changed without touching the other.
        /// </summary>
        private SerializableFont appSectionTitleFont = new SerializableFont(new Font("Verdana", 10F));
        [Browsable(true), Bindable(true), Editor(typeof(SerializeFontEditor), typeof(UITypeEditor))]
        [Description("Font of the section titles"), Category("Textos")]
        public SerializableFont AppSectionTitleFont { get { return appSectionTitleFont; } set { appSectionTitleFont = value; } }

        /// <summary>
        /// Color.Gray here, unlike the RGB 77, 95, 105 of the large titles, so the two title sizes
        /// differ in colour as well as in font.
        /// </summary>
        private SerializableColor appSectionTitleTextColor = new SerializableColor(Color.Gray);
        [Browsable(true), Bindable(true), Editor(typeof(SerializeColorEditor), typeof(UITypeEditor))]
        [Description("Colour of the section titles"), Category("Textos")]
        public SerializableColor AppSectionTitleTextColor { get { return appSectionTitleTextColor; } set { appSectionTitleTextColor = value; } }

        /// <summary>
        /// Category Textos groups this with the section title settings above in the property grid.
        /// </summary>
        private SerializableFont appTextStyle1Font = new SerializableFont(new Font("Verdana", 10F));
        [Browsable(true), Bindable(true), Editor(typeof(SerializeFontEditor), typeof(UITypeEditor))]
        [Description("Font of the texts and totals"), Category("Textos")]
        public SerializableFont AppTextStyle1Font { get { return appTextStyle1Font; } set { appTextStyle1Font = value; } }

        private SerializableColor appTextStyle1Color = new SerializableColor(Color.FromArgb(77, 95, 105));
        [Browsable(true), Bindable(true), Editor(typeof(SerializeColorEditor), typeof(UITypeEditor))]
        [Description("Colour of the texts and totals"), Category("Textos")]
        public SerializableColor AppTextStyle1Color { get { return appTextStyle1Color; } set { appTextStyle1Color = value; } }

        /// <summary>
        /// Footer buttons default to 8-point bold Arial, smaller than the 10-point regular Arial of
        /// the style 3 buttons.
        /// </summary>
        private SerializableFont appBtnStyle1Font = new SerializableFont(new Font("Arial", 8F, FontStyle.Bold));
        [Browsable(true), Bindable(true), Editor(typeof(SerializeFontEditor), typeof(UITypeEditor))]
        [Description("Font of the footer buttons"), Category("Botones")]
        public SerializableFont AppBtnStyle1Font { get { return appBtnStyle1Font; } set { appBtnStyle1Font = value; } }

        private SerializableColor appBtnStyle1TextColor = new SerializableColor(Color.FromArgb(77, 95, 105));
        [Browsable(true), Bindable(true), Editor(typeof(SerializeColorEditor), typeof(UITypeEditor))]
        [Description("Text colour of the footer buttons"), Category("Botones")]
        public SerializableColor AppBtnStyle1TextColor { get { return appBtnStyle1TextColor; } set { appBtnStyle1TextColor = value; } }

        /// <summary>
        /// Hover text colour RGB 111, 136, 150 has each channel above the 77, 95, 105 of the normal
        /// state, so the text gets lighter under the mouse.
        /// </summary>
        private SerializableColor appBtnStyle1TextColorOver = new SerializableColor(Color.FromArgb(111, 136, 150));
        [Browsable(true), Bindable(true), Editor(typeof(SerializeColorEditor), typeof(UITypeEditor))]
        [Description("Text colour of the footer buttons under the mouse"), Category("Botones")]
        public SerializableColor AppBtnStyle1TextColorOver { get { return appBtnStyle1TextColorOver; } set { appBtnStyle1TextColorOver = value; } }

        /// <summary>
        /// Each footer button image comes as a pair: the plain path and a matching _ro path
        /// described as the look under the mouse.
        /// </summary>
        private string appBtnStyle1Image_NextRight = string.Empty;
        [Browsable(true), Bindable(true), Editor(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Image of the next button"), Category("Botones")]
        public string AppBtnStyle1Image_NextRight { get { return appBtnStyle1Image_NextRight; } set { appBtnStyle1Image_NextRight = value; } }

        /// <summary>
        /// Set separately from AppBtnStyle1Image_NextRight; if only one of the pair holds a path,
        /// the other stays empty.
        /// </summary>
        private string appBtnStyle1Image_NextRight_ro = string.Empty;
        [Browsable(true), Bindable(true), Editor(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Image of the next button under the mouse"), Category("Botones")]
        public string AppBtnStyle1Image_NextRight_ro { get { return appBtnStyle1Image_NextRight_ro; } set { appBtnStyle1Image_NextRight_ro = value; } }

        /// <summary>
        /// Cancel image pair, built like the next pair: a plain path and its _ro hover counterpart.
        /// </summary>
        private string appBtnStyle1Image_Cancel = string.Empty;
        [Browsable(true), Bindable(true), Editor(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Image of the cancel button"), Category("Botones")]
        public string AppBtnStyle1Image_Cancel { get { return appBtnStyle1Image_Cancel; } set { appBtnStyle1Image_Cancel = value; } }

        private string appBtnStyle1Image_Cancel_ro = string.Empty;
        [Browsable(true), Bindable(true), Editor(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Image of the cancel button under the mouse"), Category("Botones")]
        public string AppBtnStyle1Image_Cancel_ro { get { return appBtnStyle1Image_Cancel_ro; } set { appBtnStyle1Image_Cancel_ro = value; } }

        /// <summary>
        /// More and Less form the copies buttons per their descriptions, each with its own _ro
        /// hover image.
        /// </summary>
        private string appBtnStyle1Image_More = string.Empty;
        [Browsable(true), Bindable(true), Editor(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Image of the more copies button"), Category("Botones")]
        public string AppBtnStyle1Image_More { get { return appBtnStyle1Image_More; } set { appBtnStyle1Image_More = value; } }

        private string appBtnStyle1Image_More_ro = string.Empty;
        [Browsable(true), Bindable(true), Editor(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Image of the more copies button under the mouse"), Category("Botones")]
        public string AppBtnStyle1Image_More_ro { get { return appBtnStyle1Image_More_ro; } set { appBtnStyle1Image_More_ro = value; } }

        /// <summary>
        /// Empty by default like all image settings here.
        /// </summary>
        private string appBtnStyle1Image_Less = string.Empty;
        [Browsable(true), Bindable(true), Editor(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Image of the fewer copies button"), Category("Botones")]
        public string AppBtnStyle1Image_Less { get { return appBtnStyle1Image_Less; } set { appBtnStyle1Image_Less = value; } }

        private string appBtnStyle1Image_Less_ro = string.Empty;
        [Browsable(true), Bindable(true), Editor(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Image of the fewer copies button under the mouse"), Category("Botones")]
        public string AppBtnStyle1Image_Less_ro { get { return appBtnStyle1Image_Less_ro; } set { appBtnStyle1Image_Less_ro = value; } }

        /// <summary>
        /// First style 3 setting; the class has no style 2 properties, so the numbering jumps from
        /// 1 to 3.
        /// </summary>
        private SerializableFont appBtnStyle3Font = new SerializableFont(new Font("Arial", 10F));
        [Browsable(true), Bindable(true), Editor(typeof(SerializeFontEditor), typeof(UITypeEditor))]
        [Description("Font of the style 3 buttons"), Category("Botones")]
        public SerializableFont AppBtnStyle3Font { get { return appBtnStyle3Font; } set { appBtnStyle3Font = value; } }

        private SerializableColor appBtnStyle3TextColor = new SerializableColor(Color.FromArgb(77, 95, 105));
        [Browsable(true), Bindable(true), Editor(typeof(SerializeColorEditor), typeof(UITypeEditor))]
        [Description("Text colour of the style 3 buttons"), Category("Botones")]
        public SerializableColor AppBtnStyle3TextColor { get { return appBtnStyle3TextColor; } set { appBtnStyle3TextColor = value; } }

        /// <summary>
        /// White on hover, where the footer buttons lighten to RGB 111, 136, 150 instead.
        /// </summary>
        private SerializableColor appBtnStyle3TextColorOver = new SerializableColor(Color.White);
        [Browsable(true), Bindable(true), Editor(typeof(SerializeColorEditor), typeof(UITypeEditor))]
        [Description("Text colour of the style 3 buttons under the mouse"), Category("Botones")]
        public SerializableColor AppBtnStyle3TextColorOver { get { return appBtnStyle3TextColorOver; } set { appBtnStyle3TextColorOver = value; } }

        /// <summary>
        /// Style 3 buttons carry one background image pair plus the icon images below, while footer
        /// buttons carry one image pair per button.
        /// </summary>
        private string appBtnStyle3BackgroundImage = string.Empty;
        [Browsable(true), Bindable(true), Editor(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Background (and outline) of the style 3 buttons"), Category("Botones")]
        public string AppBtnStyle3BackgroundImage { get { return appBtnStyle3BackgroundImage; } set { appBtnStyle3BackgroundImage = value; } }

        /// <summary>
        /// Hover counterpart of AppBtnStyle3BackgroundImage, described as the background only,
        /// without mention of the outline.
        /// </summary>
        private string appBtnStyle3BackgroundImage_ro = string.Empty;
        [Browsable(true), Bindable(true), Editor(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Background of the style 3 buttons under the mouse"), Category("Botones")]
        public string AppBtnStyle3BackgroundImage_ro { get { return appBtnStyle3BackgroundImage_ro; } set { appBtnStyle3BackgroundImage_ro = value; } }

        /// <summary>
        /// The icons have no _ro hover variants in this class, unlike the backgrounds.
        /// </summary>
        private string appBtnStyle3Image_AddToAll = string.Empty;
        [Browsable(true), Bindable(true), Editor(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Icon of the add buttons"), Category("Botones")]
        public string AppBtnStyle3Image_AddToAll { get { return appBtnStyle3Image_AddToAll; } set { appBtnStyle3Image_AddToAll = value; } }

        /// <summary>
        /// Last property of the class; adding a setting means adding a field with its default and a
        /// property with the same attribute pattern.
        /// </summary>
        private string appBtnStyle3Image_RemoveFromAll = string.Empty;
        [Browsable(true), Bindable(true), Editor(typeof(RelativeFileNameEditor), typeof(UITypeEditor))]
        [Description("Icon of the remove button"), Category("Botones")]
        public string AppBtnStyle3Image_RemoveFromAll { get { return appBtnStyle3Image_RemoveFromAll; } set { appBtnStyle3Image_RemoveFromAll = value; } }
    }
}
