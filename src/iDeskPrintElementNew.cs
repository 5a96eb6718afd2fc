/*
 * Shows one image placed on a print product as a WinForms user control, with a copies counter and
 * buttons to crop, fit or edit. The constructor wraps the image's bitmap in a RasterImage for the
 * PrintViewer. Setting producto records the product by its code and calls ProcessImage, which
 * pushes paper size, border and adjust mode into the viewer. The plus and minus icons change the
 * count in the read-only text box and raise OnModifySingleProduct, and the edit button raises
 * OnEditClick. Set AllowUserManualAdjust and DefaultPrintAdjustMode before producto, because
 * ProcessImage reads both.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using fenvavik.CommonControls;
using fenvavik.ProductModel;
using fenvavik.ProductModel.Products;
using fenvavik.ProfessionalAlbumModel;
using fenvavik.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

using Leadtools;

namespace fenvavik.iDesk
{
	public class iDeskPrintElementNew : System.Windows.Forms.UserControl
	{
		public delegate void ONModifyProduct( ImageDisplayInfo idi, Print print, ProductAdjust ajuste, int cantidad);
		/// <summary>
		/// Raised by the plus and minus handlers with the count as it stands after the click.
		/// </summary>
		public delegate void ONModifySingleProduct( iDeskPrintElementNew element, int cantidad );
		public delegate void ONEditClick( iDeskPrintElementNew element );

		public UltraPictureBox picBoxRight = new UltraPictureBox();
		private Hashtable m_prints = null;
		public int IndexPosition = 0;
		public Hashtable hEditCommands = new Hashtable();
		public Hashtable hProductAdjust = new Hashtable();
		/// <summary>
		/// Maps each Print to its copy count. Only the Copias setter writes it; the plus and minus
		/// handlers change the text box alone.
		/// </summary>
		public Hashtable hCopias = new Hashtable();
		/// <summary>
		/// Keyed by CodigoProducto, so the first Print stored for a code stays even if a later
		/// Print with the same code is assigned.
		/// </summary>
		public Hashtable hProducto = new Hashtable();
		private ArrayList editCommands = null;
        private iDeskPrintLocalization m_Dicionary = null;
		private ProductAdjust[] m_adjust = null;
		private Print papel = null;
		/// <summary>
		/// Starts as "FILL", but ProcessImage replaces an empty value, or any value when manual
		/// adjust is off, with defaultPrintAdjustMode.
		/// </summary>
		private ProductAdjust ajuste = new ProductAdjust( "FILL" );
		private ImageDisplayInfo Idi = null;
		/// <summary>
		/// Holds the count before the last increment; only the plus handler updates it.
		/// </summary>
		private int copiasOld = 0;
		public PictureBox pictureBox1;
		public fenvavik.CommonControls.PanelEx borderPanel1;
		public fenvavik.Windows.Forms.PrintViewer ctrlImageView;
		public System.Windows.Forms.Label lblName;
		public fenvavik.CommonControls.zalvedorIco zalvedorAñadir;
		public fenvavik.CommonControls.zalvedorIco zalvedorQuitar;
		public System.Windows.Forms.TextBox txtCopias;
		public fenvavik.CommonControls.PanelEx pnlInnerBorder;
		public Infragistics.Win.Misc.UltraGroupBox grpBoxCopiesBorder;
		public fenvavik.CommonControls.ButtonIDeskNew btnRecortar;
		public fenvavik.CommonControls.ButtonIDeskNew btnEncajar;
		public fenvavik.CommonControls.ButtonIDeskNew btnEditar;
		public Infragistics.Win.Misc.UltraLabel lblCopies;
		private double subtotalPrice = 0.0;
		
		public event ONModifyProduct OnModifyProduct = null;
		public event ONModifySingleProduct OnModifySingleProduct = null;
		public event ONModifyProduct OnChangeProductCopies = null;
		public event ONEditClick OnEditClick = null;

		private string screenPath = string.Empty;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public iDeskPrintElementNew( ImageDisplayInfo idi, Print print, iDeskPrintLocalization localization)
		{
			InitializeComponent();
			this.Idi = idi;
			// The Localization setter writes label and button texts, so InitializeComponent must
			// run first and localization must not be null.
			this.Localization = localization;
			this.lblName.Text = Idi.Name;
			this.papel = print;

			this.SetTransparent();
			
			// Must be set before ProcessImage runs, since ProcessImage reads Image.Width and
			// Image.Height.
			this.ctrlImageView.Image = new RasterImage( Idi.Bitmap );
		}

		#region Getters& Setters

		public ArrayList EditCommands
		{
			get
			{
				return editCommands;
			}
			set
			{
				editCommands = value;
			}
		}

		public Hashtable Prints
		{
			set
			{
				m_prints = value;

				RellenarPrints();
			}
		}

		public ProductAdjust[] Ajustes
		{
			set
			{
				m_adjust = value;

				RellenarAjustes();
			}
		}

		public iDeskPrintLocalization Idioma
		{
			set
			{
				m_Dicionary = value;

				PonerIdioma();
			}
		}

		public int CopiasOld
		{
			get
			{
				return copiasOld;
			}
			set
			{
				copiasOld = value;
			}
		}

		public int Copias
		{
			get
			{
				// The box is read-only and starts at "0", and this control writes only integers
				// into it, so the parse succeeds for values set here.
				return int.Parse(txtCopias.Text);
			}
			set
			{
				this.txtCopias.Text = value.ToString ();
				// With papel null only the text changes and nothing is recorded in hCopias.
				if( papel != null && hCopias.ContainsKey ( papel ) == false )
				{
					hCopias.Add( papel , value );
				}
				else if( papel != null )
				{
					hCopias[ papel ] = value;
				}
				
			}
		}

		public Print producto
		{
			get
			{
				return papel;
			}
			set
			{
				this.papel = value;
				// The value must be non-null, because its CodigoProducto is read before anything
				// else.
				if( hProducto.ContainsKey ( value.CodigoProducto ) == false )
				{
					hProducto.Add( value.CodigoProducto , value );
				}

				ProcessImage ();
			}
		}

		public ImageDisplayInfo idi
		{
			get
			{
				return Idi;
			}
			set
			{
				this.Idi = value;
			}
		}

		public ProductAdjust ProdAdjust
		{
			get
			{
				return this.ajuste;
			}
			set
			{
				this.ajuste = value;
			}
		}

		public string ScreenPath
		{
			get
			{
				return screenPath;
			}
			set
			{
				screenPath = value;
			}
		}

		private bool allowUserManualAdjust = false;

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


		private string defaultPrintAdjustMode = string.Empty;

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

		#endregion

		#region Getters& Setters New

		private iDeskPrintLocalization localization;

		public iDeskPrintLocalization Localization 
		{
			get{ return localization; }
			set 
			{ 
				localization = value; 

				this.lblCopies.Text = localization.LocaleCopias;
				this.btnEditar.Text = localization.LocaleEdit;
				this.btnRecortar.Text = localization.LocaleRecortar;
				this.btnEncajar.Text = localization.LocaleEncajar;

			}
		}
	

		#endregion

		public void ProcessImage()
		{
			// Without a product there is no paper size, so the viewer is left unchanged.
			if( this.producto == null )
				return;

			this.ctrlImageView.SetPaperSize( this.producto.Width , this.producto.Height  );
			this.ctrlImageView.ActivateLoading = false;
			this.ctrlImageView.RegionColor = Color.Black;
			this.ctrlImageView.RegionBorderWidth = 2F;
			this.ctrlImageView.PatternColor = Color.Gainsboro;

			// A null or empty adjust mode falls back to the default. When manual adjust is off,
			// the default then overrides any mode, including one chosen by the crop or fit
			// buttons.
			if ( this.ProdAdjust.PaperAdjust == null )
				this.ProdAdjust.PaperAdjust = defaultPrintAdjustMode;	

			if ( this.ProdAdjust.PaperAdjust == "" )
				this.ProdAdjust.PaperAdjust = defaultPrintAdjustMode;

			//si el admin no permite cambio
			if( !this.allowUserManualAdjust )
				this.ProdAdjust.PaperAdjust = defaultPrintAdjustMode;

			this.ctrlImageView.PaperAdjust = this.ProdAdjust.PaperAdjust;

			this.ctrlImageView.BorderWidth = this.producto.Border;
			if ( this.producto.Border == 0 )
				this.ctrlImageView.DrawBorder = false;			
			else
				this.ctrlImageView.DrawBorder = true;			
			this.ctrlImageView.BorderColor = Color.White;

			// The size comes from the viewer's raster image, while GetCanFillFit below is given
			// the display info's own Width and Height.
			this.ctrlImageView.ImageWidth = this.ctrlImageView.Image.Width;
			this.ctrlImageView.ImageHeight = this.ctrlImageView.Image.Height;

			this.ctrlImageView.ActivatePaperRegion = true;
			// UpdateProperties must run before GetCanFillFit is read, so its answer reflects the
			// values set above.
			this.ctrlImageView.UpdateProperties ();
			this.ctrlImageView.Update ();

			bool CanFillFit = this.ctrlImageView.GetCanFillFit( this.idi.Width , this.idi.Height  );

			// Both buttons share one condition, so either both show or neither does.
			this.btnEncajar.Visible = ( CanFillFit && allowUserManualAdjust );
			this.btnRecortar.Visible = ( CanFillFit && allowUserManualAdjust );
		}

		public bool hasProduct( Print pProducto )
		{
			// Matches by product code, not by Print instance.
			return hProducto.ContainsKey( pProducto.CodigoProducto );
		}

		private void SetTransparent()
		{
			this.SetStyle( ControlStyles.UserPaint, true );
			this.SetStyle( ControlStyles.AllPaintingInWmPaint, true );
			this.SetStyle( ControlStyles.SupportsTransparentBackColor, true );

			this.BackColor = System.Drawing.Color.Transparent;

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Image disposal runs whether or not disposing is true, and any exception it throws is
			// swallowed so base.Dispose still runs.
			try
			{
				if (ctrlImageView != null )
				{
					if ( ctrlImageView.Image != null )
					{
						ctrlImageView.Image.Dispose ();
					}

				}
			}
			catch{}

			if( disposing )	{
				if(components != null)	{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(iDeskPrintElementNew));
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.borderPanel1 = new fenvavik.CommonControls.PanelEx();
			this.grpBoxCopiesBorder = new Infragistics.Win.Misc.UltraGroupBox();
			this.txtCopias = new System.Windows.Forms.TextBox();
			this.zalvedorQuitar = new fenvavik.CommonControls.zalvedorIco();
			this.zalvedorAñadir = new fenvavik.CommonControls.zalvedorIco();
			this.lblCopies = new Infragistics.Win.Misc.UltraLabel();
			this.lblName = new System.Windows.Forms.Label();
			this.pnlInnerBorder = new fenvavik.CommonControls.PanelEx();
			this.btnRecortar = new fenvavik.CommonControls.ButtonIDeskNew();
			this.ctrlImageView = new fenvavik.Windows.Forms.PrintViewer();
			this.btnEncajar = new fenvavik.CommonControls.ButtonIDeskNew();
			this.btnEditar = new fenvavik.CommonControls.ButtonIDeskNew();
			this.borderPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpBoxCopiesBorder)).BeginInit();
			this.grpBoxCopiesBorder.SuspendLayout();
			this.pnlInnerBorder.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Location = new System.Drawing.Point(168, 76);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.TabIndex = 7;
			this.pictureBox1.TabStop = false;
			// 
			// borderPanel1
			// 
			this.borderPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(136)))), ((int)(((byte)(150)))));
			this.borderPanel1.Controls.Add(this.grpBoxCopiesBorder);
			this.borderPanel1.Controls.Add(this.zalvedorQuitar);
			this.borderPanel1.Controls.Add(this.zalvedorAñadir);
			this.borderPanel1.Controls.Add(this.lblCopies);
			this.borderPanel1.Controls.Add(this.lblName);
			this.borderPanel1.Controls.Add(this.pnlInnerBorder);
			this.borderPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.borderPanel1.DockPadding.All = 1;
			this.borderPanel1.Location = new System.Drawing.Point(2, 2);
			this.borderPanel1.Name = "borderPanel1";
			this.borderPanel1.Size = new System.Drawing.Size(226, 129);
			this.borderPanel1.TabIndex = 9;
			this.borderPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.borderPanel1_Paint);
			// 
			// grpBoxCopiesBorder
			// 
			this.grpBoxCopiesBorder.BackColor = System.Drawing.Color.White;
			this.grpBoxCopiesBorder.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
			appearance4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(136)))), ((int)(((byte)(150)))));
			this.grpBoxCopiesBorder.ContentAreaAppearance = appearance4;
			this.grpBoxCopiesBorder.Controls.Add(this.txtCopias);
			this.grpBoxCopiesBorder.Location = new System.Drawing.Point(126, 24);
			this.grpBoxCopiesBorder.Name = "grpBoxCopiesBorder";
			this.grpBoxCopiesBorder.Size = new System.Drawing.Size(36, 31);
			this.grpBoxCopiesBorder.SupportThemes = false;
			this.grpBoxCopiesBorder.TabIndex = 23;
			// 
			// txtCopias
			// 
			this.txtCopias.BackColor = System.Drawing.Color.White;
			this.txtCopias.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCopias.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.txtCopias.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(95)))), ((int)(((byte)(105)))));
			this.txtCopias.Location = new System.Drawing.Point(4, 8);
			this.txtCopias.Name = "txtCopias";
			this.txtCopias.ReadOnly = true;
			this.txtCopias.Size = new System.Drawing.Size(28, 17);
			this.txtCopias.TabIndex = 20;
			this.txtCopias.Text = "0";
			this.txtCopias.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// zalvedorQuitar
			// 
			this.zalvedorQuitar.BackColor = System.Drawing.Color.White;
			this.zalvedorQuitar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("zalvedorQuitar.BackgroundImage")));
			this.zalvedorQuitar.ForeColor = System.Drawing.Color.Black;
			this.zalvedorQuitar.HotTrakImage = ((System.Drawing.Image)(resources.GetObject("zalvedorQuitar.HotTrakImage")));
			this.zalvedorQuitar.Location = new System.Drawing.Point(162, 42);
			this.zalvedorQuitar.Name = "zalvedorQuitar";
			this.zalvedorQuitar.Size = new System.Drawing.Size(13, 13);
			this.zalvedorQuitar.TabIndex = 18;
			this.zalvedorQuitar.Text = "zalvedorIco1";
			this.zalvedorQuitar.TextBackColor = System.Drawing.Color.Transparent;
			this.zalvedorQuitar.TextLocation = new System.Drawing.Point(-70, 66);
			this.zalvedorQuitar.Click += new fenvavik.CommonControls.zalvedorIco.ButtonClickEventHandler(this.zalvedorQuitar_Click);
			// 
			// zalvedorAñadir
			// 
			this.zalvedorAñadir.BackColor = System.Drawing.Color.White;
			this.zalvedorAñadir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("zalvedorAñadir.BackgroundImage")));
			this.zalvedorAñadir.ForeColor = System.Drawing.Color.Black;
			this.zalvedorAñadir.HotTrakImage = ((System.Drawing.Image)(resources.GetObject("zalvedorAñadir.HotTrakImage")));
			this.zalvedorAñadir.Location = new System.Drawing.Point(162, 26);
			this.zalvedorAñadir.Name = "zalvedorAñadir";
			this.zalvedorAñadir.Size = new System.Drawing.Size(13, 13);
			this.zalvedorAñadir.TabIndex = 19;
			this.zalvedorAñadir.Text = "zalvedorIco1";
			this.zalvedorAñadir.TextBackColor = System.Drawing.Color.Transparent;
			this.zalvedorAñadir.TextLocation = new System.Drawing.Point(-70, 66);
			this.zalvedorAñadir.Click += new fenvavik.CommonControls.zalvedorIco.ButtonClickEventHandler(this.zalvedorAñadir_Click);
			// 
			// lblCopies
			// 
			appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(95)))), ((int)(((byte)(105)))));
			appearance1.TextHAlign = Infragistics.Win.HAlign.Center;
			this.lblCopies.Appearance = appearance1;
			this.lblCopies.BackColor = System.Drawing.Color.White;
			this.lblCopies.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			appearance5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(136)))), ((int)(((byte)(150)))));
			this.lblCopies.HotTrackAppearance = appearance5;
			this.lblCopies.Location = new System.Drawing.Point(120, 8);
			this.lblCopies.Name = "lblCopies";
			this.lblCopies.Size = new System.Drawing.Size(56, 18);
			this.lblCopies.TabIndex = 22;
			this.lblCopies.Text = "Copies";
			// 
			// lblName
			// 
			this.lblName.BackColor = System.Drawing.Color.White;
			this.lblName.ForeColor = System.Drawing.Color.White;
			this.lblName.Location = new System.Drawing.Point(14, 118);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(126, 6);
			this.lblName.TabIndex = 9;
			this.lblName.Visible = false;
			// 
			// pnlInnerBorder
			// 
			this.pnlInnerBorder.BackColor = System.Drawing.Color.White;
			this.pnlInnerBorder.Controls.Add(this.btnRecortar);
			this.pnlInnerBorder.Controls.Add(this.ctrlImageView);
			this.pnlInnerBorder.Controls.Add(this.btnEncajar);
			this.pnlInnerBorder.Controls.Add(this.btnEditar);
			this.pnlInnerBorder.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlInnerBorder.DockPadding.All = 5;
			this.pnlInnerBorder.Location = new System.Drawing.Point(1, 1);
			this.pnlInnerBorder.Name = "pnlInnerBorder";
			this.pnlInnerBorder.Size = new System.Drawing.Size(224, 127);
			this.pnlInnerBorder.TabIndex = 21;
			// 
			// btnRecortar
			// 
			appearance7.BackColor = System.Drawing.Color.Transparent;
			appearance7.BorderColor = System.Drawing.Color.Transparent;
			appearance7.BorderColor3DBase = System.Drawing.Color.Transparent;
			appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(95)))), ((int)(((byte)(105)))));
			appearance7.Image = ((object)(resources.GetObject("appearance4.Image")));
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance7.ImageVAlign = Infragistics.Win.VAlign.Bottom;
			appearance7.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance7.TextVAlign = Infragistics.Win.VAlign.Top;
			this.btnRecortar.Appearance = appearance7;
			this.btnRecortar.AppearanceForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(95)))), ((int)(((byte)(105)))));
			this.btnRecortar.BackColor = System.Drawing.Color.Transparent;
			this.btnRecortar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.btnRecortar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnRecortar.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.btnRecortar.FontText = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(136)))), ((int)(((byte)(150)))));
			appearance2.Image = ((object)(resources.GetObject("appearance5.Image")));
			this.btnRecortar.HotTrackAppearance = appearance2;
			this.btnRecortar.HotTrackAppearanceForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(136)))), ((int)(((byte)(150)))));
			this.btnRecortar.HotTracking = true;
			this.btnRecortar.ImageSize = new System.Drawing.Size(35, 29);
			this.btnRecortar.Location = new System.Drawing.Point(118, 65);
			this.btnRecortar.Name = "btnRecortar";
			this.btnRecortar.ShowFocusRect = false;
			this.btnRecortar.ShowOutline = false;
			this.btnRecortar.Size = new System.Drawing.Size(56, 55);
			this.btnRecortar.SupportThemes = false;
			this.btnRecortar.TabIndex = 36;
			this.btnRecortar.Tag = "";
			this.btnRecortar.Text = "Recortar imagen";
			this.btnRecortar.Click += new System.EventHandler(this.btnRecortar_Click);
			// 
			// ctrlImageView
			// 
			this.ctrlImageView.ActivateLoading = false;
			this.ctrlImageView.ActivatePaperRegion = true;
			this.ctrlImageView.BackColor = System.Drawing.Color.White;
			this.ctrlImageView.BackgroundLoading = System.Drawing.Color.Orange;
			this.ctrlImageView.BadResolution = "Resolución insuficiente";
			this.ctrlImageView.BadResolutionBackGroundColor = System.Drawing.Color.White;
			this.ctrlImageView.BadResolutionFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.ctrlImageView.BadResolutionTextColor = System.Drawing.Color.Red;
			this.ctrlImageView.BadResoultionLinesColor = System.Drawing.Color.Gray;
			this.ctrlImageView.BorderColor = System.Drawing.Color.White;
			this.ctrlImageView.BorderWidth = 2;
			this.ctrlImageView.OffsetSize = new System.Drawing.Size(0, 0);
			this.ctrlImageView.DrawBorder = false;
			this.ctrlImageView.DrawImageRegion = false;
			this.ctrlImageView.EnoughResolution = true;
			this.ctrlImageView.Image = null;
			this.ctrlImageView.ImageHeight = 0;
			this.ctrlImageView.ImageRegion = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.ctrlImageView.ImageWidth = 0;
			this.ctrlImageView.InteractiveMode = Leadtools.WinForms.RasterViewerInteractiveMode.None;
			this.ctrlImageView.InteractiveRegionType = Leadtools.WinForms.RasterViewerInteractiveRegionType.None;
			this.ctrlImageView.LoadingText = "Refinando la imagen, por favor espere...";
			this.ctrlImageView.LoadingTextColor = System.Drawing.Color.White;
			this.ctrlImageView.Location = new System.Drawing.Point(10, 6);
			this.ctrlImageView.Name = "ctrlImageView";
			this.ctrlImageView.PaperAdjust = "BESTFIT";
			this.ctrlImageView.PatternColor = System.Drawing.Color.Gainsboro;
			this.ctrlImageView.RegionBorderWidth = 1F;
			this.ctrlImageView.RegionColor = System.Drawing.Color.Red;
			this.ctrlImageView.ShowPaperSize = false;
			this.ctrlImageView.Size = new System.Drawing.Size(100, 112);
			this.ctrlImageView.TabIndex = 5;
			// 
			// btnEncajar
			// 
			appearance8.BackColor = System.Drawing.Color.Transparent;
			appearance8.BorderColor = System.Drawing.Color.Transparent;
			appearance8.BorderColor3DBase = System.Drawing.Color.Transparent;
			appearance8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(95)))), ((int)(((byte)(105)))));
			appearance8.Image = ((object)(resources.GetObject("appearance6.Image")));
			appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance8.ImageVAlign = Infragistics.Win.VAlign.Bottom;
			appearance8.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance8.TextVAlign = Infragistics.Win.VAlign.Top;
			this.btnEncajar.Appearance = appearance8;
			this.btnEncajar.AppearanceForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(95)))), ((int)(((byte)(105)))));
			this.btnEncajar.BackColor = System.Drawing.Color.Transparent;
			this.btnEncajar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.btnEncajar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnEncajar.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.btnEncajar.FontText = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			appearance6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(136)))), ((int)(((byte)(150)))));
			appearance6.Image = ((object)(resources.GetObject("appearance7.Image")));
			this.btnEncajar.HotTrackAppearance = appearance6;
			this.btnEncajar.HotTrackAppearanceForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(136)))), ((int)(((byte)(150)))));
			this.btnEncajar.HotTracking = true;
			this.btnEncajar.ImageSize = new System.Drawing.Size(35, 29);
			this.btnEncajar.Location = new System.Drawing.Point(170, 65);
			this.btnEncajar.Name = "btnEncajar";
			this.btnEncajar.ShowFocusRect = false;
			this.btnEncajar.ShowOutline = false;
			this.btnEncajar.Size = new System.Drawing.Size(56, 55);
			this.btnEncajar.SupportThemes = false;
			this.btnEncajar.TabIndex = 36;
			this.btnEncajar.Tag = "";
			this.btnEncajar.Text = "Encajar en hoja";
			this.btnEncajar.Click += new System.EventHandler(this.btnEncajar_Click);
			// 
			// btnEditar
			// 
			appearance9.BackColor = System.Drawing.Color.Transparent;
			appearance9.BorderColor = System.Drawing.Color.Transparent;
			appearance9.BorderColor3DBase = System.Drawing.Color.Transparent;
			appearance9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(95)))), ((int)(((byte)(105)))));
			appearance9.Image = ((object)(resources.GetObject("appearance8.Image")));
			appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance9.ImageVAlign = Infragistics.Win.VAlign.Bottom;
			appearance9.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance9.TextVAlign = Infragistics.Win.VAlign.Top;
			this.btnEditar.Appearance = appearance9;
			this.btnEditar.AppearanceForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(95)))), ((int)(((byte)(105)))));
			this.btnEditar.BackColor = System.Drawing.Color.Transparent;
			this.btnEditar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.btnEditar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnEditar.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.btnEditar.FontText = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(136)))), ((int)(((byte)(150)))));
			appearance3.Image = ((object)(resources.GetObject("appearance9.Image")));
			this.btnEditar.HotTrackAppearance = appearance3;
			this.btnEditar.HotTrackAppearanceForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(136)))), ((int)(((byte)(150)))));
			this.btnEditar.HotTracking = true;
			this.btnEditar.ImageSize = new System.Drawing.Size(35, 29);
			this.btnEditar.Location = new System.Drawing.Point(170, 8);
			this.btnEditar.Name = "btnEditar";
			this.btnEditar.ShowFocusRect = false;
			this.btnEditar.ShowOutline = false;
			this.btnEditar.Size = new System.Drawing.Size(56, 46);
			this.btnEditar.SupportThemes = false;
			this.btnEditar.TabIndex = 36;
			this.btnEditar.Tag = "";
			this.btnEditar.Text = "Editar";
			this.btnEditar.Click += new System.EventHandler(this.cmdEdit_Click);
			// 
			// iDeskPrintElementNew
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(136)))), ((int)(((byte)(150)))));
			this.Controls.Add(this.borderPanel1);
			this.Controls.Add(this.pictureBox1);
			this.DockPadding.All = 2;
			this.Name = "iDeskPrintElementNew";
			this.Size = new System.Drawing.Size(230, 133);
			this.borderPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpBoxCopiesBorder)).EndInit();
			this.grpBoxCopiesBorder.ResumeLayout(false);
			this.pnlInnerBorder.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
	
		private void PonerIdioma()
		{
			if( m_Dicionary != null )
			{
				// This overwrites the lblCopies text that the Localization setter wrote, so
				// whichever of the two setters runs last decides the label.
				this.lblCopies.Text = m_Dicionary.LocaleCopias2;
			}
		}

		private void RellenarPrints()
		{
			
		}

		private void RellenarAjustes()
		{
		}

		public void zalvedorAñadir_Click (object sender, System.EventArgs e)
		{
			// Caps the count at 99, and a click at 99 does nothing. For example, at "4" copiasOld
			// becomes 4, the box shows "5", and 5 is sent to the handler.
			if( int.Parse ( txtCopias.Text ) < 99 )
			{
				int copiastmp = int.Parse ( txtCopias.Text ) + 1 ;
				// Read before the text changes, so it captures the count from before the click.
				copiasOld = this.Copias;
				txtCopias.Text = copiastmp.ToString ();
				
				if( this.OnModifySingleProduct != null )
				{
					this.OnModifySingleProduct ( this , int.Parse ( txtCopias.Text ));
				}

			}
		}

		public void zalvedorQuitar_Click (object sender, System.EventArgs e)
		{
			// Floors the count at 0. Unlike the plus handler, this one leaves copiasOld unchanged.
			if( int.Parse ( txtCopias.Text ) > 0 )
			{
				int copiastmp = int.Parse ( txtCopias.Text ) - 1 ;
				txtCopias.Text = copiastmp.ToString ();

				if( this.OnModifySingleProduct != null )
				{
					this.OnModifySingleProduct ( this , int.Parse ( txtCopias.Text ) ) ;
				}
			}
		}

		/// <summary>
		/// Only the subtotal is reset; counts, maps and the image are left as they are.
		/// </summary>
		public void DeleteAll()
		{
			subtotalPrice = 0.0;
		}

		private void borderPanel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}

		private void cmdEdit_Click(object sender, System.EventArgs e)
		{
			if( OnEditClick != null )
			{
				OnEditClick( this );
			}
		}

		private void btnRecortar_Click(object sender, System.EventArgs e)
		{
			// ProcessImage runs again so the viewer redraws and the button visibility is
			// recomputed for the new mode.
			ProdAdjust.PaperAdjust = "FILL";
			ProcessImage ();
		}

		private void btnEncajar_Click(object sender, System.EventArgs e)
		{
			ProdAdjust.PaperAdjust = "BESTFIT";
			ProcessImage ();
		}

	}
}
