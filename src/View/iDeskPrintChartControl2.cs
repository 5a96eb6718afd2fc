/*
 * Shows one photo as a tile with its thumbnail and name, a grid of the print orders placed for it,
 * and a hidden panel of paper, copies and adjustment pickers that the "Pedir copias" button
 * toggles. The host fills the pickers through Prints and Ajustes, sets captions through Idioma,
 * and writes grid rows only through AddDataToChart and DeleteAll, which also keep the copy
 * subtotal. User actions never change the grid directly. Adding, deleting and editing copies raise
 * OnModifyProduct, OnDeleteProduct and OnChangeProductCopies with the matching Print and
 * ProductAdjust objects. Delete and copy edits find those objects by comparing their ToString()
 * text with the Paper and Adjust cell text. After every row change, ModificarPosicion resizes the
 * grid and moves the panel below it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using fenvavik.ProductModel;
using fenvavik.ProductModel.Products;
/// <summary>
/// iDeskPrint.View
/// </summary>
namespace fenvavik.iDesk.View
{
	/// <summary>
	/// iDeskPrintChartControl2 - This is the chart
	/// </summary>
    public class iDeskPrintChartControl2 : System.Windows.Forms.UserControl
    {
        #region controles del formulario

        private Infragistics.Win.Misc.UltraLabel LabelPictureName;
        public System.Windows.Forms.Label LabelTotalPrice;
        public System.Windows.Forms.Label LabelTotalCopias;
        public Infragistics.Win.UltraWinGrid.UltraGrid GridOrder;
        private System.Windows.Forms.NumericUpDown nCopias;
        private System.Windows.Forms.ComboBox cmbPapel;
        private System.Windows.Forms.ComboBox cmbAjuste;
        private Infragistics.Win.Misc.UltraButton cmdAñadir;
        private System.Windows.Forms.Panel panel;
        //fin controles del formulario
        private iDeskPrintLocalization m_Dicionary;
        /// <summary>
        /// The photo this tile stands for, passed to every raised event; only the constructor that
        /// takes an ImageDisplayInfo sets it, so with the parameterless constructor it stays null
        /// and Seleccionar or any event raiser would fail.
        /// </summary>
        private fenvavik.ProfessionalAlbumModel.ImageDisplayInfo Idi;
        private iDeskMessageBoxController m_iDeskMsj;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource DataSourceOrder;
        private Image m_imageSel;
        private Infragistics.Win.Misc.UltraButton cmdPedirCopias;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox Picture;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor1;
        private Image m_imageDes;
        #endregion
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// True while the add panel is shown; EditProduct, ModificarPosicion and the add flow all
        /// read it to pick the layout.
        /// </summary>
        private bool m_edit = false;
        //indica si está seleccionado o no (por defecto lo estará siempre)
        private bool m_bChecked = true;
        //Control de los tamaños reales de los componentes cuando estan sin estar multiplicados por el tamaño de la foto
        private System.Drawing.Rectangle m_rcPanel = new Rectangle();
        private System.Drawing.Rectangle m_rcGrid = new Rectangle();
        //fin Control de los tamaños reales de los componentes cuando estan sin estar multiplicados por el tamaño de la foto
        //lista de productos
        private Hashtable m_prints = null;
        //lista de ajustes
        private ProductAdjust[] m_adjust = null;
        //subtotales
        private int subtotalCopies = 0;
        /// <summary>
        /// Running sum of the prices given to AddDataToChart; DeleteAll sets it back to zero.
        /// </summary>
        private double subtotalPrice = 0.0f;
        /// <summary>
        /// Composite format whose {0} receives subtotalCopies; PonerIdioma replaces it with the
        /// localized text.
        /// </summary>
        private string localeSubtotalCopies = "Subtotal Copias: {0}";
        //fin subtotales
        private string m_strEliminar = "";
        /// <summary>
        /// Enables/disables the product edition
        /// </summary>
        public bool Edit
        {
            // Applies the mode at once, so the panel and grid layout change in the same call.
            set
            {
                m_edit = value;
                EditProduct(m_edit);
            }
        }
        /// <summary>
        /// Sets if it is selected
        /// </summary>
        public bool Selected
        {
            set
            {
                // Goes through Seleccionar, so setting the same value again still raises
                // SelectPicture or UnSelectPicture.
                Seleccionar(value);
            }
        }
        /// <summary>
        /// Designer Left positions of the add button and the adjust combo, saved once by
        /// ObtenerTamaños; ModificarPosicion always offsets from these, so repeated layouts never
        /// add up the shift.
        /// </summary>
        int m_AnadirLeft = 0;
        int m_AdjustLeft = 0;
        /// <summary>
        /// Sets the selected color
        /// </summary>
        public Color ColorSelected
        {
            set
            {
                m_cColorSel = value;
            }
        }
        Color m_cColorSel = new Color();
        /// <summary>
        /// Sets the unselected color
        /// </summary>
        public Color ColorNoSelected
        {
            set
            {
                m_cColorDes = value;
            }
        }
        Color m_cColorDes = new Color();
        /// <summary>
        /// Sets the dictionary (spanish or english)
        /// </summary>
        public iDeskPrintLocalization Idioma
        {
            set
            {
                // Captions change right away, but the subtotal label keeps its old text until the
                // next UpdateSubtotals.
                m_Dicionary = value;
                PonerIdioma();
            }
        }
        /// <summary>
        /// Sets the iDeskMessageboxController object to display messages to the user
        /// </summary>
        public iDeskMessageBoxController iDeskMsj
        {
            set
            {
                m_iDeskMsj = value;
            }
        }
        /// <summary>
        /// prints list.
        /// </summary>
        public Hashtable Prints
        {
            set
            {
                // Rebuilds the paper combo and selects its first item; a null or empty table
                // leaves the combo empty and disabled.
                m_prints = value;
                RellenarPrints();
            }
        }
        /// <summary>
        /// Adjust list.
        /// </summary>
        public ProductAdjust[] Ajustes
        {
            set
            {
                // Rebuilds the adjust combo the same way; the array items themselves become the
                // combo items.
                m_adjust = value;
                RellenarAjustes();
            }
        }
        /// <summary>
        /// DisplayInfo for this product. Has to be asigned when adding a ProductChart to the ProductChartControl
        /// </summary>
        public fenvavik.ProfessionalAlbumModel.ImageDisplayInfo DisplayInfo
        {
            get
            {
                return Idi;
            }
        }

        /// <summary>
        /// It asigns an address of the image
        /// </summary>
        /// <param name="idi"></param>
        public iDeskPrintChartControl2(fenvavik.ProfessionalAlbumModel.ImageDisplayInfo idi)
            : this()
        {
            // Runs after the parameterless constructor, so the controls and resource images
            // already exist.
            this.Idi = idi;
            Picture.Image = idi.Bitmap;
            LabelPictureName.Text = idi.OriginalName;
        }

        /// <summary>
        /// Constructor - the price format string is accepted but not used.
        /// </summary>
        /// <param name="idi"></param>
        /// <param name="localeInfragisticsPriceFormat"></param>
        public iDeskPrintChartControl2(fenvavik.ProfessionalAlbumModel.ImageDisplayInfo idi, string localeInfragisticsPriceFormat) : this(idi)
        {
        }
        /// <summary>
        /// InitializeComponent must run before Inicializar, because Inicializar reads control
        /// positions and fills controls that the designer code creates; the styles double-buffer
        /// painting of the background image.
        /// </summary>
        public iDeskPrintChartControl2()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            base.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            base.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            base.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);

            Inicializar();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container and the two bitmaps loaded in Inicializar are disposed here.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                m_imageDes.Dispose();
                m_imageSel.Dispose();
            }
            base.Dispose(disposing);
        }
		#region Archivos generados automáticamente por el diseñador de componentes
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			// We use this code to configure the interface, and insert strings into the form for language change
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdPaper");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Paper");
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Copies", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Price");
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Adjust");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Eliminar2");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eliminar", 0);
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(iDeskPrintChartControl2));
			Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IdPaper");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Paper");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Copies");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Price");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Adjust");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Eliminar2");
			Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			this.ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.LabelPictureName = new Infragistics.Win.Misc.UltraLabel();
			this.LabelTotalPrice = new System.Windows.Forms.Label();
			this.LabelTotalCopias = new System.Windows.Forms.Label();
			this.GridOrder = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.DataSourceOrder = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
			this.nCopias = new System.Windows.Forms.NumericUpDown();
			this.cmbPapel = new System.Windows.Forms.ComboBox();
			this.cmbAjuste = new System.Windows.Forms.ComboBox();
			this.cmdAñadir = new Infragistics.Win.Misc.UltraButton();
			this.panel = new System.Windows.Forms.Panel();
			this.cmdPedirCopias = new Infragistics.Win.Misc.UltraButton();
			this.Picture = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridOrder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DataSourceOrder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nCopias)).BeginInit();
			this.panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraNumericEditor1
			// 
			this.ultraNumericEditor1.FormatString = "";
			this.ultraNumericEditor1.Location = new System.Drawing.Point(264, 8);
			this.ultraNumericEditor1.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.ultraNumericEditor1.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.ultraNumericEditor1.MaskInput = "n";
			this.ultraNumericEditor1.MaxValue = 50000;
			this.ultraNumericEditor1.MinValue = 1;
			this.ultraNumericEditor1.Name = "ultraNumericEditor1";
			this.ultraNumericEditor1.PromptChar = ' ';
			this.ultraNumericEditor1.Size = new System.Drawing.Size(40, 21);
			this.ultraNumericEditor1.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ultraNumericEditor1.SpinWrap = true;
			this.ultraNumericEditor1.TabIndex = 18;
			this.ultraNumericEditor1.Visible = false;
			// 
			// LabelPictureName
			// 
			appearance1.FontData.BoldAsString = "False";
			appearance1.ForeColor = System.Drawing.Color.DimGray;
			appearance1.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.LabelPictureName.Appearance = appearance1;
			this.LabelPictureName.BackColor = Color.Transparent;
			this.LabelPictureName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPictureName.Location = new System.Drawing.Point(8, 108);
			this.LabelPictureName.Name = "LabelPictureName";
			this.LabelPictureName.Size = new System.Drawing.Size(108, 16);
			this.LabelPictureName.TabIndex = 9;
			this.LabelPictureName.Text = "Nombre";
			this.LabelPictureName.WrapText = false;
			// 
			// LabelTotalPrice
			// 
			this.LabelTotalPrice.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.LabelTotalPrice.BackColor = Color.Transparent;
			this.LabelTotalPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelTotalPrice.ForeColor = System.Drawing.Color.DimGray;
			this.LabelTotalPrice.Location = new System.Drawing.Point(164, 104);
			this.LabelTotalPrice.Name = "LabelTotalPrice";
			this.LabelTotalPrice.Size = new System.Drawing.Size(126, 15);
			this.LabelTotalPrice.TabIndex = 8;
			this.LabelTotalPrice.Visible = false;
			// 
			// LabelTotalCopias
			// 
			this.LabelTotalCopias.BackColor = Color.Transparent;
			this.LabelTotalCopias.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelTotalCopias.ForeColor = System.Drawing.Color.Red;
			this.LabelTotalCopias.Location = new System.Drawing.Point(324, 8);
			this.LabelTotalCopias.Name = "LabelTotalCopias";
			this.LabelTotalCopias.Size = new System.Drawing.Size(144, 15);
			this.LabelTotalCopias.TabIndex = 7;
			this.LabelTotalCopias.Text = "Copias de esta foto: 1";
			this.LabelTotalCopias.Visible = false;
			// 
			// GridOrder
			// 
			this.GridOrder.Cursor = System.Windows.Forms.Cursors.Hand;
			this.GridOrder.DataSource = this.DataSourceOrder;
			appearance7.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			appearance7.BorderColor = System.Drawing.Color.Transparent;
			appearance7.BorderColor3DBase = System.Drawing.Color.Transparent;
			this.GridOrder.DisplayLayout.Appearance = appearance7;
			this.GridOrder.DisplayLayout.AutoFitColumns = true;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn1.Width = 41;
			appearance17.BackColor = System.Drawing.Color.White;
			appearance17.BackColor2 = System.Drawing.Color.White;
			appearance17.BorderColor = System.Drawing.Color.White;
			ultraGridColumn2.CellAppearance = appearance17;
			ultraGridColumn2.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
			appearance45.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
			appearance45.BackColor2 = System.Drawing.Color.FromArgb(204, 204, 204);
			appearance45.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
			appearance45.BorderColor3DBase = System.Drawing.Color.FromArgb(204, 204, 204);
			appearance45.FontData.BoldAsString = "False";
			appearance45.ForeColor = System.Drawing.Color.Black;
			appearance45.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance45.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			ultraGridColumn2.Header.Appearance = appearance45;
			ultraGridColumn2.Header.Caption = "Tamaño";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 134;
			ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			appearance46.BackColor = System.Drawing.Color.White;
			appearance46.BackColor2 = System.Drawing.Color.White;
			appearance46.BorderColor = System.Drawing.Color.White;
			appearance46.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn3.CellAppearance = appearance46;
			appearance47.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
			appearance47.BackColor2 = System.Drawing.Color.FromArgb(204, 204, 204);
			appearance47.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
			appearance47.BorderColor3DBase = System.Drawing.Color.FromArgb(204, 204, 204);
			appearance47.FontData.BoldAsString = "False";
			appearance47.ForeColor = System.Drawing.Color.Black;
			appearance47.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance47.TextVAlign = Infragistics.Win.VAlign.Middle;
			appearance47.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			ultraGridColumn3.Header.Appearance = appearance47;
			ultraGridColumn3.Header.Caption = "Copias";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Width = 50;
			appearance48.BackColor = System.Drawing.Color.White;
			appearance48.BackColor2 = System.Drawing.Color.White;
			appearance48.BorderColor = System.Drawing.Color.White;
			appearance48.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn4.CellAppearance = appearance48;
			ultraGridColumn4.Format = "";
			appearance9.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
			appearance9.BackColor2 = System.Drawing.Color.FromArgb(204, 204, 204);
			appearance9.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
			appearance9.BorderColor3DBase = System.Drawing.Color.FromArgb(204, 204, 204);
			appearance9.FontData.BoldAsString = "False";
			appearance9.ForeColor = System.Drawing.Color.Black;
			appearance9.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance9.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			ultraGridColumn4.Header.Appearance = appearance9;
			ultraGridColumn4.Header.Caption = "Precio";
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Width = 40;
			appearance13.BackColor = System.Drawing.Color.White;
			appearance13.BackColor2 = System.Drawing.Color.White;
			appearance13.BorderColor = System.Drawing.Color.White;
			ultraGridColumn5.CellAppearance = appearance13;
			appearance42.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
			appearance42.BackColor2 = System.Drawing.Color.FromArgb(204, 204, 204);
			appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			appearance42.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
			appearance42.FontData.BoldAsString = "False";
			appearance42.ForeColor = System.Drawing.Color.Black;
			appearance42.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn5.Header.Appearance = appearance42;
			ultraGridColumn5.Header.Caption = "Ajuste";
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Width = 63;
			ultraGridColumn7.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
			ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			appearance15.FontData.SizeInPoints = 8F;
			appearance15.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn7.CellAppearance = appearance15;
			appearance16.BackColor = System.Drawing.Color.DarkRed;
			appearance16.BackColor2 = System.Drawing.Color.OrangeRed;
			appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance16.BorderColor = System.Drawing.Color.Maroon;
			appearance16.BorderColor3DBase = System.Drawing.Color.FromArgb(192, 64, 0);
			appearance16.FontData.BoldAsString = "True";
			appearance16.FontData.Name = "Microsoft Sans Serif";
			appearance16.FontData.SizeInPoints = 7F;
			appearance16.ForeColor = System.Drawing.Color.White;
			appearance16.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance16.TextVAlign = Infragistics.Win.VAlign.Middle;
			ultraGridColumn7.CellButtonAppearance = appearance16;
			appearance10.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
			appearance10.BackColor2 = System.Drawing.Color.FromArgb(204, 204, 204);
			appearance10.ForeColor = System.Drawing.Color.Black;
			ultraGridColumn7.Header.Appearance = appearance10;
			ultraGridColumn7.Header.Caption = "Accion";
			ultraGridColumn7.Header.VisiblePosition = 5;
			ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
			ultraGridColumn7.Width = 79;
			appearance12.BackColor = System.Drawing.Color.White;
			appearance12.BackColor2 = System.Drawing.Color.White;
			appearance12.BorderColor = System.Drawing.Color.White;
			appearance12.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance14.ImageBackground")));
			appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
			appearance12.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn8.CellAppearance = appearance12;
			appearance91.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance15.ImageBackground")));
			ultraGridColumn8.CellButtonAppearance = appearance91;
			ultraGridColumn8.DefaultCellValue = "Eliminar";
			appearance32.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
			appearance32.BackColor2 = System.Drawing.Color.FromArgb(204, 204, 204);
			appearance32.ForeColor = System.Drawing.Color.Black;
			ultraGridColumn8.Header.Appearance = appearance32;
			ultraGridColumn8.Header.Caption = "Accion";
			ultraGridColumn8.Header.VisiblePosition = 6;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn8.Width = 66;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn7,
            ultraGridColumn8});
			appearance3.BorderColor = System.Drawing.Color.Transparent;
			appearance3.BorderColor3DBase = System.Drawing.Color.Transparent;
			appearance3.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridBand1.Header.Appearance = appearance3;
			this.GridOrder.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			appearance11.BorderColor = System.Drawing.Color.Transparent;
			appearance11.BorderColor3DBase = System.Drawing.Color.Transparent;
			this.GridOrder.DisplayLayout.CaptionAppearance = appearance11;
			appearance6.BorderColor = System.Drawing.Color.Transparent;
			appearance6.BorderColor3DBase = System.Drawing.Color.Transparent;
			this.GridOrder.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
			appearance4.BorderColor = System.Drawing.Color.Transparent;
			appearance4.BorderColor3DBase = System.Drawing.Color.Transparent;
			this.GridOrder.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.GridOrder.DisplayLayout.MaxColScrollRegions = 1;
			this.GridOrder.DisplayLayout.MaxRowScrollRegions = 1;
			this.GridOrder.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.GridOrder.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.GridOrder.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.GridOrder.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.GridOrder.DisplayLayout.Override.BorderStyleCardArea = Infragistics.Win.UIElementBorderStyle.None;
			this.GridOrder.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			this.GridOrder.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
			this.GridOrder.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			this.GridOrder.DisplayLayout.Override.BorderStyleSummaryValue = Infragistics.Win.UIElementBorderStyle.None;
			this.GridOrder.DisplayLayout.Override.BorderStyleTemplateAddRow = Infragistics.Win.UIElementBorderStyle.None;
			appearance5.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
			appearance5.BorderColor3DBase = System.Drawing.Color.FromArgb(210, 210, 210);
			this.GridOrder.DisplayLayout.Override.HeaderAppearance = appearance5;
			this.GridOrder.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance14.ForeColor = System.Drawing.Color.FromArgb(87, 87, 87);
			this.GridOrder.DisplayLayout.Override.RowAppearance = appearance14;
			this.GridOrder.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.GridOrder.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.GridOrder.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.GridOrder.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
			appearance44.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
			scrollBarLook1.Appearance = appearance44;
			appearance60.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
			appearance60.BackColor2 = System.Drawing.Color.FromArgb(210, 210, 210);
			appearance60.BorderColor = System.Drawing.Color.Transparent;
			appearance60.BorderColor3DBase = System.Drawing.Color.Transparent;
			scrollBarLook1.TrackAppearance = appearance60;
			this.GridOrder.DisplayLayout.ScrollBarLook = scrollBarLook1;
			this.GridOrder.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.GridOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GridOrder.Location = new System.Drawing.Point(112, 28);
			this.GridOrder.Name = "GridOrder";
			this.GridOrder.Size = new System.Drawing.Size(368, 88);
			this.GridOrder.SupportThemes = false;
			this.GridOrder.TabIndex = 10;
			this.GridOrder.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GridOrder_AfterCellUpdate);
			this.GridOrder.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.GridOrder_InitializeLayout);
			this.GridOrder.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.GridOrder_BeforeCellActivate);
			this.GridOrder.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.GridOrder_BeforeCellUpdate);
			this.GridOrder.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GridOrder_ClickCellButton);
			// 
			// DataSourceOrder
			// 
			ultraDataColumn3.DataType = typeof(uint);
			this.DataSourceOrder.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
			this.DataSourceOrder.CellDataRequested += new Infragistics.Win.UltraWinDataSource.CellDataRequestedEventHandler(this.DataSourceOrder_CellDataRequested);
			// 
			// nCopias
			// 
			this.nCopias.Location = new System.Drawing.Point(144, 2);
			this.nCopias.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.nCopias.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nCopias.Name = "nCopias";
			this.nCopias.Size = new System.Drawing.Size(55, 20);
			this.nCopias.TabIndex = 11;
			this.nCopias.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// cmbPapel
			// 
			this.cmbPapel.Location = new System.Drawing.Point(0, 0);
			this.cmbPapel.Name = "cmbPapel";
			this.cmbPapel.Size = new System.Drawing.Size(144, 21);
			this.cmbPapel.TabIndex = 12;
			this.cmbPapel.Text = "Papel";
			// 
			// cmbAjuste
			// 
			this.cmbAjuste.Location = new System.Drawing.Point(219, 2);
			this.cmbAjuste.Name = "cmbAjuste";
			this.cmbAjuste.Size = new System.Drawing.Size(67, 21);
			this.cmbAjuste.TabIndex = 13;
			this.cmbAjuste.Text = "Ajuste";
			// 
			// cmdAñadir
			// 
			appearance61.BackColor = System.Drawing.Color.DarkGreen;
			appearance61.BackColor2 = System.Drawing.Color.LimeGreen;
			appearance61.FontData.BoldAsString = "True";
			appearance61.ForeColor = System.Drawing.Color.White;
			this.cmdAñadir.Appearance = appearance61;
			this.cmdAñadir.BackColor = Color.Transparent;
			this.cmdAñadir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPButton;
			this.cmdAñadir.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdAñadir.Location = new System.Drawing.Point(286, 2);
			this.cmdAñadir.Name = "cmdAñadir";
			this.cmdAñadir.ShowFocusRect = false;
			this.cmdAñadir.ShowOutline = false;
			this.cmdAñadir.Size = new System.Drawing.Size(80, 20);
			this.cmdAñadir.SupportThemes = false;
			this.cmdAñadir.TabIndex = 14;
			this.cmdAñadir.Text = "Aceptar";
			this.cmdAñadir.Click += new System.EventHandler(this.cmdAñadir_Click);
			// 
			// panel
			// 
			this.panel.BackColor = Color.Transparent;
			this.panel.Controls.Add(this.cmbPapel);
			this.panel.Controls.Add(this.nCopias);
			this.panel.Controls.Add(this.cmbAjuste);
			this.panel.Controls.Add(this.cmdAñadir);
			this.panel.Location = new System.Drawing.Point(112, 76);
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size(368, 24);
			this.panel.TabIndex = 15;
			// 
			// cmdPedirCopias
			// 
			appearance91 = new Infragistics.Win.Appearance();
			appearance91.BackColor = System.Drawing.Color.DarkGreen;
			appearance91.BackColor2 = System.Drawing.Color.LimeGreen;
			appearance91.FontData.BoldAsString = "True";
			appearance91.ForeColor = System.Drawing.Color.White;
			this.cmdPedirCopias.Appearance = appearance91;
			this.cmdPedirCopias.BackColor = Color.Transparent;
			this.cmdPedirCopias.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPButton;
			this.cmdPedirCopias.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdPedirCopias.Location = new System.Drawing.Point(116, 4);
			this.cmdPedirCopias.Name = "cmdPedirCopias";
			this.cmdPedirCopias.ShowFocusRect = false;
			this.cmdPedirCopias.ShowOutline = false;
			this.cmdPedirCopias.Size = new System.Drawing.Size(136, 20);
			this.cmdPedirCopias.SupportThemes = false;
			this.cmdPedirCopias.TabIndex = 16;
			this.cmdPedirCopias.Text = "Pedir copias";
			this.cmdPedirCopias.WrapText = false;
			this.cmdPedirCopias.Click += new System.EventHandler(this.cmdPedirCopias_Click);
			// 
			// Picture
			// 
			appearance8.BorderColor = System.Drawing.Color.Black;
			this.Picture.Appearance = appearance8;
			this.Picture.BackColor = System.Drawing.Color.White;
			this.Picture.BorderShadowColor = System.Drawing.Color.Empty;
			this.Picture.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.Picture.Location = new System.Drawing.Point(8, 8);
			this.Picture.Name = "Picture";
			this.Picture.Size = new System.Drawing.Size(99, 99);
			this.Picture.TabIndex = 17;
			// 
			// iDeskPrintChartControl2
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (233)), ((System.Byte) (233)), ((System.Byte) (233)));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.ultraNumericEditor1);
			this.Controls.Add(this.Picture);
			this.Controls.Add(this.cmdPedirCopias);
			this.Controls.Add(this.panel);
			this.Controls.Add(this.GridOrder);
			this.Controls.Add(this.LabelPictureName);
			this.Controls.Add(this.LabelTotalPrice);
			this.Controls.Add(this.LabelTotalCopias);
			this.Name = "iDeskPrintChartControl2";
			this.Size = new System.Drawing.Size(488, 136);
			this.Enter += new System.EventHandler(this.iDeskPrintChartControl2_Enter);
			this.MouseEnter += new System.EventHandler(this.iDeskPrintChartControl2_MouseEnter);
			this.Leave += new System.EventHandler(this.iDeskPrintChartControl2_Leave);
			this.MouseLeave += new System.EventHandler(this.iDeskPrintChartControl2_MouseLeave);
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridOrder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DataSourceOrder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nCopias)).EndInit();
			this.panel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
        // eventos a los que nos podemos suscribir
        #region eventos
        /// <summary>
        /// Declares a delegate to listen to the picture events (delete, select, unselect)
        /// </summary>
        public delegate void OnDeletePicture(fenvavik.ProfessionalAlbumModel.ImageDisplayInfo idi);
        /// <summary>
        /// Fires when the Delete button is clicked
        /// </summary>
        public event OnDeletePicture DeletePicture;
        /// <summary>
        /// Fires when this product is selected by the user
        /// </summary>
        public event OnDeletePicture SelectPicture;
        /// <summary>
        /// Fires when this product is disselected
        /// </summary>
        public event OnDeletePicture UnSelectPicture;
        /// <summary>
        /// Declares a delegate to listen to the edit product events
        /// </summary>
        public delegate void ONModifyProduct(fenvavik.ProfessionalAlbumModel.ImageDisplayInfo idi, fenvavik.ProductModel.Products.Print print, fenvavik.ProductModel.ProductAdjust ajuste, int cantidad);
        /// <summary>
        /// Fires when a product is edited
        /// </summary>
        public event ONModifyProduct OnModifyProduct;
        /// <summary>
        /// Declares a delegate to listen to the delete product event
        /// </summary>
        public delegate void ONDeleteProduct(fenvavik.ProfessionalAlbumModel.ImageDisplayInfo idi, fenvavik.ProductModel.Products.Print print, fenvavik.ProductModel.ProductAdjust ajuste);
        /// <summary>
        /// Fires when the delete product button has been pressed
        /// </summary>
        public event ONDeleteProduct OnDeleteProduct;
        /// <summary>
        /// Fires when a paper copy number has been modified
        /// </summary>
        public event ONModifyProduct OnChangeProductCopies;
        #endregion
        /// <summary>
        /// Adjusts the container location depending on the number of orders to see them all
        /// </summary>
        public void ReposicionarDataGrid()
        {
            //cambiamos el tamaño al grid dependiendo del numero de pedidos
            EditProduct(this.m_edit);
        }
        /// <summary>
        /// Enables product edition
        /// </summary>
        /// <param name="habilitar"></param>
        private void EditProduct(bool habilitar)
        {
            // In edit mode the grid shows even with no rows, as a 23-pixel header above the add
            // panel.
            if (habilitar)
            {
                panel.Visible = true;
                panel.Enabled = true;
                ModificarPosicion(true);
                this.GridOrder.Visible = true;
            }
            else
            {
                panel.Visible = false;
                panel.Enabled = false;
                ModificarPosicion(false);
                // Outside edit mode an empty order list hides the grid, leaving only the thumbnail
                // and the button.
                if (this.GridOrder.Rows.Count == 0)
                {
                    this.GridOrder.Visible = false;
                }
                else
                {
                    this.GridOrder.Visible = true;
                }
            }
        }
        /// <summary>
        /// Selects the product
        /// </summary>
        /// <param name="sel">true if it is selected, fals if not</param>
        private void Seleccionar(bool sel)
        {
            // The flag and Idi.Selected are updated before the event fires, so handlers already
            // see the new state.
            this.m_bChecked = sel;
            this.Idi.Selected = sel;
            ModificarColor(sel);
            if (sel)
            {
                if (SelectPicture != null)
                {
                    SelectPicture(this.Idi);
                }
            }
            else
            {
                if (this.UnSelectPicture != null)
                {
                    UnSelectPicture(this.Idi);
                }
            }
        }
        /// <summary>
        /// Paints differently this object depending on if it is selected or not
        /// </summary>
        /// <param name="sel">.</param>
        private void ModificarColor(bool sel)
        {
            if (sel)
            {
                // m_imageSel and m_imageDes come from embedded resources loaded in Inicializar;
                // until Selected is first set, the designer background stays.
                this.BackgroundImage = m_imageSel;
            }
            else
            {
                this.BackgroundImage = m_imageDes;
            }
        }
        /// <summary>
        /// relocation of the controls according to his items.
        /// </summary>
        /// <param name="sel"></param>
        private void ModificarPosicion(bool sel)
        {
            int numPedidos = 0;
            int movimiento = 0;
            // Grid height is the 23-pixel header plus 17 pixels per row, for up to three rows: 0
            // rows gives 23, 1 gives 40, 2 gives 57, and 3 or more give 74.
            int alto = 23; //alto del gridorder cuando no hay elementos dentro.
            //23 se refiere a la altura de la cabecera del grid
            numPedidos = GridOrder.Rows.Count;
            switch (numPedidos)
            {
                case 0:
                    {
                        alto = 23;
                        break;
                    }
                case 1:
                    {
                        alto = 40;
                        break;
                    }
                case 2:
                    {
                        alto = 57;
                        break;
                    }
                default:
                    {
                        alto = 74;
                        break;
                    }
            }
            // In edit mode with three or more rows the height drops back to 57 and the add button
            // and adjust combo move 14 pixels left. Example: 4 rows while editing gives height 57,
            // panel top 28 + 57 + 2 = 87, and the add button at 286 - 14 = 272.
            if (sel && numPedidos > 2)
            {
                alto = 57;
                movimiento = -14;
            }
            this.GridOrder.Top = 28;
            this.GridOrder.Height = alto;
            // The panel always sits 2 pixels below the grid, so it follows the grid's new height.
            this.panel.Top = this.GridOrder.Top + this.GridOrder.Height + 2;
            this.cmdAñadir.Left = this.m_AnadirLeft + movimiento;
            this.cmbAjuste.Left = this.m_AdjustLeft + movimiento;
        }
        /// <summary>
        /// Unlike the height and width of the panels, we need to store the coordinate origin globally and not through the resizing. For this purpose
        /// we use this function to store the sizes
        /// </summary>
        private void ObtenerTamaños()
        {
            // Runs once from Inicializar while the controls are still at their designer positions.
            m_rcGrid.Location = this.GridOrder.Location;
            m_rcGrid.Size = this.GridOrder.Size;
            m_rcPanel.Location = this.panel.Location;
            m_rcPanel.Size = this.panel.Size;
            // These two values are the base that ModificarPosicion offsets from; they must be
            // captured before any layout pass moves the controls.
            m_AnadirLeft = this.cmdAñadir.Left;
            m_AdjustLeft = this.cmbAjuste.Left;
        }
        /// <summary>
        /// We have a combobox with all the avaliable pricelists
        /// </summary>
        private void RellenarPrints()
        {
            //una vez cargados los prints, los ordenamos
            ArrayList temp = new ArrayList();
            bool actualized = false;
            // Clearing first means setting Prints again replaces the list and does not append to
            // it.
            cmbPapel.Items.Clear();
            //se recuperan los prints de esta foto
            //copiar los prints a una hash ordenada por el campo orden.
            if (m_prints != null && m_prints.Count > 0)
            {
                Hashtable prints = OrdenarPrints(m_prints);
                // The table has been rekeyed by Orden; its values are copied to a list and then
                // added to the combo from last to first.
                foreach (Print aPrint in prints.Values)
                {
                    temp.Add(aPrint);
                }
                for (int i = temp.Count - 1; i > -1; i--)
                {
                    cmbPapel.Items.Add(temp[i]);
                }
                actualized = true;
            }
            // Without prints the combo is disabled, so IsCorrect fails and adding an order shows
            // the warning instead.
            this.cmbPapel.Enabled = actualized;
            if (actualized)
            {
                //se selecciona el primero
                cmbPapel.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Orders the product lists to show the lowest first
        /// </summary>
        /// <param name="des"></param>
        /// <returns></returns>
        private Hashtable OrdenarPrints(Hashtable des)
        {
            // Keys the prints by their Orden value; two prints with the same Orden make
            // Hashtable.Add throw an ArgumentException.
            Hashtable copiar = new Hashtable();
            foreach (Print print in des.Values)
            {
                copiar.Add(print.Orden, print);
            }
            return copiar;
        }
        /// <summary>
        /// We fill in the adjust box
        /// </summary>
        private void RellenarAjustes()
        {
            bool actuali = false;
            this.cmbAjuste.Items.Clear();
            if (this.m_adjust != null && m_adjust.Length > 0)
            {
                // The combo shows each adjust by its ToString(), which is also the text
                // ObtenerAjuste later matches against the grid.
                this.cmbAjuste.Items.AddRange(this.m_adjust);
                actuali = true;
            }
            this.cmbAjuste.Enabled = actuali;
            if (actuali)
            {
                cmbAjuste.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Adds an order with the selected paper, adjust and copies
        /// </summary>
        private void AñadirInterno()
        {
            Print papel = null;
            ProductAdjust ajuste = null;
            int copias = 0;
            // Both combos need a selection; otherwise the localized warning is shown when a
            // message controller was set, and nothing is raised.
            if (!this.IsCorrect())
            {
                if (m_iDeskMsj != null)
                {
                    m_iDeskMsj.ShowMessage(this, m_Dicionary.LocaleNonProductAndAdjust, MessageType.MessageBoxYes, m_Dicionary.LocaleYes);
                }
                return;
            }
            ajuste = (ProductAdjust)this.cmbAjuste.SelectedItem;
            papel = (Print)this.cmbPapel.SelectedItem;
            // nCopias is limited to 1..99999 by the designer, so the decimal-to-int cast cannot
            // overflow.
            copias = (int)this.nCopias.Value;
            // Only the event is raised; the grid gets a new row only when AddDataToChart is
            // called.
            if (OnModifyProduct != null)
            {
                OnModifyProduct(this.Idi, papel, ajuste, copias);
            }
            //ocultamos el panelProduct
            m_edit = false;
            // The panel closes after a valid add; after a failed check it stays open.
            EditProduct(m_edit);
        }
        /// <summary>
        /// Checks for data consistency
        /// </summary>
        /// <returns></returns>
        private bool IsCorrect()
        {
            bool correcto = false;
            // SelectedIndex is -1 when a combo has no items or no selection.
            if (this.cmbAjuste.SelectedIndex > -1 && this.cmbPapel.SelectedIndex > -1)
            {
                correcto = true;
            }
            return correcto;
        }
        /// <summary>
        /// changes the description language
        /// </summary>
        private void PonerIdioma()
        {
            // With no dictionary the Spanish designer captions and the default subtotal format
            // stay.
            if (m_Dicionary != null)
            {
                this.cmdPedirCopias.Text = m_Dicionary.LocalePedirCopias;
                this.cmdAñadir.Text = m_Dicionary.LocaleAñadir;
                localeSubtotalCopies = m_Dicionary.LocaleSubtotalCopies;
                // Read by AddDataToChart for each new row's button text; rows added earlier keep
                // their old text.
                m_strEliminar = m_Dicionary.LocaleEliminar;
                // The column keys must match the ones declared in InitializeComponent; indexing a
                // missing key throws.
                this.GridOrder.DisplayLayout.Bands[0].Columns["Price"].Header.Caption = m_Dicionary.LocalePrecio;
                this.GridOrder.DisplayLayout.Bands[0].Columns["Paper"].Header.Caption = m_Dicionary.LocaleTamaño;
                this.GridOrder.DisplayLayout.Bands[0].Columns["Adjust"].Header.Caption = m_Dicionary.LocaleAjuste;
                this.GridOrder.DisplayLayout.Bands[0].Columns["Copies"].Header.Caption = m_Dicionary.LocaleCopias;
                this.GridOrder.DisplayLayout.Bands[0].Columns["Eliminar2"].Header.Caption = m_Dicionary.LocaleAccion;
            }
        }
        /// <summary>
        /// We initialize it
        /// </summary>
        private void Inicializar()
        {
            // Both colors are overwritten here, whatever the designer set.
            m_cColorDes = Color.FromArgb(143, 143, 143);
            m_cColorSel = System.Drawing.Color.ForestGreen;
            //tamaños
            ObtenerTamaños();
            //fin tamaños
            //precios
            RellenarPrints();
            RellenarAjustes();
            //fin precios
            PonerIdioma();
            // Starts closed; the grid has no rows yet, so it is hidden too.
            EditProduct(false);
            UpdateSubtotals();
            // The resource names must match exactly; if one is missing, GetManifestResourceStream
            // returns null and the Bitmap constructor throws, so construction fails.
            m_imageDes = new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("fenvavik.iDesk.Imagenes.controldesc.jpg"));
            m_imageSel = new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("fenvavik.iDesk.Imagenes.controlselc.jpg"));
        }
        /// <summary>
        /// Sets subtotals
        /// </summary>
        private void UpdateSubtotals()
        {
            // A total of zero or less hides the label. With the default format, rows of 3 and 2
            // copies show "Subtotal Copias: 5".
            if (this.subtotalCopies > 0)
            {
                this.LabelTotalCopias.Text = string.Format(localeSubtotalCopies, this.subtotalCopies);
                this.LabelTotalCopias.Visible = true;
            }
            else
            {
                this.LabelTotalCopias.Visible = false;
                this.LabelTotalCopias.Text = "";
            }
        }
        /// <summary>
        /// Appends one order row with values in the data source's column order: IdPaper, Paper,
        /// Copies, Price, Adjust, Eliminar2. Paper and adjust must equal the ToString() of a Print
        /// in Prints and of a ProductAdjust in Ajustes; otherwise deleting or editing that row
        /// raises no event. Always returns 1.
        /// </summary>
        public int AddDataToChart(string productKey, string product, int copies, double price, string adjust)
        {
            object[] valor = new object[6];
            valor[0] = productKey;
            valor[1] = product;
            valor[2] = copies;
            // Invariant culture keeps a dot as the decimal separator whatever the system locale:
            // 2.5 becomes "2.5€" and 1.0 becomes "1€". The Price cell therefore holds text, not a
            // number.
            valor[3] = string.Format("{0}€", price.ToString(System.Globalization.CultureInfo.InvariantCulture));
            valor[4] = adjust;
            valor[5] = m_strEliminar;
            // Subtotals only grow here; only DeleteAll sets them back to zero.
            this.subtotalCopies += copies;
            this.subtotalPrice += price;
            UpdateSubtotals();
            this.DataSourceOrder.Rows.Add(valor);
            // Re-runs the layout so the grid height follows the new row count.
            EditProduct(m_edit);
            return 1;
        }
        /// <summary>
        /// It removes all elements and resets the subtotals.
        /// </summary>
        public void DeleteAll()
        {
            // Layout is not redone here; the grid keeps its height and visibility until
            // ReposicionarDataGrid, AddDataToChart or Edit runs again.
            this.DataSourceOrder.Rows.Clear();
            this.subtotalCopies = 0;
            this.subtotalPrice = 0;
            UpdateSubtotals();
        }
        private void iDeskPrintChartControl2_MouseLeave(object sender, System.EventArgs e)
        {
        }
        private void iDeskPrintChartControl2_MouseEnter(object sender, System.EventArgs e)
        {
        }
        private void Picture_DoubleClick(object sender, System.EventArgs e)
        {
        }
        // eventos del formulario
        private void cmdAñadir_Click(object sender, System.EventArgs e)
        {
            //añadimos el precio
            AñadirInterno();
            // The pickers reset even when AñadirInterno rejected the input, so a failed attempt
            // also loses the user's choices.
            if (cmbPapel.Items.Count > 0)
            {
                cmbPapel.SelectedIndex = 0;
            }
            if (cmbAjuste.Items.Count > 0)
            {
                cmbAjuste.SelectedIndex = 0;
            }
            nCopias.Value = 1;
        }
        private void iDeskPrintChartControl2_Enter(object sender, System.EventArgs e)
        {
        }
        private void iDeskPrintChartControl2_Leave(object sender, System.EventArgs e)
        {
        }
        private void Picture_Click(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Activation is cancelled for every column but Copies, so no other cell can take focus or
        /// be edited.
        /// </summary>
        private void GridOrder_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            //solo editar las copias
            if (e.Cell.Column.Key != "Copies")
            {
                e.Cancel = true;
                return;
            }
        }
        /// <summary>
        /// Finds a print among the array to check it given a string
        /// </summary>
        /// <param name="strpapel"></param>
        /// <returns></returns>
        private Print ObtenerPrint(string strpapel)
        {
            Print print = null;
            // Matches by display text, not identity; without a break, when several prints share
            // the same text the last one enumerated wins.
            if (m_prints != null && m_prints.Count > 0)
            {
                foreach (Print aPrint in m_prints.Values)
                {
                    if (aPrint.ToString() == strpapel)
                    {
                        print = aPrint;
                    }
                }
            }
            return print;
        }
        /// <summary>
        /// Finds an adjust among the array to check it given a string.
        /// </summary>
        /// <param name="strAjuste"></param>
        /// <returns></returns>
        private ProductAdjust ObtenerAjuste(string strAjuste)
        {
            ProductAdjust aj = null;
            bool encontrado = false;
            if (this.m_adjust != null && this.m_adjust.Length > 0)
            {
                // Stops at the first adjust whose text matches; returns null when none does or
                // when Ajustes was never set.
                for (int i = 0; i < m_adjust.Length && !encontrado; i++)
                {
                    if (m_adjust[i].ToString() == strAjuste)
                    {
                        encontrado = true;
                        aj = this.m_adjust[i];
                    }
                }
            }
            return aj;
        }
        private void cmdPedirCopias_Click(object sender, System.EventArgs e)
        {
            // The button toggles the add panel open and closed.
            this.m_edit = !m_edit;
            EditProduct(this.m_edit);
        }
        private void DataSourceOrder_CellDataRequested(object sender, Infragistics.Win.UltraWinDataSource.CellDataRequestedEventArgs e)
        {
        }
        private void GridOrder_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }
        /// <summary>
        /// Fires when the delete product button is pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridOrder_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            Print print = null;
            ProductAdjust ajuste = null;
            string strPapel = "";
            string strAjuste = "";
            // Only the Eliminar2 button column reacts. The row stays in the grid; the host
            // receives the print and adjust and decides what to do.
            if (e.Cell.Column.Key == "Eliminar2")
            {
                strAjuste = (string)e.Cell.Row.Cells["Adjust"].Value;
                strPapel = (string)e.Cell.Row.Cells["Paper"].Value;
                print = this.ObtenerPrint(strPapel);
                ajuste = this.ObtenerAjuste(strAjuste);
                // If either text matches nothing in the current lists, the click is silently
                // ignored.
                if (print != null && ajuste != null)
                {
                    if (OnDeleteProduct != null)
                    {
                        OnDeleteProduct(this.Idi, print, ajuste);
                    }
                }
            }
        }
        private void GridOrder_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
            //actualiza aqui la celda
            if (e.Cell.Column.Key == "Copies")
            {
                try
                {
                    // Convert.ToInt32 returns 0 for null, so an empty value is rejected by the
                    // zero check below. Text such as "abc" throws FormatException and is rejected
                    // by the catch.
                    int valor = Convert.ToInt32(e.NewValue);
                    if (valor == 0)
                    {
                        e.Cancel = true;
                    }
                }
                catch
                {
                    e.Cancel = true;
                    return;
                }
                return;
            }
            else
            {
                // Every column other than Copies refuses updates, so Paper, Price and Adjust stay
                // as AddDataToChart wrote them.
                e.Cancel = true;
                return;
            }
        }

        private void GridOrder_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Runs only after BeforeCellUpdate has accepted a nonzero Copies value.
            if (e.Cell.Column.Key == "Copies")
            {
                string strAjuste = (string)e.Cell.Row.Cells["Adjust"].Value;
                string strPapel = (string)e.Cell.Row.Cells["Paper"].Value;
                Print print = this.ObtenerPrint(strPapel);
                ProductAdjust ajuste = this.ObtenerAjuste(strAjuste);
                if (print != null && ajuste != null)
                {
                    if (OnChangeProductCopies != null)
                    {
                        // Passes the new count, not the difference; subtotalCopies is not updated
                        // here, so the label keeps the old total until the host adds the rows
                        // again.
                        OnChangeProductCopies(this.Idi, print, ajuste, Convert.ToInt32(e.Cell.Value));
                    }
                }
            }
        }
    }
}
