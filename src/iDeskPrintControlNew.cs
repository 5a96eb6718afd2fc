/*
 * A WinForms user control that lays out a print-order screen. The screen has a header and a footer
 * with two buttons. Its left panel holds a copy counter and two popup pickers, its centre panel
 * receives dragged images, and its right panel shows a picture browser. Pictures enter the browser
 * through ButtonAddMore_Click, which copies TIFF files to JPEG in a temporary folder and then
 * replaces selectPicturesViewControl1.Paths. Dropping an ImageDisplayInfo[] on pnlCopies passes
 * that array to the ItemsDroped subscribers and clears the browser selection. Locale and Message
 * are read whenever a file fails to convert, and ImProc is read when GDI+ cannot open a TIFF.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using fenvavik.CommonControls;
using fenvavik.OrderModel;
using fenvavik.ProductModel;
using System.IO;
using fenvavik.utils;
using fenvavik.utils.Image;
using fenvavik.ProfessionalAlbumModel;
using fenvavik.utils.BatchProcessor;
using System.Collections;
using Leadtools;

namespace fenvavik.iDesk
{
    public class iDeskPrintControlNew : UserControl
    {


        /// <summary>
        /// Supplies LocaleError1 and LocaleError2, the text that ButtonAddMore_Click wraps around
        /// the list of files that failed to convert.
        /// </summary>
        iDeskPrintLocalization locale;
        public iDeskPrintLocalization Locale { get { return locale; } set { locale = value; } }



        /// <summary>
        /// Crea un nuevo control de impresión
        /// </summary>
        public iDeskPrintControlNew()
        {
            InitializeComponent();
            // Esto se añade para evitar parpadeo y mejorar el rendimiento.
            SetStyle(ControlStyles.DoubleBuffer, true);
            // AllPaintingInWmPaint skips the separate background-erase message, so DoubleBuffer
            // can paint each frame in one pass off screen.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // ResizeRedraw invalidates the whole control on every resize, not just the newly
            // exposed strip.
            SetStyle(ControlStyles.ResizeRedraw, true);
        }
        protected override void Dispose(bool disposing)
        {
            // components owns the layout managers, popup containers and button styles that were
            // built with this.components; the child controls themselves are released by
            // base.Dispose.
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }


        #region Designer Code
        /// <summary>
        /// Builds the control tree. Docking runs in reverse order of Controls.Add, so TopPanel
        /// (added last) docks first, then BottomPanel, and pnlMain fills what remains. Three popup
        /// containers show pnlPrintType, pnlMarginType and pnlTree under ultraDropDownButton1, 2
        /// and 3. ufmCopiesManager flows the children of pnlCopies with 7-pixel gaps. The drag and
        /// click events used below are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(iDeskPrintControlNew));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            this.LabelInfo = new System.Windows.Forms.Label();
            this.ButtomRemoveCopies = new fenvavik.CommonControls.iDeskInfraButtonStyle3(this.components);
            this.ButtonAddCopies = new fenvavik.CommonControls.iDeskInfraButtonStyle3(this.components);
            this.ComboAdjustments = new System.Windows.Forms.ComboBox();
            this.LabelAdjust = new System.Windows.Forms.Label();
            this.Copies = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.LabelCopies = new System.Windows.Forms.Label();
            this.ComboPaper = new System.Windows.Forms.ComboBox();
            this.LabelPaper = new System.Windows.Forms.Label();
            this.LabelImages = new Infragistics.Win.Misc.UltraLabel();
            this.LabelImagesTotal = new Infragistics.Win.Misc.UltraLabel();
            this.LabelCopias = new Infragistics.Win.Misc.UltraLabel();
            this.LabelPrice = new Infragistics.Win.Misc.UltraLabel();
            this.LabelCopiasTotales = new Infragistics.Win.Misc.UltraLabel();
            this.LabelPrecioTotal = new Infragistics.Win.Misc.UltraLabel();
            this.ButtonRight1 = new fenvavik.CommonControls.ButtonIDeskNew();
            this.ButtonRight2 = new fenvavik.CommonControls.ButtonIDeskNew();
            this.BottomPanel = new fenvavik.CommonControls.PanelEx();
            this.pnlButtonSeparator2 = new fenvavik.CommonControls.PanelEx();
            this.pnlButtonSeparator1 = new fenvavik.CommonControls.PanelEx();
            this.pnlHorizontalLineBottom = new System.Windows.Forms.Panel();
            this.TopPanel = new fenvavik.CommonControls.BorderPanel();
            this.TopPanelPictureRight = new System.Windows.Forms.PictureBox();
            this.pnlHorizontalLineTop = new System.Windows.Forms.Panel();
            this.TopPanelLeftLogo = new System.Windows.Forms.PictureBox();
            this.lblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ufmCopiesManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.pnlCopies = new fenvavik.CommonControls.PanelEx();
            this.pnlPrintType = new System.Windows.Forms.Panel();
            this.pnlApplyAll = new fenvavik.CommonControls.PanelIDesk();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblPaperFormat = new Infragistics.Win.Misc.UltraLabel();
            this.ultraDropDownButton2 = new Infragistics.Win.Misc.UltraDropDownButton();
            this.ultraPopupControlContainer2 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.pnlMarginType = new System.Windows.Forms.Panel();
            this.ultraDropDownButton1 = new Infragistics.Win.Misc.UltraDropDownButton();
            this.ultraPopupControlContainer1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.btnDecrementCopies = new Infragistics.Win.Misc.UltraButton();
            this.btnIncrementCopies = new Infragistics.Win.Misc.UltraButton();
            this.lblPrintInfo = new Infragistics.Win.Misc.UltraLabel();
            this.lblApplyToAll = new Infragistics.Win.Misc.UltraLabel();
            this.pnlHorizontalLineRight = new System.Windows.Forms.Panel();
            this.pnlHorizontalLineMiddleLeft = new System.Windows.Forms.Panel();
            this.pnlProductsContainer = new System.Windows.Forms.Panel();
            this.pnlProducts = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pblCopiesBorder = new fenvavik.CommonControls.PanelIDesk();
            this.pnlCopiasTittle = new System.Windows.Forms.Panel();
            this.pnlHorizontalLineLeft = new System.Windows.Forms.Panel();
            this.pnlMain = new fenvavik.CommonControls.PanelEx();
            this.splitterLeftPanel = new System.Windows.Forms.Splitter();
            this.splitRightPanel = new System.Windows.Forms.Splitter();
            this.pnlSelectPictures = new System.Windows.Forms.Panel();
            this.selectPicturesViewControl1 = new fenvavik.utils.SelectPicturesViewControl();
            this.pnlImageViewer = new System.Windows.Forms.Panel();
            this.pnlTree = new System.Windows.Forms.Panel();
            this.treeControl = new fenvavik.utils.SelectPicturesBrowser();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ButtonAddMore = new fenvavik.CommonControls.iDeskInfraButtonStyle3(this.components);
            this.ultraDropDownButton3 = new Infragistics.Win.Misc.UltraDropDownButton();
            this.ultraPopupControlContainer3 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.ultraFlowLayoutManager2 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.ultraFlowLayoutManager3 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.uflmProducts = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.uflmPrintTypes = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.uflmMarginTypes = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.ultraFlowLayoutManager5 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Copies)).BeginInit();
            this.BottomPanel.SuspendLayout();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ufmCopiesManager)).BeginInit();
            this.pnlApplyAll.SuspendLayout();
            this.pnlProductsContainer.SuspendLayout();
            this.pblCopiesBorder.SuspendLayout();
            this.pnlCopiasTittle.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlSelectPictures.SuspendLayout();
            this.pnlTree.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uflmProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uflmPrintTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uflmMarginTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager5)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelInfo
            // 
            this.LabelInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelInfo.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.LabelInfo.ForeColor = System.Drawing.Color.FromArgb(77, 95, 105);
            this.LabelInfo.Location = new System.Drawing.Point(202, 9);
            this.LabelInfo.Name = "LabelInfo";
            this.LabelInfo.Size = new System.Drawing.Size(553, 34);
            this.LabelInfo.TabIndex = 13;
            this.LabelInfo.Text = "Añade copias a tu pedido presionando en el botón AÑADIR COPIAS de cada foto. O si deseas haz un pedido general para todas tus fotos usando éste control.";
            this.LabelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ButtomRemoveCopies
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 10F;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(77, 95, 105);
            this.ButtomRemoveCopies.Appearance = appearance1;
            this.ButtomRemoveCopies.BackColor = System.Drawing.Color.Transparent;
            this.ButtomRemoveCopies.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)14;
            this.ButtomRemoveCopies.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtomRemoveCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BorderColor = System.Drawing.Color.Transparent;
            this.ButtomRemoveCopies.HotTrackAppearance = appearance2;
            this.ButtomRemoveCopies.HotTracking = true;
            this.ButtomRemoveCopies.ImageSize = new System.Drawing.Size(33, 28);
            this.ButtomRemoveCopies.Location = new System.Drawing.Point(16, 154);
            this.ButtomRemoveCopies.Name = "ButtomRemoveCopies";
            this.ButtomRemoveCopies.ShapeImage = ((System.Drawing.Image)(resources.GetObject("ButtomRemoveCopies.ShapeImage")));
            this.ButtomRemoveCopies.ShowFocusRect = false;
            this.ButtomRemoveCopies.ShowOutline = false;
            this.ButtomRemoveCopies.Size = new System.Drawing.Size(234, 29);
            this.ButtomRemoveCopies.SupportThemes = false;
            this.ButtomRemoveCopies.TabIndex = 11;
            this.ButtomRemoveCopies.Text = "Eliminar";
            this.ButtomRemoveCopies.Visible = false;
            // 
            // ButtonAddCopies
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 10F;
            appearance3.ForeColor = System.Drawing.Color.FromArgb(77, 95, 105);
            this.ButtonAddCopies.Appearance = appearance3;
            this.ButtonAddCopies.BackColor = System.Drawing.Color.Transparent;
            this.ButtonAddCopies.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)14;
            this.ButtonAddCopies.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonAddCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance4.BorderColor = System.Drawing.Color.Transparent;
            this.ButtonAddCopies.HotTrackAppearance = appearance4;
            this.ButtonAddCopies.HotTracking = true;
            this.ButtonAddCopies.ImageSize = new System.Drawing.Size(33, 28);
            this.ButtonAddCopies.Location = new System.Drawing.Point(16, 122);
            this.ButtonAddCopies.Name = "ButtonAddCopies";
            this.ButtonAddCopies.ShapeImage = ((System.Drawing.Image)(resources.GetObject("ButtonAddCopies.ShapeImage")));
            this.ButtonAddCopies.ShowFocusRect = false;
            this.ButtonAddCopies.ShowOutline = false;
            this.ButtonAddCopies.Size = new System.Drawing.Size(234, 29);
            this.ButtonAddCopies.SupportThemes = false;
            this.ButtonAddCopies.TabIndex = 10;
            this.ButtonAddCopies.Text = "Agregar";
            this.ButtonAddCopies.Click += new System.EventHandler(this.ButtonAddCopies_Click);
            // 
            // ComboAdjustments
            // 
            this.ComboAdjustments.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboAdjustments.Enabled = false;
            this.ComboAdjustments.Location = new System.Drawing.Point(136, 231);
            this.ComboAdjustments.Name = "ComboAdjustments";
            this.ComboAdjustments.Size = new System.Drawing.Size(79, 26);
            this.ComboAdjustments.TabIndex = 9;
            this.ComboAdjustments.Visible = false;
            // 
            // LabelAdjust
            // 
            this.LabelAdjust.BackColor = System.Drawing.Color.Transparent;
            this.LabelAdjust.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAdjust.ForeColor = System.Drawing.Color.Silver;
            this.LabelAdjust.Location = new System.Drawing.Point(136, 202);
            this.LabelAdjust.Name = "LabelAdjust";
            this.LabelAdjust.Size = new System.Drawing.Size(62, 20);
            this.LabelAdjust.TabIndex = 8;
            this.LabelAdjust.Text = "Ajuste";
            this.LabelAdjust.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelAdjust.Visible = false;
            // 
            // Copies
            // 
            this.Copies.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Copies.Location = new System.Drawing.Point(80, 94);
            this.Copies.Name = "Copies";
            this.Copies.PromptChar = ' ';
            this.Copies.Size = new System.Drawing.Size(57, 24);
            this.Copies.TabIndex = 7;
            // 
            // LabelCopies
            // 
            this.LabelCopies.BackColor = System.Drawing.Color.Transparent;
            this.LabelCopies.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCopies.ForeColor = System.Drawing.Color.FromArgb(77, 95, 105);
            this.LabelCopies.Location = new System.Drawing.Point(16, 96);
            this.LabelCopies.Name = "LabelCopies";
            this.LabelCopies.Size = new System.Drawing.Size(57, 15);
            this.LabelCopies.TabIndex = 6;
            this.LabelCopies.Text = "Copias";
            this.LabelCopies.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ComboPaper
            // 
            this.ComboPaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboPaper.Enabled = false;
            this.ComboPaper.Location = new System.Drawing.Point(32, 231);
            this.ComboPaper.Name = "ComboPaper";
            this.ComboPaper.Size = new System.Drawing.Size(76, 26);
            this.ComboPaper.TabIndex = 5;
            this.ComboPaper.Visible = false;
            // 
            // LabelPaper
            // 
            this.LabelPaper.BackColor = System.Drawing.Color.Transparent;
            this.LabelPaper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPaper.ForeColor = System.Drawing.Color.Silver;
            this.LabelPaper.Location = new System.Drawing.Point(40, 203);
            this.LabelPaper.Name = "LabelPaper";
            this.LabelPaper.Size = new System.Drawing.Size(54, 20);
            this.LabelPaper.TabIndex = 4;
            this.LabelPaper.Text = "Tamaño";
            this.LabelPaper.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelPaper.Visible = false;
            // 
            // LabelImages
            // 
            appearance5.ForeColor = System.Drawing.Color.FromArgb(77, 95, 105);
            appearance5.TextHAlign = Infragistics.Win.HAlign.Left;
            this.LabelImages.Appearance = appearance5;
            this.LabelImages.BackColor = System.Drawing.Color.Transparent;
            this.LabelImages.Font = new System.Drawing.Font("Verdana", 10F);
            this.LabelImages.Location = new System.Drawing.Point(142, 350);
            this.LabelImages.Name = "LabelImages";
            this.LabelImages.Size = new System.Drawing.Size(52, 18);
            this.LabelImages.TabIndex = 7;
            this.LabelImages.Text = "12";
            this.LabelImages.WrapText = false;
            // 
            // LabelImagesTotal
            // 
            appearance6.ForeColor = System.Drawing.Color.FromArgb(77, 95, 105);
            appearance6.TextHAlign = Infragistics.Win.HAlign.Right;
            this.LabelImagesTotal.Appearance = appearance6;
            this.LabelImagesTotal.BackColor = System.Drawing.Color.Transparent;
            this.LabelImagesTotal.Font = new System.Drawing.Font("Verdana", 10F);
            this.LabelImagesTotal.Location = new System.Drawing.Point(8, 350);
            this.LabelImagesTotal.Name = "LabelImagesTotal";
            this.LabelImagesTotal.Size = new System.Drawing.Size(133, 18);
            this.LabelImagesTotal.TabIndex = 6;
            this.LabelImagesTotal.Text = "Imágenes Totales:";
            this.LabelImagesTotal.WrapText = false;
            // 
            // LabelCopias
            // 
            appearance7.ForeColor = System.Drawing.Color.FromArgb(77, 95, 105);
            appearance7.TextHAlign = Infragistics.Win.HAlign.Left;
            this.LabelCopias.Appearance = appearance7;
            this.LabelCopias.BackColor = System.Drawing.Color.Transparent;
            this.LabelCopias.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCopias.Location = new System.Drawing.Point(142, 374);
            this.LabelCopias.Name = "LabelCopias";
            this.LabelCopias.Size = new System.Drawing.Size(52, 18);
            this.LabelCopias.TabIndex = 5;
            this.LabelCopias.Text = "12";
            this.LabelCopias.WrapText = false;
            // 
            // LabelPrice
            // 
            appearance8.ForeColor = System.Drawing.Color.FromArgb(77, 95, 105);
            appearance8.TextHAlign = Infragistics.Win.HAlign.Left;
            this.LabelPrice.Appearance = appearance8;
            this.LabelPrice.BackColor = System.Drawing.Color.Transparent;
            this.LabelPrice.Font = new System.Drawing.Font("Verdana", 10F);
            this.LabelPrice.Location = new System.Drawing.Point(142, 398);
            this.LabelPrice.Name = "LabelPrice";
            this.LabelPrice.Size = new System.Drawing.Size(52, 18);
            this.LabelPrice.TabIndex = 4;
            this.LabelPrice.Text = "33€";
            this.LabelPrice.WrapText = false;
            // 
            // LabelCopiasTotales
            // 
            appearance9.ForeColor = System.Drawing.Color.FromArgb(77, 95, 105);
            appearance9.TextHAlign = Infragistics.Win.HAlign.Right;
            this.LabelCopiasTotales.Appearance = appearance9;
            this.LabelCopiasTotales.BackColor = System.Drawing.Color.Transparent;
            this.LabelCopiasTotales.Font = new System.Drawing.Font("Verdana", 10F);
            this.LabelCopiasTotales.Location = new System.Drawing.Point(8, 374);
            this.LabelCopiasTotales.Name = "LabelCopiasTotales";
            this.LabelCopiasTotales.Size = new System.Drawing.Size(133, 18);
            this.LabelCopiasTotales.TabIndex = 3;
            this.LabelCopiasTotales.Text = "Copias Totales:";
            this.LabelCopiasTotales.WrapText = false;
            // 
            // LabelPrecioTotal
            // 
            appearance10.ForeColor = System.Drawing.Color.FromArgb(77, 95, 105);
            appearance10.TextHAlign = Infragistics.Win.HAlign.Right;
            this.LabelPrecioTotal.Appearance = appearance10;
            this.LabelPrecioTotal.BackColor = System.Drawing.Color.Transparent;
            this.LabelPrecioTotal.Font = new System.Drawing.Font("Verdana", 10F);
            this.LabelPrecioTotal.Location = new System.Drawing.Point(8, 398);
            this.LabelPrecioTotal.Name = "LabelPrecioTotal";
            this.LabelPrecioTotal.Size = new System.Drawing.Size(133, 18);
            this.LabelPrecioTotal.TabIndex = 2;
            this.LabelPrecioTotal.Text = "Precio Total:";
            this.LabelPrecioTotal.WrapText = false;
            // 
            // ButtonRight1
            // 
            this.ButtonRight1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BorderColor = System.Drawing.Color.White;
            appearance11.BorderColor3DBase = System.Drawing.Color.Gray;
            appearance11.ForeColor = System.Drawing.Color.FromArgb(77, 95, 105);
            appearance11.Image = resources.GetObject("appearance11.Image");
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance11.TextHAlign = Infragistics.Win.HAlign.Right;
            appearance11.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ButtonRight1.Appearance = appearance11;
            this.ButtonRight1.AppearanceForeColor = System.Drawing.Color.FromArgb(77, 95, 105);
            this.ButtonRight1.BackColor = System.Drawing.Color.Transparent;
            this.ButtonRight1.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)9;
            this.ButtonRight1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonRight1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.ButtonRight1.FontText = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            appearance12.Image = resources.GetObject("appearance12.Image");
            this.ButtonRight1.HotTrackAppearance = appearance12;
            this.ButtonRight1.HotTrackAppearanceForeColor = System.Drawing.Color.Empty;
            this.ButtonRight1.HotTracking = true;
            this.ButtonRight1.ImageSize = new System.Drawing.Size(40, 24);
            this.ButtonRight1.Location = new System.Drawing.Point(792, 6);
            this.ButtonRight1.Name = "ButtonRight1";
            this.ButtonRight1.ShowFocusRect = false;
            this.ButtonRight1.ShowOutline = false;
            this.ButtonRight1.Size = new System.Drawing.Size(174, 34);
            this.ButtonRight1.SupportThemes = false;
            this.ButtonRight1.TabIndex = 34;
            this.ButtonRight1.Tag = "CONTINUAR";
            this.ButtonRight1.Text = "Continuar";
            // 
            // ButtonRight2
            // 
            this.ButtonRight2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BorderColor = System.Drawing.Color.Transparent;
            appearance13.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance13.ForeColor = System.Drawing.Color.FromArgb(77, 95, 105);
            appearance13.Image = resources.GetObject("appearance13.Image");
            appearance13.TextHAlign = Infragistics.Win.HAlign.Left;
            appearance13.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ButtonRight2.Appearance = appearance13;
            this.ButtonRight2.AppearanceForeColor = System.Drawing.Color.FromArgb(77, 95, 105);
            this.ButtonRight2.BackColor = System.Drawing.Color.Transparent;
            this.ButtonRight2.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)9;
            this.ButtonRight2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonRight2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.ButtonRight2.FontText = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            appearance14.Image = resources.GetObject("appearance14.Image");
            this.ButtonRight2.HotTrackAppearance = appearance14;
            this.ButtonRight2.HotTrackAppearanceForeColor = System.Drawing.Color.Empty;
            this.ButtonRight2.HotTracking = true;
            this.ButtonRight2.ImageSize = new System.Drawing.Size(40, 24);
            this.ButtonRight2.Location = new System.Drawing.Point(11, 8);
            this.ButtonRight2.Name = "ButtonRight2";
            this.ButtonRight2.ShowFocusRect = false;
            this.ButtonRight2.ShowOutline = false;
            this.ButtonRight2.Size = new System.Drawing.Size(157, 34);
            this.ButtonRight2.SupportThemes = false;
            this.ButtonRight2.TabIndex = 35;
            this.ButtonRight2.Tag = "CANCELAR";
            this.ButtonRight2.Text = "Cancelar";
            // 
            // BottomPanel
            // 
            this.BottomPanel.BackColor = System.Drawing.Color.White;
            this.BottomPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BottomPanel.BackgroundImage")));
            this.BottomPanel.BackgroundImageStyle = fenvavik.CommonControls.RepeatingBackground.Horizontal;
            this.BottomPanel.Controls.Add(this.pnlButtonSeparator2);
            this.BottomPanel.Controls.Add(this.pnlButtonSeparator1);
            this.BottomPanel.Controls.Add(this.pnlHorizontalLineBottom);
            this.BottomPanel.Controls.Add(this.ButtonRight2);
            this.BottomPanel.Controls.Add(this.ButtonRight1);
            this.BottomPanel.Controls.Add(this.LabelInfo);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomPanel.Location = new System.Drawing.Point(0, 650);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(978, 50);
            this.BottomPanel.TabIndex = 25;
            // 
            // pnlButtonSeparator2
            // 
            this.pnlButtonSeparator2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlButtonSeparator2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlButtonSeparator2.BackgroundImage")));
            this.pnlButtonSeparator2.Location = new System.Drawing.Point(765, 11);
            this.pnlButtonSeparator2.Name = "pnlButtonSeparator2";
            this.pnlButtonSeparator2.Size = new System.Drawing.Size(8, 32);
            this.pnlButtonSeparator2.TabIndex = 38;
            // 
            // pnlButtonSeparator1
            // 
            this.pnlButtonSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlButtonSeparator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlButtonSeparator1.BackgroundImage")));
            this.pnlButtonSeparator1.Location = new System.Drawing.Point(181, 8);
            this.pnlButtonSeparator1.Name = "pnlButtonSeparator1";
            this.pnlButtonSeparator1.Size = new System.Drawing.Size(8, 32);
            this.pnlButtonSeparator1.TabIndex = 37;
            // 
            // pnlHorizontalLineBottom
            // 
            this.pnlHorizontalLineBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHorizontalLineBottom.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.pnlHorizontalLineBottom.Location = new System.Drawing.Point(0, 1);
            this.pnlHorizontalLineBottom.Name = "pnlHorizontalLineBottom";
            this.pnlHorizontalLineBottom.Size = new System.Drawing.Size(1024, 1);
            this.pnlHorizontalLineBottom.TabIndex = 36;
            // 
            // TopPanel
            // 
            this.TopPanel.BackColor = System.Drawing.Color.White;
            this.TopPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TopPanel.BackgroundImage")));
            this.TopPanel.BackgroundImageStyle = fenvavik.CommonControls.RepeatingBackground.Vertical;
            this.TopPanel.BordersToDraw = System.Windows.Forms.AnchorStyles.None;
            this.TopPanel.Controls.Add(this.TopPanelPictureRight);
            this.TopPanel.Controls.Add(this.pnlHorizontalLineTop);
            this.TopPanel.Controls.Add(this.TopPanelLeftLogo);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(978, 108);
            this.TopPanel.TabIndex = 24;
            // 
            // TopPanelPictureRight
            // 
            this.TopPanelPictureRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TopPanelPictureRight.BackColor = System.Drawing.Color.Transparent;
            this.TopPanelPictureRight.Image = ((System.Drawing.Image)(resources.GetObject("TopPanelPictureRight.Image")));
            this.TopPanelPictureRight.Location = new System.Drawing.Point(633, -1);
            this.TopPanelPictureRight.Name = "TopPanelPictureRight";
            this.TopPanelPictureRight.Size = new System.Drawing.Size(344, 108);
            this.TopPanelPictureRight.TabIndex = 2;
            this.TopPanelPictureRight.TabStop = false;
            // 
            // pnlHorizontalLineTop
            // 
            this.pnlHorizontalLineTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHorizontalLineTop.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.pnlHorizontalLineTop.Location = new System.Drawing.Point(0, 107);
            this.pnlHorizontalLineTop.Name = "pnlHorizontalLineTop";
            this.pnlHorizontalLineTop.Size = new System.Drawing.Size(1200, 1);
            this.pnlHorizontalLineTop.TabIndex = 1;
            // 
            // TopPanelLeftLogo
            // 
            this.TopPanelLeftLogo.BackColor = System.Drawing.Color.Transparent;
            this.TopPanelLeftLogo.Image = ((System.Drawing.Image)(resources.GetObject("TopPanelLeftLogo.Image")));
            this.TopPanelLeftLogo.Location = new System.Drawing.Point(0, 0);
            this.TopPanelLeftLogo.Name = "TopPanelLeftLogo";
            this.TopPanelLeftLogo.Size = new System.Drawing.Size(343, 108);
            this.TopPanelLeftLogo.TabIndex = 0;
            this.TopPanelLeftLogo.TabStop = false;
            // 
            // lblTitle
            // 
            appearance15.ForeColor = System.Drawing.Color.Gray;
            appearance15.TextHAlign = Infragistics.Win.HAlign.Left;
            appearance15.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblTitle.Appearance = appearance15;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(480, 31);
            this.lblTitle.TabIndex = 3;
            this.lblTitle.Text = "Copias";
            // 
            // ufmCopiesManager
            // 
            this.ufmCopiesManager.ContainerControl = this.pnlCopies;
            this.ufmCopiesManager.HorizontalGap = 7;
            this.ufmCopiesManager.VerticalGap = 7;
            // 
            // pnlCopies
            // 
            this.pnlCopies.AllowDrop = true;
            this.pnlCopies.AutoScroll = true;
            this.pnlCopies.AutoScrollMargin = new System.Drawing.Size(1, 1);
            this.pnlCopies.AutoScrollMinSize = new System.Drawing.Size(1, 1);
            this.pnlCopies.BackColor = System.Drawing.Color.White;
            this.pnlCopies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCopies.Location = new System.Drawing.Point(0, 31);
            this.pnlCopies.Name = "pnlCopies";
            this.pnlCopies.Size = new System.Drawing.Size(480, 406);
            this.pnlCopies.TabIndex = 1;
            this.pnlCopies.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnlCopies_DragEnter);
            this.pnlCopies.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnlCopies_DragDrop);
            // 
            // pnlPrintType
            // 
            this.pnlPrintType.AutoScroll = true;
            this.pnlPrintType.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlPrintType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPrintType.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlPrintType.Location = new System.Drawing.Point(253, 0);
            this.pnlPrintType.Name = "pnlPrintType";
            this.pnlPrintType.Size = new System.Drawing.Size(241, 105);
            this.pnlPrintType.TabIndex = 34;
            this.pnlPrintType.Visible = false;
            // 
            // pnlApplyAll
            // 
            this.pnlApplyAll.BackColor = System.Drawing.Color.Transparent;
            this.pnlApplyAll.Controls.Add(this.panel6);
            this.pnlApplyAll.Controls.Add(this.lblPaperFormat);
            this.pnlApplyAll.Controls.Add(this.ultraDropDownButton2);
            this.pnlApplyAll.Controls.Add(this.ultraDropDownButton1);
            this.pnlApplyAll.Controls.Add(this.btnDecrementCopies);
            this.pnlApplyAll.Controls.Add(this.btnIncrementCopies);
            this.pnlApplyAll.Controls.Add(this.lblPrintInfo);
            this.pnlApplyAll.Controls.Add(this.lblApplyToAll);
            this.pnlApplyAll.Controls.Add(this.pnlHorizontalLineRight);
            this.pnlApplyAll.Controls.Add(this.pnlHorizontalLineMiddleLeft);
            this.pnlApplyAll.Controls.Add(this.LabelAdjust);
            this.pnlApplyAll.Controls.Add(this.Copies);
            this.pnlApplyAll.Controls.Add(this.LabelCopies);
            this.pnlApplyAll.Controls.Add(this.ComboPaper);
            this.pnlApplyAll.Controls.Add(this.ButtomRemoveCopies);
            this.pnlApplyAll.Controls.Add(this.LabelPaper);
            this.pnlApplyAll.Controls.Add(this.ButtonAddCopies);
            this.pnlApplyAll.Controls.Add(this.ComboAdjustments);
            this.pnlApplyAll.Controls.Add(this.LabelImagesTotal);
            this.pnlApplyAll.Controls.Add(this.LabelCopias);
            this.pnlApplyAll.Controls.Add(this.LabelPrice);
            this.pnlApplyAll.Controls.Add(this.LabelCopiasTotales);
            this.pnlApplyAll.Controls.Add(this.LabelPrecioTotal);
            this.pnlApplyAll.Controls.Add(this.LabelImages);
            this.pnlApplyAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlApplyAll.Location = new System.Drawing.Point(0, 105);
            this.pnlApplyAll.Name = "pnlApplyAll";
            this.pnlApplyAll.PathToImagesFolder = "C:\\WORK\\Project iDesk\\ImageDesk\\bin\\Debug\\Data\\Img\\Common\\Panels\\Blue\\Small";
            this.pnlApplyAll.Size = new System.Drawing.Size(266, 437);
            this.pnlApplyAll.TabIndex = 15;
            this.pnlApplyAll.Title = "Pedir copias para todas";
            this.pnlApplyAll.TitleFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlApplyAll.TitleTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlApplyAll.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlApplyAll_Paint);
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.panel6.Location = new System.Drawing.Point(-146, 160);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(559, 1);
            this.panel6.TabIndex = 42;
            // 
            // lblPaperFormat
            // 
            this.lblPaperFormat.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance16.ForeColor = System.Drawing.Color.FromArgb(77, 95, 105);
            appearance16.TextHAlign = Infragistics.Win.HAlign.Left;
            appearance16.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblPaperFormat.Appearance = appearance16;
            this.lblPaperFormat.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.lblPaperFormat.Location = new System.Drawing.Point(6, 176);
            this.lblPaperFormat.Name = "lblPaperFormat";
            this.lblPaperFormat.Size = new System.Drawing.Size(250, 32);
            this.lblPaperFormat.TabIndex = 41;
            this.lblPaperFormat.Text = "Select paper format:";
            // 
            // ultraDropDownButton2
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.Transparent;
            appearance17.FontData.Name = "Arial";
            appearance17.FontData.SizeInPoints = 10F;
            appearance17.ForeColor = System.Drawing.Color.FromArgb(77, 95, 105);
            appearance17.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance17.ImageBackground")));
            this.ultraDropDownButton2.Appearance = appearance17;
            this.ultraDropDownButton2.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)4;
            this.ultraDropDownButton2.FlatMode = true;
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.BorderColor = System.Drawing.Color.Transparent;
            appearance18.ForeColor = System.Drawing.Color.White;
            appearance18.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance18.ImageBackground")));
            this.ultraDropDownButton2.HotTrackAppearance = appearance18;
            this.ultraDropDownButton2.HotTracking = true;
            this.ultraDropDownButton2.Location = new System.Drawing.Point(16, 256);
            this.ultraDropDownButton2.Name = "ultraDropDownButton2";
            this.ultraDropDownButton2.PopupItemKey = "pnlMarginType";
            this.ultraDropDownButton2.PopupItemProvider = this.ultraPopupControlContainer2;
            appearance19.BorderColor = System.Drawing.Color.Transparent;
            appearance19.ForeColor = System.Drawing.Color.FromArgb(77, 95, 105);
            this.ultraDropDownButton2.PressedAppearance = appearance19;
            this.ultraDropDownButton2.ShowFocusRect = false;
            this.ultraDropDownButton2.ShowOutline = false;
            this.ultraDropDownButton2.Size = new System.Drawing.Size(234, 29);
            this.ultraDropDownButton2.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.ultraDropDownButton2.SupportThemes = false;
            this.ultraDropDownButton2.TabIndex = 40;
            this.ultraDropDownButton2.Text = "Select paper type";
            this.ultraDropDownButton2.Click += new System.EventHandler(this.ultraDropDownButton2_Click);
            // 
            // ultraPopupControlContainer2
            // 
            this.ultraPopupControlContainer2.PopupControl = this.pnlMarginType;
            this.ultraPopupControlContainer2.Opening += new System.ComponentModel.CancelEventHandler(this.ultraPopupControlContainer2_Opening);
            this.ultraPopupControlContainer2.Opened += new System.EventHandler(this.ultraPopupControlContainer2_Opened);
            // 
            // pnlMarginType
            // 
            this.pnlMarginType.AutoScroll = true;
            this.pnlMarginType.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlMarginType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMarginType.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlMarginType.Location = new System.Drawing.Point(494, 0);
            this.pnlMarginType.Name = "pnlMarginType";
            this.pnlMarginType.Size = new System.Drawing.Size(253, 105);
            this.pnlMarginType.TabIndex = 35;
            this.pnlMarginType.Visible = false;
            // 
            // ultraDropDownButton1
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.Transparent;
            appearance20.FontData.Name = "Arial";
            appearance20.FontData.SizeInPoints = 10F;
            appearance20.ForeColor = System.Drawing.Color.FromArgb(77, 95, 105);
            appearance20.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance20.ImageBackground")));
            this.ultraDropDownButton1.Appearance = appearance20;
            this.ultraDropDownButton1.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)4;
            this.ultraDropDownButton1.FlatMode = true;
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.BorderColor = System.Drawing.Color.Transparent;
            appearance21.ForeColor = System.Drawing.Color.White;
            appearance21.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance21.ImageBackground")));
            this.ultraDropDownButton1.HotTrackAppearance = appearance21;
            this.ultraDropDownButton1.HotTracking = true;
            this.ultraDropDownButton1.Location = new System.Drawing.Point(16, 224);
            this.ultraDropDownButton1.Name = "ultraDropDownButton1";
            this.ultraDropDownButton1.PopupItemKey = "pnlPrintType";
            this.ultraDropDownButton1.PopupItemProvider = this.ultraPopupControlContainer1;
            appearance22.BorderColor = System.Drawing.Color.Transparent;
            appearance22.ForeColor = System.Drawing.Color.FromArgb(77, 95, 105);
            this.ultraDropDownButton1.PressedAppearance = appearance22;
            this.ultraDropDownButton1.ShowFocusRect = false;
            this.ultraDropDownButton1.ShowOutline = false;
            this.ultraDropDownButton1.Size = new System.Drawing.Size(234, 29);
            this.ultraDropDownButton1.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.ultraDropDownButton1.SupportThemes = false;
            this.ultraDropDownButton1.TabIndex = 39;
            this.ultraDropDownButton1.Text = "Select paper type";
            this.ultraDropDownButton1.Click += new System.EventHandler(this.ultraDropDownButton1_Click);
            // 
            // ultraPopupControlContainer1
            // 
            this.ultraPopupControlContainer1.PopupControl = this.pnlPrintType;
            this.ultraPopupControlContainer1.Opening += new System.ComponentModel.CancelEventHandler(this.ultraPopupControlContainer1_Opening);
            this.ultraPopupControlContainer1.Opened += new System.EventHandler(this.ultraPopupControlContainer1_Opened);
            // 
            // btnDecrementCopies
            // 
            appearance23.Image = resources.GetObject("appearance23.Image");
            this.btnDecrementCopies.Appearance = appearance23;
            this.btnDecrementCopies.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)9;
            appearance24.Image = resources.GetObject("appearance24.Image");
            this.btnDecrementCopies.HotTrackAppearance = appearance24;
            this.btnDecrementCopies.HotTracking = true;
            this.btnDecrementCopies.ImageSize = new System.Drawing.Size(24, 24);
            this.btnDecrementCopies.Location = new System.Drawing.Point(176, 88);
            this.btnDecrementCopies.Name = "btnDecrementCopies";
            this.btnDecrementCopies.Size = new System.Drawing.Size(30, 30);
            this.btnDecrementCopies.SupportThemes = false;
            this.btnDecrementCopies.TabIndex = 34;
            this.btnDecrementCopies.Text = "-";
            this.btnDecrementCopies.Click += new System.EventHandler(this.btnDecrementCopies_Click);
            // 
            // btnIncrementCopies
            // 
            appearance25.Image = resources.GetObject("appearance25.Image");
            this.btnIncrementCopies.Appearance = appearance25;
            this.btnIncrementCopies.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)9;
            appearance26.Image = resources.GetObject("appearance26.Image");
            this.btnIncrementCopies.HotTrackAppearance = appearance26;
            this.btnIncrementCopies.HotTracking = true;
            this.btnIncrementCopies.ImageSize = new System.Drawing.Size(24, 24);
            this.btnIncrementCopies.Location = new System.Drawing.Point(144, 88);
            this.btnIncrementCopies.Name = "btnIncrementCopies";
            this.btnIncrementCopies.Size = new System.Drawing.Size(30, 30);
            this.btnIncrementCopies.SupportThemes = false;
            this.btnIncrementCopies.TabIndex = 33;
            this.btnIncrementCopies.Text = "+";
            this.btnIncrementCopies.Click += new System.EventHandler(this.btnIncrementCopies_Click);
            // 
            // lblPrintInfo
            // 
            this.lblPrintInfo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance27.ForeColor = System.Drawing.Color.FromArgb(77, 95, 105);
            appearance27.TextHAlign = Infragistics.Win.HAlign.Left;
            appearance27.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblPrintInfo.Appearance = appearance27;
            this.lblPrintInfo.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.lblPrintInfo.Location = new System.Drawing.Point(8, 320);
            this.lblPrintInfo.Name = "lblPrintInfo";
            this.lblPrintInfo.Size = new System.Drawing.Size(241, 23);
            this.lblPrintInfo.TabIndex = 32;
            this.lblPrintInfo.Text = "* Print Info:";
            // 
            // lblApplyToAll
            // 
            this.lblApplyToAll.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance28.ForeColor = System.Drawing.Color.FromArgb(77, 95, 105);
            appearance28.TextHAlign = Infragistics.Win.HAlign.Left;
            appearance28.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblApplyToAll.Appearance = appearance28;
            this.lblApplyToAll.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.lblApplyToAll.Location = new System.Drawing.Point(8, 44);
            this.lblApplyToAll.Name = "lblApplyToAll";
            this.lblApplyToAll.Size = new System.Drawing.Size(250, 22);
            this.lblApplyToAll.TabIndex = 31;
            this.lblApplyToAll.Text = "* Apply to all prints:";
            // 
            // pnlHorizontalLineRight
            // 
            this.pnlHorizontalLineRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHorizontalLineRight.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.pnlHorizontalLineRight.Location = new System.Drawing.Point(2, 30);
            this.pnlHorizontalLineRight.Name = "pnlHorizontalLineRight";
            this.pnlHorizontalLineRight.Size = new System.Drawing.Size(559, 1);
            this.pnlHorizontalLineRight.TabIndex = 30;
            // 
            // pnlHorizontalLineMiddleLeft
            // 
            this.pnlHorizontalLineMiddleLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHorizontalLineMiddleLeft.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.pnlHorizontalLineMiddleLeft.Location = new System.Drawing.Point(1, 305);
            this.pnlHorizontalLineMiddleLeft.Name = "pnlHorizontalLineMiddleLeft";
            this.pnlHorizontalLineMiddleLeft.Size = new System.Drawing.Size(559, 1);
            this.pnlHorizontalLineMiddleLeft.TabIndex = 12;
            // 
            // pnlProductsContainer
            // 
            this.pnlProductsContainer.Controls.Add(this.pnlProducts);
            this.pnlProductsContainer.Controls.Add(this.panel5);
            this.pnlProductsContainer.Controls.Add(this.pnlPrintType);
            this.pnlProductsContainer.Controls.Add(this.pnlMarginType);
            this.pnlProductsContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProductsContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlProductsContainer.Name = "pnlProductsContainer";
            this.pnlProductsContainer.Size = new System.Drawing.Size(747, 105);
            this.pnlProductsContainer.TabIndex = 42;
            // 
            // pnlProducts
            // 
            this.pnlProducts.AutoScroll = true;
            this.pnlProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProducts.Location = new System.Drawing.Point(0, 0);
            this.pnlProducts.Name = "pnlProducts";
            this.pnlProducts.Size = new System.Drawing.Size(253, 104);
            this.pnlProducts.TabIndex = 33;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 104);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(253, 1);
            this.panel5.TabIndex = 31;
            // 
            // pblCopiesBorder
            // 
            this.pblCopiesBorder.BackColor = System.Drawing.Color.Transparent;
            this.pblCopiesBorder.Controls.Add(this.pnlCopies);
            this.pblCopiesBorder.Controls.Add(this.pnlCopiasTittle);
            this.pblCopiesBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pblCopiesBorder.Location = new System.Drawing.Point(267, 105);
            this.pblCopiesBorder.Name = "pblCopiesBorder";
            this.pblCopiesBorder.PathToImagesFolder = "C:\\WORK\\Project iDesk\\ImageDesk\\bin\\Debug\\Data\\Img\\Common\\Panels\\Blue\\Small";
            this.pblCopiesBorder.ShowTitle = false;
            this.pblCopiesBorder.Size = new System.Drawing.Size(480, 437);
            this.pblCopiesBorder.TabIndex = 28;
            this.pblCopiesBorder.Title = "Imagenes";
            this.pblCopiesBorder.TitleFont = new System.Drawing.Font("Verdana", 10F);
            this.pblCopiesBorder.TitleForeColor = System.Drawing.Color.Lime;
            this.pblCopiesBorder.TitleTextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // pnlCopiasTittle
            // 
            this.pnlCopiasTittle.Controls.Add(this.pnlHorizontalLineLeft);
            this.pnlCopiasTittle.Controls.Add(this.lblTitle);
            this.pnlCopiasTittle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCopiasTittle.Location = new System.Drawing.Point(0, 0);
            this.pnlCopiasTittle.Name = "pnlCopiasTittle";
            this.pnlCopiasTittle.Size = new System.Drawing.Size(480, 31);
            this.pnlCopiasTittle.TabIndex = 4;
            // 
            // pnlHorizontalLineLeft
            // 
            this.pnlHorizontalLineLeft.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.pnlHorizontalLineLeft.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlHorizontalLineLeft.Location = new System.Drawing.Point(0, 30);
            this.pnlHorizontalLineLeft.Name = "pnlHorizontalLineLeft";
            this.pnlHorizontalLineLeft.Size = new System.Drawing.Size(480, 1);
            this.pnlHorizontalLineLeft.TabIndex = 2;
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlMain.BackgroundImage")));
            this.pnlMain.BackgroundImageStyle = fenvavik.CommonControls.RepeatingBackground.Horizontal;
            this.pnlMain.Controls.Add(this.pblCopiesBorder);
            this.pnlMain.Controls.Add(this.splitterLeftPanel);
            this.pnlMain.Controls.Add(this.pnlApplyAll);
            this.pnlMain.Controls.Add(this.pnlProductsContainer);
            this.pnlMain.Controls.Add(this.splitRightPanel);
            this.pnlMain.Controls.Add(this.pnlSelectPictures);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 108);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(978, 542);
            this.pnlMain.TabIndex = 29;
            // 
            // splitterLeftPanel
            // 
            this.splitterLeftPanel.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.splitterLeftPanel.Enabled = false;
            this.splitterLeftPanel.Location = new System.Drawing.Point(266, 105);
            this.splitterLeftPanel.Name = "splitterLeftPanel";
            this.splitterLeftPanel.Size = new System.Drawing.Size(1, 437);
            this.splitterLeftPanel.TabIndex = 41;
            this.splitterLeftPanel.TabStop = false;
            // 
            // splitRightPanel
            // 
            this.splitRightPanel.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.splitRightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitRightPanel.Location = new System.Drawing.Point(747, 0);
            this.splitRightPanel.Name = "splitRightPanel";
            this.splitRightPanel.Size = new System.Drawing.Size(1, 542);
            this.splitRightPanel.TabIndex = 40;
            this.splitRightPanel.TabStop = false;
            // 
            // pnlSelectPictures
            // 
            this.pnlSelectPictures.Controls.Add(this.selectPicturesViewControl1);
            this.pnlSelectPictures.Controls.Add(this.pnlImageViewer);
            this.pnlSelectPictures.Controls.Add(this.pnlTree);
            this.pnlSelectPictures.Controls.Add(this.panel7);
            this.pnlSelectPictures.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSelectPictures.Location = new System.Drawing.Point(748, 0);
            this.pnlSelectPictures.Name = "pnlSelectPictures";
            this.pnlSelectPictures.Size = new System.Drawing.Size(230, 542);
            this.pnlSelectPictures.TabIndex = 29;
            // 
            // selectPicturesViewControl1
            // 
            this.selectPicturesViewControl1.AllowDragDrop = true;
            this.selectPicturesViewControl1.AllowDrop = true;
            this.selectPicturesViewControl1.AppBackSelectionColor = System.Drawing.Color.Transparent;
            this.selectPicturesViewControl1.AppInfoTextColor = System.Drawing.Color.Black;
            this.selectPicturesViewControl1.AppLineSelectionColor = System.Drawing.Color.Black;
            this.selectPicturesViewControl1.AppNoPictureTextColor = System.Drawing.Color.Black;
            this.selectPicturesViewControl1.AppNormalPictureLineColor = System.Drawing.Color.Gray;
            this.selectPicturesViewControl1.AppScrollbarBackColor = System.Drawing.Color.FromArgb(77, 95, 105);
            this.selectPicturesViewControl1.AppSelectedBackColor1 = System.Drawing.Color.White;
            this.selectPicturesViewControl1.AppSelectedBackColor2 = System.Drawing.Color.White;
            this.selectPicturesViewControl1.AppSelectedBackTextColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.selectPicturesViewControl1.AppSelectedLineColor = System.Drawing.Color.DarkGray;
            this.selectPicturesViewControl1.BackColor2 = System.Drawing.Color.White;
            this.selectPicturesViewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectPicturesViewControl1.ImProc = null;
            this.selectPicturesViewControl1.LocaleCargando = "Cargando...";
            this.selectPicturesViewControl1.Location = new System.Drawing.Point(0, 30);
            this.selectPicturesViewControl1.Name = "selectPicturesViewControl1";
            this.selectPicturesViewControl1.PathCodecs = null;
            this.selectPicturesViewControl1.Paths = null;
            this.selectPicturesViewControl1.SelectionMode = fenvavik.utils.SelectPicturesSelectionMode.Multiple;
            this.selectPicturesViewControl1.ShowExtendedText = false;
            this.selectPicturesViewControl1.Size = new System.Drawing.Size(230, 512);
            this.selectPicturesViewControl1.TabIndex = 1;
            this.selectPicturesViewControl1.ThumbWidth = 90;
            // 
            // pnlImageViewer
            // 
            this.pnlImageViewer.AllowDrop = true;
            this.pnlImageViewer.AutoScroll = true;
            this.pnlImageViewer.Location = new System.Drawing.Point(8, 375);
            this.pnlImageViewer.Name = "pnlImageViewer";
            this.pnlImageViewer.Size = new System.Drawing.Size(192, 177);
            this.pnlImageViewer.TabIndex = 5;
            this.pnlImageViewer.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnlImageViewer_DragEnter);
            // 
            // pnlTree
            // 
            this.pnlTree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTree.Controls.Add(this.treeControl);
            this.pnlTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTree.Location = new System.Drawing.Point(0, 30);
            this.pnlTree.Name = "pnlTree";
            this.pnlTree.Size = new System.Drawing.Size(230, 512);
            this.pnlTree.TabIndex = 4;
            this.pnlTree.Visible = false;
            // 
            // treeControl
            // 
            this.treeControl.BackColor = System.Drawing.Color.Transparent;
            this.treeControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeControl.ExpandedNodeAppearance = appearance29;
            this.treeControl.HoverNodeApperance = appearance30;
            this.treeControl.Location = new System.Drawing.Point(0, 0);
            this.treeControl.Name = "treeControl";
            this.treeControl.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            this.treeControl.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.Default;
            this.treeControl.NormalNodeAppearance = appearance31;
            this.treeControl.Selected = new Infragistics.Win.UltraWinTree.UltraTreeNode[0];
            this.treeControl.SelectedNodeAppearance = appearance32;
            this.treeControl.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.Default;
            this.treeControl.ShowLines = true;
            this.treeControl.Size = new System.Drawing.Size(228, 510);
            this.treeControl.TabIndex = 3;
            this.treeControl.TreeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeControl.TreeImageList = null;
            this.treeControl.TreeImageSize = new System.Drawing.Size(16, 16);
            this.treeControl.TreeSelectionType = (Infragistics.Win.UltraWinTree.SelectType)1;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.ButtonAddMore);
            this.panel7.Controls.Add(this.ultraDropDownButton3);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(230, 30);
            this.panel7.TabIndex = 2;
            // 
            // ButtonAddMore
            // 
            appearance33.BackColor = System.Drawing.Color.White;
            appearance33.BackColor2 = System.Drawing.Color.Transparent;
            appearance33.FontData.BoldAsString = "False";
            appearance33.FontData.Name = "Arial";
            appearance33.FontData.SizeInPoints = 10F;
            appearance33.ForeColor = System.Drawing.Color.FromArgb(77, 95, 105);
            this.ButtonAddMore.Appearance = appearance33;
            this.ButtonAddMore.BackColor = System.Drawing.Color.Transparent;
            this.ButtonAddMore.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)14;
            this.ButtonAddMore.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonAddMore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance34.BorderColor = System.Drawing.Color.Transparent;
            this.ButtonAddMore.HotTrackAppearance = appearance34;
            this.ButtonAddMore.HotTracking = true;
            this.ButtonAddMore.ImageSize = new System.Drawing.Size(33, 28);
            this.ButtonAddMore.Location = new System.Drawing.Point(8, 1);
            this.ButtonAddMore.Name = "ButtonAddMore";
            this.ButtonAddMore.ShapeImage = ((System.Drawing.Image)(resources.GetObject("ButtonAddMore.ShapeImage")));
            this.ButtonAddMore.ShowFocusRect = false;
            this.ButtonAddMore.ShowOutline = false;
            this.ButtonAddMore.Size = new System.Drawing.Size(218, 29);
            this.ButtonAddMore.SupportThemes = false;
            this.ButtonAddMore.TabIndex = 41;
            this.ButtonAddMore.Text = "*Load more pictures";
            this.ButtonAddMore.Click += new System.EventHandler(this.ButtonAddMore_Click);
            // 
            // ultraDropDownButton3
            // 
            appearance35.BackColor = System.Drawing.Color.White;
            appearance35.BackColor2 = System.Drawing.Color.Transparent;
            appearance35.FontData.Name = "Arial";
            appearance35.FontData.SizeInPoints = 10F;
            appearance35.ForeColor = System.Drawing.Color.FromArgb(77, 95, 105);
            appearance35.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance35.ImageBackground")));
            this.ultraDropDownButton3.Appearance = appearance35;
            this.ultraDropDownButton3.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)4;
            this.ultraDropDownButton3.FlatMode = true;
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.BorderColor = System.Drawing.Color.Transparent;
            appearance36.ForeColor = System.Drawing.Color.White;
            appearance36.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance36.ImageBackground")));
            this.ultraDropDownButton3.HotTrackAppearance = appearance36;
            this.ultraDropDownButton3.HotTracking = true;
            this.ultraDropDownButton3.Location = new System.Drawing.Point(5, 1);
            this.ultraDropDownButton3.Name = "ultraDropDownButton3";
            this.ultraDropDownButton3.PopupItemKey = "pnlTree";
            this.ultraDropDownButton3.PopupItemProvider = this.ultraPopupControlContainer3;
            appearance37.BorderColor = System.Drawing.Color.Transparent;
            appearance37.ForeColor = System.Drawing.Color.FromArgb(77, 95, 105);
            this.ultraDropDownButton3.PressedAppearance = appearance37;
            this.ultraDropDownButton3.ShowFocusRect = false;
            this.ultraDropDownButton3.ShowOutline = false;
            this.ultraDropDownButton3.Size = new System.Drawing.Size(81, 29);
            this.ultraDropDownButton3.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.ultraDropDownButton3.SupportThemes = false;
            this.ultraDropDownButton3.TabIndex = 40;
            this.ultraDropDownButton3.Text = "Load more pictures";
            this.ultraDropDownButton3.Visible = false;
            this.ultraDropDownButton3.Click += new System.EventHandler(this.ultraDropDownButton3_Click);
            // 
            // ultraPopupControlContainer3
            // 
            this.ultraPopupControlContainer3.PopupControl = this.pnlTree;
            this.ultraPopupControlContainer3.Opening += new System.ComponentModel.CancelEventHandler(this.ultraPopupControlContainer3_Opening);
            this.ultraPopupControlContainer3.Opened += new System.EventHandler(this.ultraPopupControlContainer3_Opened);
            // 
            // ultraFlowLayoutManager1
            // 
            this.ultraFlowLayoutManager1.Alignment = (Infragistics.Win.Layout.FlowLayoutAlignment)0;
            // 
            // ultraFlowLayoutManager2
            // 
            this.ultraFlowLayoutManager2.Alignment = (Infragistics.Win.Layout.FlowLayoutAlignment)0;
            // 
            // ultraFlowLayoutManager3
            // 
            this.ultraFlowLayoutManager3.Alignment = (Infragistics.Win.Layout.FlowLayoutAlignment)0;
            // 
            // uflmProducts
            // 
            this.uflmProducts.Alignment = (Infragistics.Win.Layout.FlowLayoutAlignment)0;
            this.uflmProducts.ContainerControl = this.pnlProducts;
            // 
            // uflmPrintTypes
            // 
            this.uflmPrintTypes.ContainerControl = this.pnlPrintType;
            // 
            // uflmMarginTypes
            // 
            this.uflmMarginTypes.ContainerControl = this.pnlMarginType;
            // 
            // ultraFlowLayoutManager5
            // 
            this.ultraFlowLayoutManager5.ContainerControl = this.pnlImageViewer;
            this.ultraFlowLayoutManager5.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // iDeskPrintControlNew
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.BottomPanel);
            this.Controls.Add(this.TopPanel);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "iDeskPrintControlNew";
            this.Size = new System.Drawing.Size(978, 700);
            ((System.ComponentModel.ISupportInitialize)(this.Copies)).EndInit();
            this.BottomPanel.ResumeLayout(false);
            this.TopPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ufmCopiesManager)).EndInit();
            this.pnlApplyAll.ResumeLayout(false);
            this.pnlProductsContainer.ResumeLayout(false);
            this.pblCopiesBorder.ResumeLayout(false);
            this.pnlCopiasTittle.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlSelectPictures.ResumeLayout(false);
            this.pnlTree.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uflmProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uflmPrintTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uflmMarginTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager5)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// The designer fields are public, so code outside the class can fill or read these widgets
        /// directly.
        /// </summary>
        public System.Windows.Forms.Label LabelPaper;
        public System.Windows.Forms.ComboBox ComboPaper;
        public System.Windows.Forms.Label LabelCopies;
        /// <summary>
        /// Holds the copy count that btnIncrementCopies_Click and btnDecrementCopies_Click change
        /// by one.
        /// </summary>
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor Copies;
        public System.Windows.Forms.Label LabelAdjust;
        public System.Windows.Forms.ComboBox ComboAdjustments;
        public iDeskInfraButtonStyle3 ButtonAddCopies;
        public iDeskInfraButtonStyle3 ButtomRemoveCopies;
        public Infragistics.Win.Misc.UltraLabel LabelPrecioTotal;
        public Infragistics.Win.Misc.UltraLabel LabelCopiasTotales;
        public Infragistics.Win.Misc.UltraLabel LabelPrice;
        public Infragistics.Win.Misc.UltraLabel LabelCopias;
        public Infragistics.Win.Misc.UltraLabel LabelImages;
        public Infragistics.Win.Misc.UltraLabel LabelImagesTotal;
        public Label LabelInfo;

        public BorderPanel TopPanel;
        public PictureBox TopPanelLeftLogo;
        public ButtonIDeskNew ButtonRight1;
        public ButtonIDeskNew ButtonRight2;

        public PanelEx BottomPanel;
        public PanelIDesk pnlApplyAll;
        public PanelEx pnlCopies;
        public PanelIDesk pblCopiesBorder;
        /// <summary>
        /// Flows whatever controls are added to pnlCopies, wrapping them to the panel width.
        /// </summary>
        public Infragistics.Win.Misc.UltraFlowLayoutManager ufmCopiesManager;
        public PanelEx pnlMain;
        public System.Windows.Forms.Panel pnlHorizontalLineTop;
        public System.Windows.Forms.Panel pnlHorizontalLineBottom;
        public PanelEx pnlButtonSeparator1;
        public PanelEx pnlButtonSeparator2;
        public Infragistics.Win.Misc.UltraLabel lblTitle;
        public System.Windows.Forms.Panel pnlHorizontalLineLeft;
        public System.Windows.Forms.Panel pnlHorizontalLineRight;
        public Infragistics.Win.Misc.UltraLabel lblApplyToAll;
        public Infragistics.Win.Misc.UltraLabel lblPrintInfo;
        public Infragistics.Win.Misc.UltraButton btnIncrementCopies;
        public Infragistics.Win.Misc.UltraButton btnDecrementCopies;
        public System.Windows.Forms.Panel pnlHorizontalLineMiddleLeft;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager2;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager3;
        private System.Windows.Forms.Panel pnlSelectPictures;
        public System.Windows.Forms.Splitter splitRightPanel;
        public System.Windows.Forms.Splitter splitterLeftPanel;
        private System.Windows.Forms.Panel pnlCopiasTittle;
        public System.Windows.Forms.Panel panel5;
        private Infragistics.Win.Misc.UltraFlowLayoutManager uflmProducts;
        public System.Windows.Forms.Panel pnlProductsContainer;
        public System.Windows.Forms.Panel pnlProducts;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        /// <summary>
        /// Its Paths array is the list of pictures the browser shows; ButtonAddMore_Click and
        /// ultraButton1_Click replace it as a whole.
        /// </summary>
        public fenvavik.utils.SelectPicturesViewControl selectPicturesViewControl1;
        private System.Windows.Forms.Panel panel7;
        private Infragistics.Win.Misc.UltraPopupControlContainer ultraPopupControlContainer1;
        /// <summary>
        /// Popup content of ultraDropDownButton1. The Opening handler casts every child to
        /// PrintProductNew, so only that type may be added here.
        /// </summary>
        public System.Windows.Forms.Panel pnlPrintType;
        private Infragistics.Win.Misc.UltraFlowLayoutManager uflmPrintTypes;
        public Infragistics.Win.Misc.UltraDropDownButton ultraDropDownButton1;
        public Infragistics.Win.Misc.UltraDropDownButton ultraDropDownButton2;
        /// <summary>
        /// Popup content of ultraDropDownButton2, with the same PrintProductNew-only rule as
        /// pnlPrintType.
        /// </summary>
        public System.Windows.Forms.Panel pnlMarginType;
        private Infragistics.Win.Misc.UltraFlowLayoutManager uflmMarginTypes;
        private Infragistics.Win.Misc.UltraPopupControlContainer ultraPopupControlContainer2;
        public fenvavik.utils.SelectPicturesBrowser treeControl;
        private System.Windows.Forms.Panel pnlTree;
        public Infragistics.Win.Misc.UltraDropDownButton ultraDropDownButton3;
        private Infragistics.Win.Misc.UltraPopupControlContainer ultraPopupControlContainer3;
        public System.Windows.Forms.Panel pnlImageViewer;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager5;
        public iDeskInfraButtonStyle3 ButtonAddMore;
        public PictureBox TopPanelPictureRight;
        public Infragistics.Win.Misc.UltraLabel lblPaperFormat;
        public System.Windows.Forms.Panel panel6;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Shows the conversion-error warning in ButtonAddMore_Click; it is set through Message.
        /// </summary>
        private iDeskMessageBoxControllerNew messageBx;
        /// <summary>
        /// Decoder used when GDI+ cannot open a TIFF; it can only be written, through ImProc.
        /// </summary>
        private ImageProcessing improc;
        /// <summary>
        /// Backing delegate for the ItemsDroped event; it stays null until a handler is added.
        /// </summary>
        private OnItemsDroped itemsDroped;

        private void MainBackPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Wired to pnlApplyAll.Paint in InitializeComponent, and it draws nothing of its own.
        /// </summary>
        private void pnlApplyAll_Paint(object sender, PaintEventArgs e)
        {
           
        }

        private void btnIncrementCopies_Click(object sender, EventArgs e)
        {
            // No upper bound is enforced here. A value of 3 becomes 4, and any limit comes from
            // the editor itself.
            Copies.Value = (int)Copies.Value + 1;
        }

        private void btnDecrementCopies_Click(object sender, EventArgs e)
        {
            // Keeps the count at zero or above. A value of 1 becomes 0, while 0 stays 0 because
            // the guard fails.
            if ((int)Copies.Value >= 1)
            {
                Copies.Value = (int)Copies.Value - 1;
            }
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // Replaces the whole browser list with the files of the chosen folder, not adding to
            // it.
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                // ahora recupero las imagenes
                selectPicturesViewControl1.Paths = GetFiles(folderBrowserDialog1.SelectedPath);
            }
        }

        private string[] GetFiles(string path)
        {
            try
            {
                // Returns only the top-level files, of any extension.
                return Directory.GetFiles(path);
            }
            catch (Exception)
            {
                // directorio no encontrado
                return new string[] { };
            }
        }

        
       

        /// <summary>
        /// Skips the popup when the panel has one child or none.
        /// ultraPopupControlContainer1_Opening then also requires two active entries.
        /// </summary>
        private void ultraDropDownButton1_Click(object sender, EventArgs e)
        {
            if (pnlPrintType.Controls.Count>1)
                this.ultraDropDownButton1.DropDown();
        }

        private void ultraDropDownButton2_Click(object sender, EventArgs e)
        {
            if (pnlMarginType.Controls.Count > 1)
                this.ultraDropDownButton2.DropDown();
        }

        private void ultraPopupControlContainer1_Opened(object sender, EventArgs e)
        {
            // Turns the popup white at display time, overriding the Gainsboro set in the designer.
            ultraPopupControlContainer1.PopupControl.BackColor = Color.White;
        }

        private void ultraPopupControlContainer2_Opened(object sender, EventArgs e)
        {
            ultraPopupControlContainer2.PopupControl.BackColor = Color.White;
        }
        #region Ocultar Arboles de popup containers
        /// <summary>
        /// Opens unconditionally, with no child count check; the designer sets this button
        /// invisible.
        /// </summary>
        private void ultraDropDownButton3_Click(object sender, EventArgs e)
        {
            this.ultraDropDownButton3.DropDown();
        }

        private void ultraPopupControlContainer3_Opened(object sender, EventArgs e)
        {
            ultraPopupControlContainer3.PopupControl.BackColor = Color.White;
        }
        #endregion




        /// <summary>
        /// Shows a copy cursor only for imaxImageIco payloads, and refuses every other drag.
        /// </summary>
        private void pnlImageViewer_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(imaxImageIco)))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Accepts only ImageDisplayInfo[] payloads, so pnlCopies_DragDrop runs only when that
        /// array type is present.
        /// </summary>
        private void pnlCopies_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(ImageDisplayInfo[])))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void pnlCopies_DragDrop(object sender, DragEventArgs e)
        {
            ImageDisplayInfo[] ids = (ImageDisplayInfo[])e.Data.GetData(typeof(ImageDisplayInfo[]));
            // Without a subscriber the drop is ignored, and the browser selection stays as it was.
            if (itemsDroped != null)
            {
                itemsDroped(ids);
                // The selection is cleared only after every handler has returned, so handlers can
                // still read what was selected.
                selectPicturesViewControl1.UnSelectAll(true);                
            }
        }

        private void ultraPopupControlContainer3_Opening(object sender, CancelEventArgs e)
        {
            // Stretches the tree popup to the current width of the picture panel each time it
            // opens, following any resize.
            pnlTree.Width = pnlSelectPictures.Width;
        }

        /// <summary>
        /// Cancels the popup unless at least two PrintProductNew children are active. With three
        /// children and two active it opens; with one active it stays closed.
        /// </summary>
        private void ultraPopupControlContainer1_Opening(object sender, CancelEventArgs e)
        {
            int count=0;
            foreach (PrintProductNew popt in this.pnlPrintType.Controls)
            {
                if (popt.Active) count++;
            }
            if (count < 2) e.Cancel = true;
        }

        /// <summary>
        /// Same rule as ultraPopupControlContainer1_Opening, applied to the margin-type entries.
        /// </summary>
        private void ultraPopupControlContainer2_Opening(object sender, CancelEventArgs e)
        {
            int count = 0;
            foreach (PrintProductNew popt in this.pnlMarginType.Controls)
            {
                if (popt.Active) count++;
            }
            if (count < 2) e.Cancel = true;
        }

        /// <summary>
        /// Appends the chosen files to the browser list. TIFF files are replaced by JPEG copies in
        /// a temporary folder, other files keep their own path, and files that fail are reported in
        /// one warning.
        /// </summary>
        private void ButtonAddMore_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = true;
            // Only these extensions are offered. The Windows file dialog matches them without
            // regard to case.
            ofd.Filter = "Archivos de imagen |*.BMP;*.JPG;*.GIF;*.PNG;*.TIFF;*.TIF";
            ofd.Title = ButtonAddMore.Text;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // Establecer como imagenes las
                ArrayList errores = new ArrayList();
                // Seeds the list with the current paths, so the new files are appended rather than
                // replacing the old ones.
                ArrayList itemsAdded = new ArrayList(selectPicturesViewControl1.Paths);
                foreach (string fileName in ofd.FileNames)
                {
                    bool converted = false;
                    string sourceFile = fileName;
                    string shortFileName=Path.GetFileName(fileName);
                    // The timestamp has 14 digits: two each for year, month, day, hour, minute,
                    // second and hundredths. It is recomputed for every file, so one batch can
                    // spread over several imxtemp_ folders.
                    string destinFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + Path.DirectorySeparatorChar + "Fenvavik_temp" + Path.DirectorySeparatorChar + "imxtemp_" + DateTime.Now.ToString("yyMMddHHmmssff");
                    destinFile = Path.Combine(destinFile, shortFileName);
                    string destinFolder = Path.GetDirectoryName(destinFile);
                    if (!Directory.Exists(destinFolder))
                    {
                        Directory.CreateDirectory(destinFolder);
                    }
                    // A stale file with the same name is removed first. If the delete fails it is
                    // ignored, and the later save decides the outcome.
                    if (File.Exists(destinFile))
                    {
                        try
                        {
                            File.Delete(destinFile);
                        }
                        catch 
                        {

                        }
                    }
                    // Only .tif and .tiff set converted. For those, destinFile comes back with its
                    // extension changed to .jpg.
                    bool ok = ConvertAnyImageToJPG(sourceFile, ref destinFile, out converted);
                    // There are three outcomes. A successful conversion adds the JPEG temp path, a
                    // failed one records the source name, and an unconverted file adds its
                    // original path.
                    if (converted)
                    {
                        if (ok)
                        {
                            // ArrayList.Contains compares strings exactly and case-sensitively, so
                            // the same path is never listed twice.
                            if (!itemsAdded.Contains(destinFile)) itemsAdded.Add(destinFile);
                        }
                        else 
                        {
                            errores.Add(fileName);
                        }
                    }
                    else
                    {
                        if (!itemsAdded.Contains(fileName)) itemsAdded.Add(fileName);
                    }
                }
                // The warning reads LocaleError1, then each failed file name on its own line, then
                // LocaleError2.
                if (errores.Count>0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(locale.LocaleError1);
                    sb.Append("\r\n");
                    foreach (string err in errores)
                    {
                        sb.Append(err);
                        sb.Append("\r\n");
                    }
                    sb.Append(locale.LocaleError2);
                    Message.ShowMessage(this, sb.ToString(), MessageType.Warning,"aceptar");
                }
                // The list starts from the existing paths, so Paths is rewritten whenever there
                // were earlier pictures, even if nothing new was added.
                if (itemsAdded.Count > 0)
                {
                    selectPicturesViewControl1.Paths = (string[])itemsAdded.ToArray(typeof(string));
                }
            }
        }

        public iDeskMessageBoxControllerNew Message
        {
            get { return messageBx; }
            set { messageBx = value; }
        }


        /// <summary>
        /// Write-only. ConvertAnyImageToJPG reads it only after GDI+ fails to open a TIFF.
        /// </summary>
        public ImageProcessing ImProc
        {
            set
            {
                improc = value;
            }
        }

        /// <summary>
        /// convierte una imagen TIF en JPG.
        /// </summary>
        /// <param name="sourceFile">archivo origen</param>
        /// <param name="destinFile">archivo destino</param>
        /// <param name="converted">true si el archivo origen es TIF y debe convertirse</param>
        /// <returns>True si la operación se ha realizado correctamente</returns>
        private bool ConvertAnyImageToJPG(string sourceFile, ref string destinFile, out bool converted)
        {
            // Stays false unless one of the two saves below completes.
            bool ret = false;
            converted = false;
            // Any other extension skips the whole block, so the method returns false with
            // converted also false, and the caller keeps the original file.
            string ext = Path.GetExtension(sourceFile).ToLower();
            if (ext == ".tif" || ext == ".tiff")
            {
                converted = true;
                destinFile=Path.ChangeExtension(destinFile, ".jpg");
                try
                {
                    // GDI+ is tried first. Any exception from loading or saving falls through to
                    // the Leadtools path.
                    using (Bitmap bmp = new Bitmap(sourceFile))
                    {
                        bmp.Save(destinFile, System.Drawing.Imaging.ImageFormat.Jpeg);
                        ret = true;
                    }
                }
                catch
                {
                    // Intentamos abrir la imagen con Leadtools
                    try
                    {
                        using (IRasterImage raster = improc.LoadImage(sourceFile))
                        {
                            // The JPEG is written at the raster's own bit depth. An exception
                            // here, including one from a null improc, is swallowed and leaves ret
                            // false.
                            improc.SaveAsJpeg(raster, destinFile, 2, raster.BitsPerPixel);                            
                            ret= true;
                        }                        
                    }
                    catch
                    {
                    }

                }
            }
            return ret;
        }

        #region Añadir imagenes a las copias
        /// <summary>
        /// Wired to ButtonAddCopies.Click, and it takes no action.
        /// </summary>
        private void ButtonAddCopies_Click(object sender, EventArgs e)
        {
            
        }

        #endregion
        #region PROPIEDADES
        /// <summary>
        /// Set-only. Every assignment adds one more handler and none can be removed, so assigning
        /// the same handler twice makes it run twice per click.
        /// </summary>
        public EventHandler OnButtonRight1Click { set { ButtonRight1.Click += value; } }
        public EventHandler OnButtonRight2Click { set { ButtonRight2.Click += value; } }
        /// <summary>
        /// Ejecutado cuando se eleve el evento ItemsDroped
        /// </summary>
        public event OnItemsDroped ItemsDroped { add { itemsDroped += value; } remove { itemsDroped -= value; } }
        /// <summary>
        /// Etiqueta del boton derecho 1
        /// </summary>
        public string LocaleButtonRight1 { set { ButtonRight1.Text = value; } }
        /// <summary>
        /// Etiqueta del botón derecho 2
        /// </summary>
        public string LocaleButtonRight2 { set { ButtonRight2.Text = value; } }
        /// <summary>
        /// Accepts and discards the value, so setting it has no visible effect; the same holds for
        /// the other setters with empty bodies below.
        /// </summary>
        public string LocaleFenvavikRights
        {
            set
            {
            }
        }

        public Font AppFenvavikRightsFont
        {
            set
            {
            }
        }
        public Color AppFenvavikRightsTextColor
        {
            set
            {
            }
        }

        public Font AppButtonRight1Font { set { } }
        public Color AppButtonRight1TextColor { set { } }
        public Font AppButtonRight2Font { set { } }
        public Color AppButtonRight2TextColor { set { } }
        public Bitmap AppBackMainPanelTexture
        {
            set
            {
            }
        }
        public Bitmap AppButtonPanelTexture
        {
            set
            {
            }
        }
        /// <summary>
        /// Aplica una imagen de fondo para el panel inferior
        /// </summary>
        public Bitmap AppBottomPanelTexture 
        { 
            set 
            {
                // Replaces the resource image that InitializeComponent loaded into BottomPanel.
                this.BottomPanel.BackgroundImage = value;
            } 
        }
        public Bitmap AppTopPanelTexture
        {
            set
            {
                // Replaces TopPanel's designer background, which stays tiled vertically.
                this.TopPanel.BackgroundImage = value;
            }
        }

        public Bitmap AppTopPanelLeftImage
        {
            set
            {
                // Replaces the left header picture, whose box keeps its designer size of 343 by
                // 108.
                this.TopPanelLeftLogo.Image = value;
            }
        }
        public Bitmap AppTopPanelRightImage
        {
            set
            {
                this.TopPanelPictureRight.Image = value;
            }
        }
        

        public Bitmap AppBottomPanelLogo
        {
            set
            {
            }
        }


        #region PROPIEDADES PARA EL ARBOL DE CARPETAS
        /// <summary>
        /// Lista de imagenes para los nodos del arbol
        /// </summary>
        public ImageList AppTreeImageList 
        { 
            // Passes straight through to the tree, so reading it returns whatever was last set
            // there, null by default from the designer.
            get { return treeControl.TreeImageList; }
            set { treeControl.TreeImageList = value; }
        }
        /// <summary>
        /// Tamaño de las imagenes del arbol
        /// </summary>
        public Size AppTreeImageSize 
        { 
            get { return treeControl.TreeImageSize; }
            set { treeControl.TreeImageSize = value; }
        }
        /// <summary>
        /// Color del conector de los nodos
        /// </summary>
        public Color AppTreeNodeConnectorColor { set { treeControl.NodeConnectorColor = value; } }
        /// <summary>
        /// Estilo del conector de nodos
        /// </summary>
        public Infragistics.Win.UltraWinTree.NodeConnectorStyle AppTreeNodeConnectorStyle { set { treeControl.NodeConnectorStyle = value; } }
        /// <summary>
        /// true si se visualizan o no lineas que dividen los nodos del arbol.
        /// </summary>
        public bool AppTreeShowLines { set { treeControl.ShowLines = value; } }
        /// <summary>
        /// Aplica el estilo de expandible en los nodos del arbol.
        /// </summary>
        public Infragistics.Win.UltraWinTree.ShowExpansionIndicator AppTreeShowExpansionIndicator { set { treeControl.ShowExpansionIndicator = value; } }
        /// <summary>
        /// Establece el tipo de seleccion que debe tener.
        /// </summary>
        public Infragistics.Win.UltraWinTree.SelectType AppTreeSelectionType { set { treeControl.TreeSelectionType = value; } }
        /// <summary>
        /// Estilo del nodo.
        /// </summary>
        public Infragistics.Win.UltraWinTree.NodeStyle AppTreeNodeStyle { set { treeControl.NodeStyle = value; } }
        /// <summary>
        /// Tipo de fuente de los nodos.
        /// </summary>
        public Font AppTreeNodesFont { set { treeControl.TreeFont = value; } }
        /// <summary>
        /// Imagen que se inserta en los nodos.
        /// </summary>
        public Image AppTreeNormalNodeImageIndex { set { treeControl.NormalNodeAppearance.Image = value; } }
        /// <summary>
        /// color frontal de los nodos.
        /// </summary>
        public Color AppTreeNormalNodeForeColor { set { treeControl.NormalNodeAppearance.ForeColor = value; } }
        /// <summary>
        /// Color de fondo de los nodos.
        /// </summary>
        public Color AppTreeNormalNodeBackColor { set { treeControl.NormalNodeAppearance.BackColor = value; } }
        /// <summary>
        /// Imagen que se inserta en los nodos cuando estos se expanden
        /// </summary>
        public Image AppTreeExpandedNodeImageIndex { set { treeControl.ExpandedNodeAppearance.Image = value; } }
        /// <summary>
        /// Color del texto de los nodos cuando estos se expanden
        /// </summary>
        public Color AppTreeExpandedNodeForeColor { set { treeControl.ExpandedNodeAppearance.ForeColor = value; } }
        /// <summary>
        /// Color de fondo de los nodos cuando estos de expanden
        /// </summary>
        public Color AppTreeExpandedNodeBackColor { set { treeControl.ExpandedNodeAppearance.BackColor = value; } }
        /// <summary>
        /// Imagen que se inserta en los nodos seleccionados
        /// </summary>
        public Image AppTreeSelectedNodeImageIndex { set { treeControl.SelectedNodeAppearance.Image = value; } }
        /// <summary>
        /// Color del texto de los nodos seleccionados
        /// </summary>
        public Color AppTreeSelectedNodeForeColor { set { treeControl.SelectedNodeAppearance.ForeColor = value; } }
        /// <summary>
        /// Color de fond de los nodos seleccionados
        /// </summary>
        public Color AppTreeSelectedNodeBackColor { set { treeControl.SelectedNodeAppearance.BackColor = value; } }
        /// <summary>
        /// Imagen que se inserta en los nodos cuando estos se seleccionan.
        /// </summary>
        public Image AppTreeHoverNodeImageIndex { set { treeControl.HoverNodeApperance.Image = value; } }
        /// <summary>
        /// COlor de texto que se inserta en los nodos cuando estos se seleccionan
        /// </summary>
        public Color AppTreeHoverNodeForeColor { set { treeControl.HoverNodeApperance.ForeColor = value; } }
        /// <summary>
        /// Color de fondo que se inserta en los nodos cuando estos se seleccionan
        /// </summary>
        public Color AppTreeHoverNodeBackColor { set { treeControl.HoverNodeApperance.BackColor = value; } }

        #endregion
        #endregion
    }
}
