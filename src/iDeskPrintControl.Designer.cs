namespace fenvavik.iDesk
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;


    using Infragistics.Win;
    using Infragistics.Win.Misc;


    public class iDeskPrintControl : System.Windows.Forms.UserControl
    {
        public System.Windows.Forms.Label LabelPaper;
        public System.Windows.Forms.ComboBox ComboPaper;
        public System.Windows.Forms.Label LabelCopies;
        public System.Windows.Forms.NumericUpDown Copies;
        public System.Windows.Forms.Label LabelAdjust;
        public System.Windows.Forms.ComboBox ComboAdjustments;
        public Infragistics.Win.Misc.UltraButton ButtonAddCopies;
        public Infragistics.Win.Misc.UltraButton ButtomRemoveCopies;

        public Infragistics.Win.Misc.UltraLabel LabelPrecioTotal;
        public Infragistics.Win.Misc.UltraLabel LabelCopiasTotales;
        public Infragistics.Win.Misc.UltraLabel LabelPrice;
        public Infragistics.Win.Misc.UltraLabel LabelCopias;
        public Infragistics.Win.Misc.UltraLabel LabelImages;
        public Infragistics.Win.Misc.UltraLabel LabelImagesTotal;
        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Label LabelInfo;
        
        public fenvavik.CommonControls.BorderPanel TopPanel;
        public System.Windows.Forms.PictureBox TopPanelPictureRight;
        public System.Windows.Forms.PictureBox TopPanelLeftLogo;
        public fenvavik.CommonControls.ButtonIDesk ButtonRight1;
        public fenvavik.CommonControls.ButtonIDesk ButtonRight2;
        public fenvavik.CommonControls.PanelEx BottomPanel;
        public System.Windows.Forms.PictureBox  bottomPanelLogo;
        public System.Windows.Forms.Label fenvavikRightsLabel;
        public fenvavik.CommonControls.PanelIDesk pnlInfo;
        public fenvavik.CommonControls.PanelIDesk pnlApplyAll;
        public fenvavik.CommonControls.PanelEx pnlCopies;
        public fenvavik.CommonControls.PanelIDesk pblCopiesBorder;
        public Infragistics.Win.Misc.UltraFlowLayoutManager ufmCopiesManager;
        public fenvavik.CommonControls.PanelEx ButtonPanel;
        public fenvavik.CommonControls.PanelIDesk pnlSummary;
        public fenvavik.CommonControls.PanelEx pnlMain;

        private System.ComponentModel.IContainer components;

        public iDeskPrintControl()
        {
            InitializeComponent();

            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager( typeof( iDeskPrintControl ) );
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.LabelInfo = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ButtomRemoveCopies = new Infragistics.Win.Misc.UltraButton();
            this.ButtonAddCopies = new Infragistics.Win.Misc.UltraButton();
            this.ComboAdjustments = new System.Windows.Forms.ComboBox();
            this.LabelAdjust = new System.Windows.Forms.Label();
            this.Copies = new System.Windows.Forms.NumericUpDown();
            this.LabelCopies = new System.Windows.Forms.Label();
            this.ComboPaper = new System.Windows.Forms.ComboBox();
            this.LabelPaper = new System.Windows.Forms.Label();
            this.LabelImages = new Infragistics.Win.Misc.UltraLabel();
            this.LabelImagesTotal = new Infragistics.Win.Misc.UltraLabel();
            this.LabelCopias = new Infragistics.Win.Misc.UltraLabel();
            this.LabelPrice = new Infragistics.Win.Misc.UltraLabel();
            this.LabelCopiasTotales = new Infragistics.Win.Misc.UltraLabel();
            this.LabelPrecioTotal = new Infragistics.Win.Misc.UltraLabel();
            this.ButtonPanel = new fenvavik.CommonControls.PanelEx();
            this.ButtonRight1 = new fenvavik.CommonControls.ButtonIDesk();
            this.ButtonRight2 = new fenvavik.CommonControls.ButtonIDesk();
            this.BottomPanel = new fenvavik.CommonControls.PanelEx();
            this.bottomPanelLogo = new System.Windows.Forms.PictureBox();
            this.fenvavikRightsLabel = new System.Windows.Forms.Label();
            this.TopPanel = new fenvavik.CommonControls.BorderPanel();
            this.TopPanelPictureRight = new System.Windows.Forms.PictureBox();
            this.TopPanelLeftLogo = new System.Windows.Forms.PictureBox();
            this.ufmCopiesManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.pnlCopies = new fenvavik.CommonControls.PanelEx();
            this.pnlInfo = new fenvavik.CommonControls.PanelIDesk();
            this.pnlApplyAll = new fenvavik.CommonControls.PanelIDesk();
            this.pblCopiesBorder = new fenvavik.CommonControls.PanelIDesk();
            this.pnlMain = new fenvavik.CommonControls.PanelEx();
            this.pnlSummary = new fenvavik.CommonControls.PanelIDesk();
            ((System.ComponentModel.ISupportInitialize)(this.Copies)).BeginInit();
            this.ButtonPanel.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ufmCopiesManager)).BeginInit();
            this.pnlInfo.SuspendLayout();
            this.pnlApplyAll.SuspendLayout();
            this.pblCopiesBorder.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelInfo
            // 
            this.LabelInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelInfo.ForeColor = System.Drawing.Color.Black;
            this.LabelInfo.Location = new System.Drawing.Point(49, 33);
            this.LabelInfo.Name = "LabelInfo";
            this.LabelInfo.Size = new System.Drawing.Size(475, 43);
            this.LabelInfo.TabIndex = 13;
            this.LabelInfo.Text = "Añade copias a tu pedido presionando en el botón AÑADIR COPIAS de cada foto. O si" +
                " deseas haz un pedido general para todas tus fotos usando éste control.";
            this.LabelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(14, 33);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // ButtomRemoveCopies
            // 
            appearance16.BackColor = System.Drawing.Color.DarkRed;
            appearance16.BackColor2 = System.Drawing.Color.OrangeRed;
            appearance16.FontData.BoldAsString = "True";
            appearance16.ForeColor = System.Drawing.Color.White;
            this.ButtomRemoveCopies.Appearance = appearance16;
            this.ButtomRemoveCopies.BackColor = System.Drawing.Color.Gold;
            this.ButtomRemoveCopies.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.ButtomRemoveCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtomRemoveCopies.Location = new System.Drawing.Point(248, 43);
            this.ButtomRemoveCopies.Name = "ButtomRemoveCopies";
            this.ButtomRemoveCopies.ShowFocusRect = false;
            this.ButtomRemoveCopies.ShowOutline = false;
            this.ButtomRemoveCopies.Size = new System.Drawing.Size(153, 29);
            this.ButtomRemoveCopies.SupportThemes = false;
            this.ButtomRemoveCopies.TabIndex = 11;
            this.ButtomRemoveCopies.Text = "Eliminar";
            // 
            // ButtonAddCopies
            // 
            appearance1.BackColor = System.Drawing.Color.DarkGreen;
            appearance1.BackColor2 = System.Drawing.Color.LimeGreen;
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.Color.White;
            this.ButtonAddCopies.Appearance = appearance1;
            this.ButtonAddCopies.BackColor = System.Drawing.Color.Gold;
            this.ButtonAddCopies.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.ButtonAddCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonAddCopies.Location = new System.Drawing.Point(88, 43);
            this.ButtonAddCopies.Name = "ButtonAddCopies";
            this.ButtonAddCopies.ShowFocusRect = false;
            this.ButtonAddCopies.ShowOutline = false;
            this.ButtonAddCopies.Size = new System.Drawing.Size(153, 29);
            this.ButtonAddCopies.SupportThemes = false;
            this.ButtonAddCopies.TabIndex = 10;
            this.ButtonAddCopies.Text = "Agregar";
            // 
            // ComboAdjustments
            // 
            this.ComboAdjustments.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboAdjustments.Location = new System.Drawing.Point(240, 124);
            this.ComboAdjustments.Name = "ComboAdjustments";
            this.ComboAdjustments.Size = new System.Drawing.Size(95, 26);
            this.ComboAdjustments.TabIndex = 9;
            this.ComboAdjustments.Visible = false;
            // 
            // LabelAdjust
            // 
            this.LabelAdjust.BackColor = System.Drawing.Color.Transparent;
            this.LabelAdjust.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAdjust.ForeColor = System.Drawing.Color.Black;
            this.LabelAdjust.Location = new System.Drawing.Point(240, 104);
            this.LabelAdjust.Name = "LabelAdjust";
            this.LabelAdjust.Size = new System.Drawing.Size(94, 15);
            this.LabelAdjust.TabIndex = 8;
            this.LabelAdjust.Text = "Ajuste";
            this.LabelAdjust.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelAdjust.Visible = false;
            // 
            // Copies
            // 
            this.Copies.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Copies.Location = new System.Drawing.Point(16, 51);
            this.Copies.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.Copies.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Copies.Name = "Copies";
            this.Copies.Size = new System.Drawing.Size(67, 22);
            this.Copies.TabIndex = 7;
            this.Copies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // LabelCopies
            // 
            this.LabelCopies.BackColor = System.Drawing.Color.Transparent;
            this.LabelCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCopies.ForeColor = System.Drawing.Color.Black;
            this.LabelCopies.Location = new System.Drawing.Point(8, 29);
            this.LabelCopies.Name = "LabelCopies";
            this.LabelCopies.Size = new System.Drawing.Size(57, 15);
            this.LabelCopies.TabIndex = 6;
            this.LabelCopies.Text = "Copias";
            this.LabelCopies.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ComboPaper
            // 
            this.ComboPaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboPaper.Location = new System.Drawing.Point(72, 124);
            this.ComboPaper.Name = "ComboPaper";
            this.ComboPaper.Size = new System.Drawing.Size(163, 26);
            this.ComboPaper.TabIndex = 5;
            this.ComboPaper.Visible = false;
            // 
            // LabelPaper
            // 
            this.LabelPaper.BackColor = System.Drawing.Color.Transparent;
            this.LabelPaper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPaper.ForeColor = System.Drawing.Color.Black;
            this.LabelPaper.Location = new System.Drawing.Point(72, 105);
            this.LabelPaper.Name = "LabelPaper";
            this.LabelPaper.Size = new System.Drawing.Size(160, 15);
            this.LabelPaper.TabIndex = 4;
            this.LabelPaper.Text = "Tamaño";
            this.LabelPaper.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelPaper.Visible = false;
            // 
            // LabelImages
            // 
            appearance13.ForeColor = System.Drawing.Color.Red;
            this.LabelImages.Appearance = appearance13;
            this.LabelImages.AutoSize = true;
            this.LabelImages.BackColor = System.Drawing.Color.Transparent;
            this.LabelImages.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelImages.Location = new System.Drawing.Point(188, 29);
            this.LabelImages.Name = "LabelImages";
            this.LabelImages.Size = new System.Drawing.Size(24, 20);
            this.LabelImages.TabIndex = 7;
            this.LabelImages.Text = "12";
            this.LabelImages.WrapText = false;
            // 
            // LabelImagesTotal
            // 
            this.LabelImagesTotal.AutoSize = true;
            this.LabelImagesTotal.BackColor = System.Drawing.Color.Transparent;
            this.LabelImagesTotal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelImagesTotal.Location = new System.Drawing.Point(24, 29);
            this.LabelImagesTotal.Name = "LabelImagesTotal";
            this.LabelImagesTotal.Size = new System.Drawing.Size(150, 20);
            this.LabelImagesTotal.TabIndex = 6;
            this.LabelImagesTotal.Text = "Imágenes Totales:";
            this.LabelImagesTotal.WrapText = false;
            // 
            // LabelCopias
            // 
            appearance14.ForeColor = System.Drawing.Color.Red;
            this.LabelCopias.Appearance = appearance14;
            this.LabelCopias.AutoSize = true;
            this.LabelCopias.BackColor = System.Drawing.Color.Transparent;
            this.LabelCopias.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCopias.Location = new System.Drawing.Point(526, 30);
            this.LabelCopias.Name = "LabelCopias";
            this.LabelCopias.Size = new System.Drawing.Size(24, 20);
            this.LabelCopias.TabIndex = 5;
            this.LabelCopias.Text = "12";
            this.LabelCopias.WrapText = false;
            // 
            // LabelPrice
            // 
            appearance15.ForeColor = System.Drawing.Color.Red;
            this.LabelPrice.Appearance = appearance15;
            this.LabelPrice.AutoSize = true;
            this.LabelPrice.BackColor = System.Drawing.Color.Transparent;
            this.LabelPrice.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPrice.Location = new System.Drawing.Point(911, 29);
            this.LabelPrice.Name = "LabelPrice";
            this.LabelPrice.Size = new System.Drawing.Size(33, 20);
            this.LabelPrice.TabIndex = 4;
            this.LabelPrice.Text = "33€";
            this.LabelPrice.WrapText = false;
            // 
            // LabelCopiasTotales
            // 
            appearance2.TextHAlign = Infragistics.Win.HAlign.Right;
            this.LabelCopiasTotales.Appearance = appearance2;
            this.LabelCopiasTotales.BackColor = System.Drawing.Color.Transparent;
            this.LabelCopiasTotales.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCopiasTotales.Location = new System.Drawing.Point(304, 29);
            this.LabelCopiasTotales.Name = "LabelCopiasTotales";
            this.LabelCopiasTotales.Size = new System.Drawing.Size(211, 20);
            this.LabelCopiasTotales.TabIndex = 3;
            this.LabelCopiasTotales.Text = "Copias Totales:";
            this.LabelCopiasTotales.WrapText = false;
            // 
            // LabelPrecioTotal
            // 
            this.LabelPrecioTotal.AutoSize = true;
            this.LabelPrecioTotal.BackColor = System.Drawing.Color.Transparent;
            this.LabelPrecioTotal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPrecioTotal.Location = new System.Drawing.Point(788, 29);
            this.LabelPrecioTotal.Name = "LabelPrecioTotal";
            this.LabelPrecioTotal.Size = new System.Drawing.Size(106, 20);
            this.LabelPrecioTotal.TabIndex = 2;
            this.LabelPrecioTotal.Text = "Precio Total:";
            this.LabelPrecioTotal.WrapText = false;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.BackColor = System.Drawing.Color.White;
            this.ButtonPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonPanel.BackgroundImage")));
            this.ButtonPanel.Controls.Add(this.ButtonRight1);
            this.ButtonPanel.Controls.Add(this.ButtonRight2);
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonPanel.Location = new System.Drawing.Point(0, 648);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(978, 26);
            this.ButtonPanel.TabIndex = 26;
            // 
            // ButtonRight1
            // 
            this.ButtonRight1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.DarkGreen;
            appearance3.BackColor2 = System.Drawing.Color.YellowGreen;
            appearance3.BorderColor = System.Drawing.Color.White;
            appearance3.BorderColor3DBase = System.Drawing.Color.Gray;
            appearance3.ForeColor = System.Drawing.Color.White;
            this.ButtonRight1.Appearance = appearance3;
            this.ButtonRight1.BackColor = System.Drawing.Color.Transparent;
            this.ButtonRight1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.ButtonRight1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonRight1.Location = new System.Drawing.Point(863, 3);
            this.ButtonRight1.Name = "ButtonRight1";
            this.ButtonRight1.Size = new System.Drawing.Size(103, 21);
            this.ButtonRight1.SupportThemes = false;
            this.ButtonRight1.TabIndex = 34;
            this.ButtonRight1.Tag = "CONTINUAR";
            this.ButtonRight1.Text = "Continuar";
            // 
            // ButtonRight2
            // 
            this.ButtonRight2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance4.BackColor = System.Drawing.Color.DarkRed;
            appearance4.BackColor2 = System.Drawing.Color.Red;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor3DBase = System.Drawing.Color.Gray;
            appearance4.FontData.BoldAsString = "True";
            appearance4.ForeColor = System.Drawing.Color.White;
            this.ButtonRight2.Appearance = appearance4;
            this.ButtonRight2.BackColor = System.Drawing.Color.Transparent;
            this.ButtonRight2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.ButtonRight2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonRight2.Location = new System.Drawing.Point(12, 3);
            this.ButtonRight2.Name = "ButtonRight2";
            this.ButtonRight2.Size = new System.Drawing.Size(96, 21);
            this.ButtonRight2.SupportThemes = false;
            this.ButtonRight2.TabIndex = 35;
            this.ButtonRight2.Tag = "CANCELAR";
            this.ButtonRight2.Text = "Cancelar";
            // 
            // BottomPanel
            // 
            this.BottomPanel.BackColor = System.Drawing.Color.White;
            this.BottomPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BottomPanel.BackgroundImage")));
            this.BottomPanel.BackgroundImageStyle = fenvavik.CommonControls.RepeatingBackground.NoScale;
            this.BottomPanel.Controls.Add(this.bottomPanelLogo);
            this.BottomPanel.Controls.Add(this.fenvavikRightsLabel);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomPanel.Location = new System.Drawing.Point(0, 674);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(978, 26);
            this.BottomPanel.TabIndex = 25;
            // 
            // bottomPanelLogo
            // 
            this.bottomPanelLogo.BackColor = System.Drawing.Color.Transparent;
            this.bottomPanelLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bottomPanelLogo.BackgroundImage")));
            this.bottomPanelLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.bottomPanelLogo.Location = new System.Drawing.Point(0, 0);
            this.bottomPanelLogo.Name = "bottomPanelLogo";
            this.bottomPanelLogo.Size = new System.Drawing.Size(182, 26);
            this.bottomPanelLogo.TabIndex = 1;
            this.bottomPanelLogo.TabStop = false;
            // 
            // fenvavikRightsLabel
            // 
            this.fenvavikRightsLabel.BackColor = System.Drawing.Color.Transparent;
            this.fenvavikRightsLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.fenvavikRightsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fenvavikRightsLabel.Location = new System.Drawing.Point(394, 0);
            this.fenvavikRightsLabel.Name = "fenvavikRightsLabel";
            this.fenvavikRightsLabel.Size = new System.Drawing.Size(584, 26);
            this.fenvavikRightsLabel.TabIndex = 0;
            this.fenvavikRightsLabel.Text = "fenvavikRights";
            this.fenvavikRightsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TopPanel
            // 
            this.TopPanel.BackColor = System.Drawing.Color.White;
            this.TopPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TopPanel.BackgroundImage")));
            this.TopPanel.BackgroundImageStyle = fenvavik.CommonControls.RepeatingBackground.RenderAll;
            this.TopPanel.BordersToDraw = System.Windows.Forms.AnchorStyles.None;
            this.TopPanel.Controls.Add(this.TopPanelPictureRight);
            this.TopPanel.Controls.Add(this.TopPanelLeftLogo);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(978, 116);
            this.TopPanel.TabIndex = 24;
            // 
            // TopPanelPictureRight
            // 
            this.TopPanelPictureRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TopPanelPictureRight.BackColor = System.Drawing.Color.Transparent;
            this.TopPanelPictureRight.Image = ((System.Drawing.Image)(resources.GetObject("TopPanelPictureRight.Image")));
            this.TopPanelPictureRight.Location = new System.Drawing.Point(627, 0);
            this.TopPanelPictureRight.Name = "TopPanelPictureRight";
            this.TopPanelPictureRight.Size = new System.Drawing.Size(348, 116);
            this.TopPanelPictureRight.TabIndex = 1;
            this.TopPanelPictureRight.TabStop = false;
            // 
            // TopPanelLeftLogo
            // 
            this.TopPanelLeftLogo.BackColor = System.Drawing.Color.Transparent;
            this.TopPanelLeftLogo.Image = ((System.Drawing.Image)(resources.GetObject("TopPanelLeftLogo.Image")));
            this.TopPanelLeftLogo.Location = new System.Drawing.Point(0, 0);
            this.TopPanelLeftLogo.Name = "TopPanelLeftLogo";
            this.TopPanelLeftLogo.Size = new System.Drawing.Size(343, 116);
            this.TopPanelLeftLogo.TabIndex = 0;
            this.TopPanelLeftLogo.TabStop = false;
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
            this.pnlCopies.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCopies.AutoScroll = true;
            this.pnlCopies.AutoScrollMargin = new System.Drawing.Size(1, 1);
            this.pnlCopies.AutoScrollMinSize = new System.Drawing.Size(1, 1);
            this.pnlCopies.BackColor = System.Drawing.Color.White;
            this.pnlCopies.Location = new System.Drawing.Point(8, 26);
            this.pnlCopies.Name = "pnlCopies";
            this.pnlCopies.Size = new System.Drawing.Size(940, 343);
            this.pnlCopies.TabIndex = 1;
            // 
            // pnlInfo
            // 
            this.pnlInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlInfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlInfo.BackgroundImage")));
            this.pnlInfo.Controls.Add(this.LabelInfo);
            this.pnlInfo.Controls.Add(this.pictureBox1);
            this.pnlInfo.Location = new System.Drawing.Point(10, 9);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.PathToImagesFolder = "C:\\WORK\\Project iDesk\\ImageDesk\\bin\\Debug\\Data\\Img\\Common\\Panels\\Orange\\Small";
            this.pnlInfo.Size = new System.Drawing.Size(539, 87);
            this.pnlInfo.TabIndex = 14;
            this.pnlInfo.Title = "Info";
            this.pnlInfo.TitleFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInfo.TitleTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlApplyAll
            // 
            this.pnlApplyAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlApplyAll.BackColor = System.Drawing.Color.Transparent;
            this.pnlApplyAll.Controls.Add(this.LabelAdjust);
            this.pnlApplyAll.Controls.Add(this.Copies);
            this.pnlApplyAll.Controls.Add(this.LabelCopies);
            this.pnlApplyAll.Controls.Add(this.ComboPaper);
            this.pnlApplyAll.Controls.Add(this.ButtomRemoveCopies);
            this.pnlApplyAll.Controls.Add(this.LabelPaper);
            this.pnlApplyAll.Controls.Add(this.ButtonAddCopies);
            this.pnlApplyAll.Controls.Add(this.ComboAdjustments);
            this.pnlApplyAll.Location = new System.Drawing.Point(559, 9);
            this.pnlApplyAll.Name = "pnlApplyAll";
            this.pnlApplyAll.PathToImagesFolder = "C:\\WORK\\Project iDesk\\ImageDesk\\bin\\Debug\\Data\\Img\\Common\\Panels\\Blue\\Small";
            this.pnlApplyAll.Size = new System.Drawing.Size(408, 87);
            this.pnlApplyAll.TabIndex = 15;
            this.pnlApplyAll.Title = "Pedir copias para todas";
            this.pnlApplyAll.TitleFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlApplyAll.TitleTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pblCopiesBorder
            // 
            this.pblCopiesBorder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pblCopiesBorder.BackColor = System.Drawing.Color.Transparent;
            this.pblCopiesBorder.Controls.Add(this.pnlCopies);
            this.pblCopiesBorder.Location = new System.Drawing.Point(10, 99);
            this.pblCopiesBorder.Name = "pblCopiesBorder";
            this.pblCopiesBorder.PathToImagesFolder = "C:\\WORK\\Project iDesk\\ImageDesk\\bin\\Debug\\Data\\Img\\Common\\Panels\\Blue\\Small";
            this.pblCopiesBorder.Size = new System.Drawing.Size(957, 375);
            this.pblCopiesBorder.TabIndex = 28;
            this.pblCopiesBorder.Title = "Imagenes";
            this.pblCopiesBorder.TitleFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlMain.BackgroundImage")));
            this.pnlMain.BackgroundImageStyle = fenvavik.CommonControls.RepeatingBackground.NoScale;
            this.pnlMain.Controls.Add(this.pblCopiesBorder);
            this.pnlMain.Controls.Add(this.pnlInfo);
            this.pnlMain.Controls.Add(this.pnlApplyAll);
            this.pnlMain.Controls.Add(this.pnlSummary);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 116);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(978, 532);
            this.pnlMain.TabIndex = 29;
            // 
            // pnlSummary
            // 
            this.pnlSummary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSummary.BackColor = System.Drawing.Color.Transparent;
            this.pnlSummary.Controls.Add(this.LabelPrice);
            this.pnlSummary.Controls.Add(this.LabelPrecioTotal);
            this.pnlSummary.Controls.Add(this.LabelImages);
            this.pnlSummary.Controls.Add(this.LabelImagesTotal);
            this.pnlSummary.Controls.Add(this.LabelCopias);
            this.pnlSummary.Controls.Add(this.LabelCopiasTotales);
            this.pnlSummary.Location = new System.Drawing.Point(10, 476);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.PathToImagesFolder = "C:\\WORK\\Project iDesk\\ImageDesk\\bin\\Debug\\Data\\Img\\Common\\Panels\\Orange\\Small";
            this.pnlSummary.Size = new System.Drawing.Size(957, 56);
            this.pnlSummary.TabIndex = 0;
            this.pnlSummary.Title = "Total";
            this.pnlSummary.TitleFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // iDeskPrintControl
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.ButtonPanel);
            this.Controls.Add(this.BottomPanel);
            this.Controls.Add(this.TopPanel);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "iDeskPrintControl";
            this.Size = new System.Drawing.Size(978, 700);
            ((System.ComponentModel.ISupportInitialize)(this.Copies)).EndInit();
            this.ButtonPanel.ResumeLayout(false);
            this.BottomPanel.ResumeLayout(false);
            this.TopPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ufmCopiesManager)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            this.pnlApplyAll.ResumeLayout(false);
            this.pblCopiesBorder.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private void MainBackPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        #region Public Properties
        public System.EventHandler OnButtonRight1Click { set { ButtonRight1.Click += value; } }
        public System.EventHandler OnButtonRight2Click { set { ButtonRight2.Click += value; } }
        public string LocaleButtonRight1 { set { ButtonRight1.Text = value; } }
        public string LocaleButtonRight2 { set { ButtonRight2.Text = value; } }
        public string LocaleFenvavikRights { set { fenvavikRightsLabel.Text = value; } }
        public System.Drawing.Font AppFenvavikRightsFont { set { fenvavikRightsLabel.Font = value; } }
        public System.Drawing.Color AppFenvavikRightsTextColor { set { fenvavikRightsLabel.ForeColor = value; } }
        public System.Drawing.Font AppButtonRight1Font { set {} }
        public System.Drawing.Color AppButtonRight1TextColor { set {} }
        public System.Drawing.Font AppButtonRight2Font { set {} }
        public System.Drawing.Color AppButtonRight2TextColor { set {} }
        public System.Drawing.Bitmap AppBackMainPanelTexture { set {} }
        public System.Drawing.Bitmap AppButtonPanelTexture { set { ButtonPanel.BackgroundImage = value; } }
        public System.Drawing.Bitmap AppBottomPanelTexture { set { BottomPanel.BackgroundImage = value; } }
        public System.Drawing.Bitmap AppTopPanelTexture { set { TopPanel.BackgroundImage = value; } }
        public System.Drawing.Bitmap AppTopPanelLeftImage { set { TopPanelLeftLogo.Image = value; } }
        public System.Drawing.Bitmap AppTopPanelRightImage { set { TopPanelPictureRight.Image = value; } }
        public System.Drawing.Bitmap AppBottomPanelLogo { set { bottomPanelLogo.Image = value; } }


        #endregion
    }
}
