/*
 * Builds a print-order screen as a user control: a black top banner, a grey strip with paper size,
 * copies and adjustment inputs, a scrolling main area, a totals row with two buttons, and a
 * footer. The constructor runs the designer layout and then sets paint styles. Host code reads and
 * fills the public child controls directly, and styles the rest through write-only properties that
 * forward to the children.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Leadtools;
using Leadtools.WinForms;


using System.Resources;
using System.Xml.Serialization;

using Imx = fenvavik;

namespace fenvavik.iDesk {
	public class iDeskPrintControl2 : System.Windows.Forms.UserControl {

		public fenvavik.CommonControls.BorderPanel MainBackPanel;
		private fenvavik.CommonControls.BorderPanel TopPanel;
		private System.Windows.Forms.PictureBox TopPanelPictureRight;
		private System.Windows.Forms.PictureBox TopPanelPictureLeft;
		private fenvavik.CommonControls.BorderPanel BottomPanel;
		private System.Windows.Forms.PictureBox bottomPanelLogo;
		private System.Windows.Forms.Label fenvavikRightsLabel;
		private fenvavik.CommonControls.BorderPanel ButtonPanel;
		public System.Windows.Forms.Button ButtonRight2;
		public System.Windows.Forms.Button ButtonRight1;
		private System.Windows.Forms.Panel panel1;
		public fenvavik.CommonControls.InfoPanel InfoPanel;
		public System.Windows.Forms.Label LabelPaper;
		public System.Windows.Forms.ComboBox ComboPaper;
		public System.Windows.Forms.Label LabelCopies;
		/// <summary>
		/// Limited by the designer to 1–99999 copies, starting at 1.
		/// </summary>
		public System.Windows.Forms.NumericUpDown Copies;
		public System.Windows.Forms.Label LabelAdjust;
		public System.Windows.Forms.ComboBox ComboAdjustments;
		/// <summary>
		/// There is no convenience property for this button, so the host attaches its own Click
		/// handler on this public field.
		/// </summary>
		public Infragistics.Win.Misc.UltraButton ButtonAddCopies;
		/// <summary>
		/// Flows whatever is added to MainBackPanel in rows with 7-pixel horizontal and vertical
		/// gaps. It is the only component registered in components.
		/// </summary>
		private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
		public Infragistics.Win.Misc.UltraLabel LabelPrecioTotal;
		public Infragistics.Win.Misc.UltraLabel LabelCopiasTotales;
		public Infragistics.Win.Misc.UltraLabel LabelPrice;
		public Infragistics.Win.Misc.UltraLabel LabelCopias;
		public Infragistics.Win.Misc.UltraLabel LabelImages;
		public Infragistics.Win.Misc.UltraLabel LabelImagesTotal;
		private fenvavik.CommonControls.InfoPanel GlobalSettingsPanel;

		/// <summary> 
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public iDeskPrintControl2() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// The designer leaves this panel's BackColor unset, so it is set here to the same
			// peach as the labels and Add button drawn over it.
			GlobalSettingsPanel.BackColor = System.Drawing.Color.FromArgb(254,217,175);

			// ResizeRedraw repaints the whole control on every resize instead of only the newly
			// exposed area. DoubleBuffer cuts the flicker this causes.
			this.SetStyle( ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle( ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);

		}
		
		/// <summary> 
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Managed children are released only on an explicit Dispose, not from the finalizer.
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Componentes diseñados

		/// <summary> 
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(iDeskPrintControl2));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			this.MainBackPanel = new fenvavik.CommonControls.BorderPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ButtonAddCopies = new Infragistics.Win.Misc.UltraButton();
			this.ComboAdjustments = new System.Windows.Forms.ComboBox();
			this.LabelAdjust = new System.Windows.Forms.Label();
			this.Copies = new System.Windows.Forms.NumericUpDown();
			this.LabelCopies = new System.Windows.Forms.Label();
			this.ComboPaper = new System.Windows.Forms.ComboBox();
			this.LabelPaper = new System.Windows.Forms.Label();
			this.GlobalSettingsPanel = new fenvavik.CommonControls.InfoPanel();
			this.InfoPanel = new fenvavik.CommonControls.InfoPanel();
			this.TopPanel = new fenvavik.CommonControls.BorderPanel();
			this.TopPanelPictureRight = new System.Windows.Forms.PictureBox();
			this.TopPanelPictureLeft = new System.Windows.Forms.PictureBox();
			this.BottomPanel = new fenvavik.CommonControls.BorderPanel();
			this.bottomPanelLogo = new System.Windows.Forms.PictureBox();
			this.fenvavikRightsLabel = new System.Windows.Forms.Label();
			this.ButtonPanel = new fenvavik.CommonControls.BorderPanel();
			this.LabelImages = new Infragistics.Win.Misc.UltraLabel();
			this.LabelImagesTotal = new Infragistics.Win.Misc.UltraLabel();
			this.LabelCopias = new Infragistics.Win.Misc.UltraLabel();
			this.LabelPrice = new Infragistics.Win.Misc.UltraLabel();
			this.LabelCopiasTotales = new Infragistics.Win.Misc.UltraLabel();
			this.LabelPrecioTotal = new Infragistics.Win.Misc.UltraLabel();
			this.ButtonRight2 = new System.Windows.Forms.Button();
			this.ButtonRight1 = new System.Windows.Forms.Button();
			this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Copies)).BeginInit();
			this.TopPanel.SuspendLayout();
			this.BottomPanel.SuspendLayout();
			this.ButtonPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// MainBackPanel
			// 
			this.MainBackPanel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.MainBackPanel.AutoScroll = true;
			this.MainBackPanel.BackColor = System.Drawing.Color.White;
			this.MainBackPanel.BackgroundImageStyle = fenvavik.CommonControls.RepeatingBackground.Stretched;
			this.MainBackPanel.BordersToDraw = System.Windows.Forms.AnchorStyles.None;
			this.MainBackPanel.Location = new System.Drawing.Point(0, 183);
			this.MainBackPanel.Name = "MainBackPanel";
			this.MainBackPanel.Size = new System.Drawing.Size(976, 465);
			this.MainBackPanel.TabIndex = 12;
			// 
			// panel1
			// 
			this.panel1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(162)), ((System.Byte)(162)), ((System.Byte)(162)));
			this.panel1.Controls.Add(this.ButtonAddCopies);
			this.panel1.Controls.Add(this.ComboAdjustments);
			this.panel1.Controls.Add(this.LabelAdjust);
			this.panel1.Controls.Add(this.Copies);
			this.panel1.Controls.Add(this.LabelCopies);
			this.panel1.Controls.Add(this.ComboPaper);
			this.panel1.Controls.Add(this.LabelPaper);
			this.panel1.Controls.Add(this.GlobalSettingsPanel);
			this.panel1.Controls.Add(this.InfoPanel);
			this.panel1.Location = new System.Drawing.Point(0, 116);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(978, 67);
			this.panel1.TabIndex = 0;
			// 
			// ButtonAddCopies
			// 
			this.ButtonAddCopies.Anchor = System.Windows.Forms.AnchorStyles.Right;
			appearance1.BorderColor = System.Drawing.Color.Transparent;
			appearance1.BorderColor3DBase = System.Drawing.Color.Transparent;
			appearance1.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance1.ImageBackground")));
			this.ButtonAddCopies.Appearance = appearance1;
			this.ButtonAddCopies.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(254)), ((System.Byte)(217)), ((System.Byte)(175)));
			this.ButtonAddCopies.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.ButtonAddCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ButtonAddCopies.Location = new System.Drawing.Point(870, 22);
			this.ButtonAddCopies.Name = "ButtonAddCopies";
			appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
			this.ButtonAddCopies.PressedAppearance = appearance2;
			this.ButtonAddCopies.ShowFocusRect = false;
			this.ButtonAddCopies.ShowOutline = false;
			this.ButtonAddCopies.Size = new System.Drawing.Size(84, 25);
			this.ButtonAddCopies.TabIndex = 10;
			this.ButtonAddCopies.Text = "Agregar";
			// 
			// ComboAdjustments
			// 
			this.ComboAdjustments.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.ComboAdjustments.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboAdjustments.Location = new System.Drawing.Point(755, 25);
			this.ComboAdjustments.Name = "ComboAdjustments";
			this.ComboAdjustments.Size = new System.Drawing.Size(99, 21);
			this.ComboAdjustments.TabIndex = 9;
			// 
			// LabelAdjust
			// 
			this.LabelAdjust.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.LabelAdjust.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(254)), ((System.Byte)(217)), ((System.Byte)(175)));
			this.LabelAdjust.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelAdjust.ForeColor = System.Drawing.Color.Black;
			this.LabelAdjust.Location = new System.Drawing.Point(676, 28);
			this.LabelAdjust.Name = "LabelAdjust";
			this.LabelAdjust.Size = new System.Drawing.Size(70, 15);
			this.LabelAdjust.TabIndex = 8;
			this.LabelAdjust.Text = "Ajuste";
			this.LabelAdjust.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Copies
			// 
			this.Copies.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.Copies.Location = new System.Drawing.Point(629, 25);
			this.Copies.Maximum = new System.Decimal(new int[] {
																												99999,
																												0,
																												0,
																												0});
			this.Copies.Minimum = new System.Decimal(new int[] {
																											1,
																											0,
																											0,
																											0});
			this.Copies.Name = "Copies";
			this.Copies.Size = new System.Drawing.Size(40, 20);
			this.Copies.TabIndex = 7;
			this.Copies.Value = new System.Decimal(new int[] {
																											 1,
																											 0,
																											 0,
																											 0});
			// 
			// LabelCopies
			// 
			this.LabelCopies.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.LabelCopies.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(254)), ((System.Byte)(217)), ((System.Byte)(175)));
			this.LabelCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelCopies.ForeColor = System.Drawing.Color.Black;
			this.LabelCopies.Location = new System.Drawing.Point(581, 28);
			this.LabelCopies.Name = "LabelCopies";
			this.LabelCopies.Size = new System.Drawing.Size(41, 15);
			this.LabelCopies.TabIndex = 6;
			this.LabelCopies.Text = "Copias";
			this.LabelCopies.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ComboPaper
			// 
			this.ComboPaper.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.ComboPaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboPaper.Location = new System.Drawing.Point(404, 25);
			this.ComboPaper.Name = "ComboPaper";
			this.ComboPaper.Size = new System.Drawing.Size(167, 21);
			this.ComboPaper.TabIndex = 5;
			// 
			// LabelPaper
			// 
			this.LabelPaper.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.LabelPaper.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(254)), ((System.Byte)(217)), ((System.Byte)(175)));
			this.LabelPaper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelPaper.ForeColor = System.Drawing.Color.Black;
			this.LabelPaper.Location = new System.Drawing.Point(302, 28);
			this.LabelPaper.Name = "LabelPaper";
			this.LabelPaper.Size = new System.Drawing.Size(94, 15);
			this.LabelPaper.TabIndex = 4;
			this.LabelPaper.Text = "Tamaño";
			this.LabelPaper.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// GlobalSettingsPanel
			// 
			this.GlobalSettingsPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.GlobalSettingsPanel.ContentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.GlobalSettingsPanel.ContentFont = new System.Drawing.Font("Arial", 8F);
			this.GlobalSettingsPanel.ContentString = "";
			this.GlobalSettingsPanel.HorizontalTextAlign = System.Drawing.StringAlignment.Near;
			this.GlobalSettingsPanel.InfoBitmapOffsetX = 10;
			this.GlobalSettingsPanel.InfoBitmapOffsetY = 10;
			this.GlobalSettingsPanel.InfoImage = null;
			this.GlobalSettingsPanel.LineColor = System.Drawing.Color.White;
			this.GlobalSettingsPanel.LineWidth = 1F;
			this.GlobalSettingsPanel.Location = new System.Drawing.Point(295, 5);
			this.GlobalSettingsPanel.Name = "GlobalSettingsPanel";
			this.GlobalSettingsPanel.Size = new System.Drawing.Size(674, 57);
			this.GlobalSettingsPanel.StringsRectOffsetBottom = 5;
			this.GlobalSettingsPanel.StringsRectOffsetLeft = 60;
			this.GlobalSettingsPanel.StringsRectOffsetRight = 20;
			this.GlobalSettingsPanel.StringsRectOffsetTop = 15;
			this.GlobalSettingsPanel.TabIndex = 1;
			this.GlobalSettingsPanel.TitleColor = System.Drawing.Color.Orange;
			this.GlobalSettingsPanel.TitleFont = new System.Drawing.Font("Arial", 8F);
			this.GlobalSettingsPanel.TitleString = "";
			this.GlobalSettingsPanel.VerticalTextAlign = System.Drawing.StringAlignment.Near;
			// 
			// InfoPanel
			// 
			this.InfoPanel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.InfoPanel.ContentColor = System.Drawing.Color.Gray;
			this.InfoPanel.ContentFont = new System.Drawing.Font("Arial", 8F);
			this.InfoPanel.ContentString = "undefined";
			this.InfoPanel.HorizontalTextAlign = System.Drawing.StringAlignment.Near;
			this.InfoPanel.InfoBitmapOffsetX = 10;
			this.InfoPanel.InfoBitmapOffsetY = 10;
			this.InfoPanel.InfoImage = null;
			this.InfoPanel.LineColor = System.Drawing.Color.Gray;
			this.InfoPanel.LineWidth = 1F;
			this.InfoPanel.Location = new System.Drawing.Point(5, 5);
			this.InfoPanel.Name = "InfoPanel";
			this.InfoPanel.Size = new System.Drawing.Size(284, 57);
			this.InfoPanel.StringsRectOffsetBottom = 5;
			this.InfoPanel.StringsRectOffsetLeft = 60;
			this.InfoPanel.StringsRectOffsetRight = 20;
			this.InfoPanel.StringsRectOffsetTop = 15;
			this.InfoPanel.TabIndex = 0;
			this.InfoPanel.TitleColor = System.Drawing.Color.Orange;
			this.InfoPanel.TitleFont = new System.Drawing.Font("Arial", 8F);
			this.InfoPanel.TitleString = "undefined";
			this.InfoPanel.VerticalTextAlign = System.Drawing.StringAlignment.Near;
			// 
			// TopPanel
			// 
			this.TopPanel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.TopPanel.BackColor = System.Drawing.Color.Black;
			this.TopPanel.BackgroundImageStyle = fenvavik.CommonControls.RepeatingBackground.StretchedPreserveRatio;
			this.TopPanel.BordersToDraw = System.Windows.Forms.AnchorStyles.None;
			this.TopPanel.Controls.Add(this.TopPanelPictureRight);
			this.TopPanel.Controls.Add(this.TopPanelPictureLeft);
			this.TopPanel.Location = new System.Drawing.Point(0, 0);
			this.TopPanel.Name = "TopPanel";
			this.TopPanel.Size = new System.Drawing.Size(978, 116);
			this.TopPanel.TabIndex = 9;
			// 
			// TopPanelPictureRight
			// 
			this.TopPanelPictureRight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.TopPanelPictureRight.BackColor = System.Drawing.Color.Transparent;
			this.TopPanelPictureRight.Location = new System.Drawing.Point(645, 0);
			this.TopPanelPictureRight.Name = "TopPanelPictureRight";
			this.TopPanelPictureRight.Size = new System.Drawing.Size(331, 116);
			this.TopPanelPictureRight.TabIndex = 1;
			this.TopPanelPictureRight.TabStop = false;
			// 
			// TopPanelPictureLeft
			// 
			this.TopPanelPictureLeft.BackColor = System.Drawing.Color.Transparent;
			this.TopPanelPictureLeft.Location = new System.Drawing.Point(0, 0);
			this.TopPanelPictureLeft.Name = "TopPanelPictureLeft";
			this.TopPanelPictureLeft.Size = new System.Drawing.Size(341, 116);
			this.TopPanelPictureLeft.TabIndex = 0;
			this.TopPanelPictureLeft.TabStop = false;
			// 
			// BottomPanel
			// 
			this.BottomPanel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.BottomPanel.BackColor = System.Drawing.Color.White;
			this.BottomPanel.BackgroundImageStyle = fenvavik.CommonControls.RepeatingBackground.StretchedPreserveRatio;
			this.BottomPanel.BordersToDraw = System.Windows.Forms.AnchorStyles.None;
			this.BottomPanel.Controls.Add(this.bottomPanelLogo);
			this.BottomPanel.Controls.Add(this.fenvavikRightsLabel);
			this.BottomPanel.Location = new System.Drawing.Point(0, 674);
			this.BottomPanel.Name = "BottomPanel";
			this.BottomPanel.Size = new System.Drawing.Size(978, 26);
			this.BottomPanel.TabIndex = 10;
			// 
			// bottomPanelLogo
			// 
			this.bottomPanelLogo.BackColor = System.Drawing.Color.Transparent;
			this.bottomPanelLogo.Location = new System.Drawing.Point(8, 0);
			this.bottomPanelLogo.Name = "bottomPanelLogo";
			this.bottomPanelLogo.Size = new System.Drawing.Size(184, 26);
			this.bottomPanelLogo.TabIndex = 1;
			this.bottomPanelLogo.TabStop = false;
			// 
			// fenvavikRightsLabel
			// 
			this.fenvavikRightsLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.fenvavikRightsLabel.BackColor = System.Drawing.Color.Transparent;
			this.fenvavikRightsLabel.Location = new System.Drawing.Point(357, 0);
			this.fenvavikRightsLabel.Name = "fenvavikRightsLabel";
			this.fenvavikRightsLabel.Size = new System.Drawing.Size(595, 26);
			this.fenvavikRightsLabel.TabIndex = 0;
			this.fenvavikRightsLabel.Text = "fenvavikRights";
			this.fenvavikRightsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ButtonPanel
			// 
			this.ButtonPanel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.ButtonPanel.BackColor = System.Drawing.Color.White;
			this.ButtonPanel.BackgroundImageStyle = fenvavik.CommonControls.RepeatingBackground.StretchedPreserveRatio;
			this.ButtonPanel.BordersToDraw = System.Windows.Forms.AnchorStyles.None;
			this.ButtonPanel.Controls.Add(this.LabelImages);
			this.ButtonPanel.Controls.Add(this.LabelImagesTotal);
			this.ButtonPanel.Controls.Add(this.LabelCopias);
			this.ButtonPanel.Controls.Add(this.LabelPrice);
			this.ButtonPanel.Controls.Add(this.LabelCopiasTotales);
			this.ButtonPanel.Controls.Add(this.LabelPrecioTotal);
			this.ButtonPanel.Controls.Add(this.ButtonRight2);
			this.ButtonPanel.Controls.Add(this.ButtonRight1);
			this.ButtonPanel.Location = new System.Drawing.Point(0, 648);
			this.ButtonPanel.Name = "ButtonPanel";
			this.ButtonPanel.Size = new System.Drawing.Size(978, 26);
			this.ButtonPanel.TabIndex = 11;
			// 
			// LabelImages
			// 
			this.LabelImages.Anchor = System.Windows.Forms.AnchorStyles.Right;
			appearance3.ForeColor = System.Drawing.Color.Red;
			this.LabelImages.Appearance = appearance3;
			this.LabelImages.AutoSize = true;
			this.LabelImages.BackColor = System.Drawing.Color.Transparent;
			this.LabelImages.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelImages.Location = new System.Drawing.Point(301, 4);
			this.LabelImages.Name = "LabelImages";
			this.LabelImages.Size = new System.Drawing.Size(24, 20);
			this.LabelImages.TabIndex = 7;
			this.LabelImages.Text = "12";
			this.LabelImages.WrapText = false;
			// 
			// LabelImagesTotal
			// 
			this.LabelImagesTotal.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.LabelImagesTotal.AutoSize = true;
			this.LabelImagesTotal.BackColor = System.Drawing.Color.Transparent;
			this.LabelImagesTotal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelImagesTotal.Location = new System.Drawing.Point(137, 4);
			this.LabelImagesTotal.Name = "LabelImagesTotal";
			this.LabelImagesTotal.Size = new System.Drawing.Size(150, 20);
			this.LabelImagesTotal.TabIndex = 6;
			this.LabelImagesTotal.Text = "Imágenes Totales:";
			this.LabelImagesTotal.WrapText = false;
			// 
			// LabelCopias
			// 
			this.LabelCopias.Anchor = System.Windows.Forms.AnchorStyles.Right;
			appearance4.ForeColor = System.Drawing.Color.Red;
			this.LabelCopias.Appearance = appearance4;
			this.LabelCopias.AutoSize = true;
			this.LabelCopias.BackColor = System.Drawing.Color.Transparent;
			this.LabelCopias.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelCopias.Location = new System.Drawing.Point(496, 5);
			this.LabelCopias.Name = "LabelCopias";
			this.LabelCopias.Size = new System.Drawing.Size(24, 20);
			this.LabelCopias.TabIndex = 5;
			this.LabelCopias.Text = "12";
			this.LabelCopias.WrapText = false;
			// 
			// LabelPrice
			// 
			this.LabelPrice.Anchor = System.Windows.Forms.AnchorStyles.Right;
			appearance5.ForeColor = System.Drawing.Color.Red;
			this.LabelPrice.Appearance = appearance5;
			this.LabelPrice.AutoSize = true;
			this.LabelPrice.BackColor = System.Drawing.Color.Transparent;
			this.LabelPrice.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelPrice.Location = new System.Drawing.Point(669, 5);
			this.LabelPrice.Name = "LabelPrice";
			this.LabelPrice.Size = new System.Drawing.Size(33, 20);
			this.LabelPrice.TabIndex = 4;
			this.LabelPrice.Text = "33€";
			this.LabelPrice.WrapText = false;
			// 
			// LabelCopiasTotales
			// 
			this.LabelCopiasTotales.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.LabelCopiasTotales.AutoSize = true;
			this.LabelCopiasTotales.BackColor = System.Drawing.Color.Transparent;
			this.LabelCopiasTotales.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelCopiasTotales.Location = new System.Drawing.Point(354, 4);
			this.LabelCopiasTotales.Name = "LabelCopiasTotales";
			this.LabelCopiasTotales.Size = new System.Drawing.Size(129, 20);
			this.LabelCopiasTotales.TabIndex = 3;
			this.LabelCopiasTotales.Text = "Copias Totales:";
			this.LabelCopiasTotales.WrapText = false;
			// 
			// LabelPrecioTotal
			// 
			this.LabelPrecioTotal.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.LabelPrecioTotal.AutoSize = true;
			this.LabelPrecioTotal.BackColor = System.Drawing.Color.Transparent;
			this.LabelPrecioTotal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelPrecioTotal.Location = new System.Drawing.Point(546, 5);
			this.LabelPrecioTotal.Name = "LabelPrecioTotal";
			this.LabelPrecioTotal.Size = new System.Drawing.Size(106, 20);
			this.LabelPrecioTotal.TabIndex = 2;
			this.LabelPrecioTotal.Text = "Precio Total:";
			this.LabelPrecioTotal.WrapText = false;
			// 
			// ButtonRight2
			// 
			this.ButtonRight2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.ButtonRight2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ButtonRight2.Location = new System.Drawing.Point(752, 3);
			this.ButtonRight2.Name = "ButtonRight2";
			this.ButtonRight2.Size = new System.Drawing.Size(96, 20);
			this.ButtonRight2.TabIndex = 1;
			this.ButtonRight2.Text = "buttonRight2";
			// 
			// ButtonRight1
			// 
			this.ButtonRight1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.ButtonRight1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ButtonRight1.Location = new System.Drawing.Point(856, 3);
			this.ButtonRight1.Name = "ButtonRight1";
			this.ButtonRight1.Size = new System.Drawing.Size(96, 20);
			this.ButtonRight1.TabIndex = 0;
			this.ButtonRight1.Text = "buttonRight1";
			// 
			// ultraFlowLayoutManager1
			// 
			this.ultraFlowLayoutManager1.ContainerControl = this.MainBackPanel;
			this.ultraFlowLayoutManager1.HorizontalGap = 7;
			this.ultraFlowLayoutManager1.VerticalGap = 7;
			// 
			// iDeskPrintControl2
			// 
			this.Controls.Add(this.MainBackPanel);
			this.Controls.Add(this.TopPanel);
			this.Controls.Add(this.BottomPanel);
			this.Controls.Add(this.ButtonPanel);
			this.Controls.Add(this.panel1);
			this.Name = "iDeskPrintControl2";
			this.Size = new System.Drawing.Size(978, 700);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Copies)).EndInit();
			this.TopPanel.ResumeLayout(false);
			this.BottomPanel.ResumeLayout(false);
			this.ButtonPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		

		/*
		 * Convenience properties 
		 */
		public System.EventHandler OnButtonRight1Click{
			// The setter uses +=, so each assignment adds one more handler. Assigning twice runs
			// both handlers.
			set{
				ButtonRight1.Click += value;
			}
		}
		public System.EventHandler OnButtonRight2Click{
			set{
				ButtonRight2.Click += value;
			}
		}
		
		public string LocaleButtonRight1{
			set{
				ButtonRight1.Text  = value;
			}
		}
		
		public string LocaleButtonRight2{
			set{
				ButtonRight2.Text = value;
			}
		}
		
		public string LocaleFenvavikRights{
			set{
				fenvavikRightsLabel.Text = value;
			}
		}
		
		public System.Drawing.Font AppFenvavikRightsFont{
			set{
				fenvavikRightsLabel.Font = value;
			}
		}
		public System.Drawing.Color AppFenvavikRightsTextColor{
			set{
				fenvavikRightsLabel.ForeColor = value;
			}
		}
		
		public System.Drawing.Font AppButtonRight1Font{
			set{
				ButtonRight1.Font = value;
			}
		}
		public System.Drawing.Color AppButtonRight1TextColor{
			set{
				ButtonRight1.ForeColor = value;
			}
		}
		
		public System.Drawing.Font AppButtonRight2Font{
			set{
				ButtonRight2.Font = value;
			}
		}
		public System.Drawing.Color AppButtonRight2TextColor{
			set{
				ButtonRight2.ForeColor = value;
			}
		}
		
		/// <summary>
		/// MainBackPanel stretches this image to fill the panel. The button, bottom and top panel
		/// textures below keep the image's aspect ratio instead.
		/// </summary>
		public System.Drawing.Bitmap AppBackMainPanelTexture{
			set{
				MainBackPanel.BackgroundImage = value;
			}
		}
		public System.Drawing.Bitmap AppButtonPanelTexture{
			set{
				ButtonPanel.BackgroundImage = value;
			}
		}
		public System.Drawing.Bitmap AppBottomPanelTexture{
			set{
				BottomPanel.BackgroundImage = value;
			}
		}
		public System.Drawing.Bitmap AppTopPanelTexture{
			set{
				TopPanel.BackgroundImage = value;
			}
		}
		
		/// <summary>
		/// Shown in a fixed 341×116 box at the top-left. The right image uses a 331×116 box
		/// anchored top-right, so it follows the control's right edge.
		/// </summary>
		public System.Drawing.Bitmap AppTopPanelLeftImage{
			set{
				TopPanelPictureLeft.Image = value ;
			}
		}
		public System.Drawing.Bitmap AppTopPanelRightImage{
			set{
				TopPanelPictureRight.Image = value ;
			}
		}
		public System.Drawing.Bitmap AppBottomPanelLogo{
			set{
				bottomPanelLogo.Image = value;
			}
		}
	}
}
