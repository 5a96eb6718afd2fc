/*
 * Shows one photo in a LEADTOOLS-backed viewer next to a read-only copy counter that two icon
 * buttons step between 0 and 99. The count lives only as text in the counter box, so Copias and
 * both click handlers parse it on every use. On each step that changes the count, if a handler is
 * attached to OnModifySingleProduct, the tile first picks the paper adjust whose PaperAdjust is
 * "FILL" from the array given through Ajustes. It stores that adjust in ProdAdjust and then raises
 * the event with the tile and the new count. The edit button starts hidden and, when clicked,
 * raises OnEditClick with the tile.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using fenvavik.ProductModel;
using fenvavik.ProductModel.Products;
using fenvavik.ProfessionalAlbumModel;
using fenvavik.ProfessionalAlbumModel.Projects;
using fenvavik.Windows.Forms;


namespace fenvavik.iDesk 
{
	public class iDeskPrintElement : System.Windows.Forms.UserControl
	{
		#region propiedades


		private fenvavik.CommonControls.PanelEx borderPanel1;
		private System.Collections.Hashtable m_prints = null;
		private iDeskPrintLocalization m_Dicionary;

		private ImageDisplayInfo Idi;

		public Hashtable Prints  
		{		
			set {m_prints = value; RellenarPrints();}
		}

		public ProductAdjust[]  Ajustes
		{		
			// The array stored here is the one scanned for the "FILL" adjust on every count
			// change.
			set {m_adjust = value; RellenarAjustes();}
		}
	
		public iDeskPrintLocalization Idioma
		{
			set{m_Dicionary = value; PonerIdioma();}
		}

		public int  Copias
		{
			// Parses the counter text. The box is read-only, so only this setter and the click
			// handlers put digits there.
			get {return int.Parse(this.txtCopias.Text);}
			set	{this.txtCopias.Text = value.ToString();}
		}

		private fenvavik.ProductModel.Products.Print papel ;
		public fenvavik.ProductModel.Products.Print producto
		{
			get{return papel;}
			set{papel = value;}
		}

		public fenvavik.ProfessionalAlbumModel.ImageDisplayInfo idi
		{
			get{return Idi;}
			set{Idi = value;}
		}

		public fenvavik.Windows.Forms.FenvavikView Image;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Panel borderPanel2;
		fenvavik.ProductModel.ProductAdjust[] m_adjust =  null;
		fenvavik.ProductModel.ProductAdjust ajuste;
		fenvavik.CommonControls.imaxIco imaxAñadir;
		fenvavik.CommonControls.imaxIco imaxQuitar;
		private System.Windows.Forms.TextBox txtCopias;
		public System.Windows.Forms.Button cmdEdit;
		private int subtotalCopies = 0;
		private double subtotalPrice = 0;
		private string screenPath = string.Empty ;
		
		public fenvavik.ProductModel.ProductAdjust ProdAdjust
		{
			get{return ajuste;}
			set{ajuste = value;}
		}

		public string ScreenPath
		{
			get { return screenPath;}
			set {screenPath = value;}
		}
		#endregion

		private System.Windows.Forms.PictureBox pictureBox1;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;

		#region Component Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;


		public iDeskPrintElement()
		{
			InitializeComponent();
			this.SetTransparent();
		}
		/// <summary>
		/// Builds the tile from a photo: its bitmap is wrapped in a new RasterImage for the viewer,
		/// and its name goes to the label, which stays hidden.
		/// </summary>
		public iDeskPrintElement( ImageDisplayInfo idi, Print print )
		{
			InitializeComponent();
			this.Idi = idi;
			this.Image.Image = new Leadtools.RasterImage( Idi.Bitmap );
			this.lblName.Text = Idi.Name;
			this.papel = print;
			// Runs after InitializeComponent so the transparent background replaces the white one
			// set there.
			this.SetTransparent();
		}

		private void SetTransparent()
		{
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			// Windows Forms rejects Color.Transparent as a BackColor unless this style is set
			// first, so the order of these lines matters.
			this.SetStyle(ControlStyles.SupportsTransparentBackColor,true);

			this.BackColor = Color.Transparent;
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent( )
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager ( typeof( iDeskPrintElement ) );
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.borderPanel1 = new fenvavik.CommonControls.PanelEx();
			this.cmdEdit = new System.Windows.Forms.Button();
			this.Image = new fenvavik.Windows.Forms.FenvavikView();
			this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.borderPanel2 = new System.Windows.Forms.Panel();
			this.txtCopias = new System.Windows.Forms.TextBox();
			this.imaxAñadir = new fenvavik.CommonControls.imaxIco();
			this.imaxQuitar = new fenvavik.CommonControls.imaxIco();
			this.lblName = new System.Windows.Forms.Label();
			this.borderPanel1.SuspendLayout();
			this.borderPanel2.SuspendLayout();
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
			this.borderPanel1.BackColor = System.Drawing.Color.White;
			this.borderPanel1.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "borderPanel1.BackgroundImage" ) ) );
			this.borderPanel1.Controls.Add( this.cmdEdit );
			this.borderPanel1.Controls.Add( this.Image );
			this.borderPanel1.Controls.Add( this.borderPanel2 );
			this.borderPanel1.Controls.Add( this.lblName );
			this.borderPanel1.Controls.Add( this.ultraPictureBox1 );
			this.borderPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.borderPanel1.Location = new System.Drawing.Point(0, 0);
			this.borderPanel1.Name = "borderPanel1";
			this.borderPanel1.Size = new System.Drawing.Size(230, 133);
			this.borderPanel1.TabIndex = 9;
			this.borderPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.borderPanel1_Paint);
			// 
			// cmdEdit
			// 
			this.cmdEdit.Location = new System.Drawing.Point(124, 98);
			this.cmdEdit.Name = "cmdEdit";
			this.cmdEdit.Size = new System.Drawing.Size(36, 23);
			this.cmdEdit.TabIndex = 19;
			this.cmdEdit.Text = "Edit";
			this.cmdEdit.Visible = false;
			this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
			// 
			// Image
			// 
			this.Image.ActivateLoading = false;
			this.Image.ActivatePaperRegion = true;
			this.Image.BackColor = System.Drawing.Color.Black;
			this.Image.BackgroundLoading = System.Drawing.Color.Orange;
			this.Image.BadResolution = "Resolución insuficiente";
			this.Image.BadResolutionBackGroundColor = System.Drawing.Color.White;
			this.Image.BadResolutionFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.Image.BadResolutionTextColor = System.Drawing.Color.Red;
			this.Image.BadResoultionLinesColor = System.Drawing.Color.Gray;
			this.Image.BorderColor = System.Drawing.Color.White;
			this.Image.BorderWidth = 10;
			this.Image.DrawBorder = false;
			this.Image.DrawImageRegion = false;
			this.Image.EnoughResolution = true;
			this.Image.Image = null;
			this.Image.ImageHeight = 0;
			this.Image.ImageRegion = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.Image.ImageWidth = 0;
			this.Image.InteractiveMode = Leadtools.WinForms.RasterViewerInteractiveMode.None;
			this.Image.InteractiveRegionType = Leadtools.WinForms.RasterViewerInteractiveRegionType.None;
			this.Image.LoadingText = "Refinando la imagen, por favor espere...";
			this.Image.LoadingTextColor = System.Drawing.Color.White;
			this.Image.Location = new System.Drawing.Point(10, 10);
			this.Image.Name = "Image";
			this.Image.PaperAdjust = "BESTFIT";
			this.Image.PatternColor = System.Drawing.Color.Gainsboro;
			this.Image.RegionBorderWidth = 1F;
			this.Image.RegionColor = System.Drawing.Color.Red;
			this.Image.ShowPaperSize = false;
			this.Image.Size = new System.Drawing.Size(166, 118);
			this.Image.TabIndex = 5;
			// 			
			// ultraPictureBox1
			// 
			this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;			
			this.ultraPictureBox1.Location = new System.Drawing.Point(100, 24);
			this.ultraPictureBox1.Name = "ultraPictureBox1";
			this.ultraPictureBox1.Size = new System.Drawing.Size(48, 88);
			this.ultraPictureBox1.TabIndex = 20;
			// 
			// borderPanel2
			// 
			this.borderPanel2.BackColor = System.Drawing.Color.Transparent;
			this.borderPanel2.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "borderPanel2.BackgroundImage" ) ) );
			this.borderPanel2.Controls.Add( this.txtCopias );
			this.borderPanel2.Controls.Add( this.imaxAñadir );
			this.borderPanel2.Controls.Add( this.imaxQuitar );
			this.borderPanel2.Location = new System.Drawing.Point(178, 10);
			this.borderPanel2.Name = "borderPanel2";
			this.borderPanel2.Size = new System.Drawing.Size(48, 118);
			this.borderPanel2.TabIndex = 18;
			// 
			// txtCopias
			// 
			this.txtCopias.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCopias.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (System.Byte)( 0 ) ));
			this.txtCopias.Location = new System.Drawing.Point(14, 51);
			this.txtCopias.Name = "txtCopias";
			this.txtCopias.ReadOnly = true;
			this.txtCopias.Size = new System.Drawing.Size(18, 13);
			this.txtCopias.TabIndex = 20;
			this.txtCopias.Text = "0";
			this.txtCopias.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// imaxAñadir
			// 
			this.imaxAñadir.BackColor = System.Drawing.Color.Transparent;
			this.imaxAñadir.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "imaxAñadir.BackgroundImage" ) ) );
			this.imaxAñadir.ForeColor = System.Drawing.Color.Black;
			this.imaxAñadir.HotTrakImage = ( (System.Drawing.Image)( resources.GetObject( "imaxAñadir.HotTrakImage" ) ) );
			this.imaxAñadir.Location = new System.Drawing.Point(18, 6);
			this.imaxAñadir.Name = "imaxAñadir";
			this.imaxAñadir.Size = new System.Drawing.Size(26, 22);
			this.imaxAñadir.TabIndex = 19;
			this.imaxAñadir.Text = "imaxIco1";
			this.imaxAñadir.TextBackColor = System.Drawing.Color.Transparent;
			this.imaxAñadir.TextLocation = new System.Drawing.Point(-63, 71);
			this.imaxAñadir.Click += new fenvavik.CommonControls.imaxIco.ButtonClickEventHandler( this.imaxAñadir_Click );
			// 
			// imaxQuitar
			// 
			this.imaxQuitar.BackColor = System.Drawing.Color.Transparent;
			this.imaxQuitar.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "imaxQuitar.BackgroundImage" ) ) );
			this.imaxQuitar.ForeColor = System.Drawing.Color.Black;
			this.imaxQuitar.HotTrakImage = ( (System.Drawing.Image)( resources.GetObject( "imaxQuitar.HotTrakImage" ) ) );
			this.imaxQuitar.Location = new System.Drawing.Point(18, 86);
			this.imaxQuitar.Name = "imaxQuitar";
			this.imaxQuitar.Size = new System.Drawing.Size(24, 24);
			this.imaxQuitar.TabIndex = 18;
			this.imaxQuitar.Text = "imaxIco1";
			this.imaxQuitar.TextBackColor = System.Drawing.Color.Transparent;
			this.imaxQuitar.TextLocation = new System.Drawing.Point(-64, 72);
			this.imaxQuitar.Click += new fenvavik.CommonControls.imaxIco.ButtonClickEventHandler( this.imaxQuitar_Click );
			// 
			// lblName
			// 
			this.lblName.BackColor = System.Drawing.Color.Transparent;
			this.lblName.ForeColor = System.Drawing.Color.White;
			this.lblName.Location = new System.Drawing.Point(8, 110);
			this.lblName.Name = "lblName";
			this.lblName.TabIndex = 9;
			this.lblName.Visible = false;
			// 
			// iDeskPrintElement
			// 
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "$this.BackgroundImage" ) ) );
			this.Controls.Add( this.borderPanel1 );
			this.Controls.Add( this.pictureBox1 );
			this.Name = "iDeskPrintElement";
			this.Size = new System.Drawing.Size(230, 133);
			this.borderPanel1.ResumeLayout( false );
			this.borderPanel2.ResumeLayout( false );
			this.ResumeLayout( false );
		}
		#endregion
		#region private functions

		private void PonerIdioma()
		{
		}

		private void RellenarPrints()
		{
		}

		private void RellenarAjustes()
		{
		}
		#endregion

		public void imaxAñadir_Click( object sender, System.EventArgs e ) 
		{
			// Stops at 99, so a click at 99 changes nothing and raises no event; the counter box
			// is sized for two digits.
			if ( int.Parse( this.txtCopias.Text ) < 99)
			{
				int Cantidad = int.Parse(this.txtCopias.Text) + 1;
				this.txtCopias.Text = Cantidad.ToString();
				// Without a subscriber the count still changes, but ProdAdjust is not updated.
				if (OnModifySingleProduct != null)
				{
					// Every entry is checked, so with several "FILL" adjusts the last one wins;
					// with none, or no array set, ProdAdjust keeps its earlier value.
					foreach (ProductAdjust a in m_adjust ?? new ProductAdjust[0] ) 
					{
						if (a.PaperAdjust == "FILL")
						{
							this.ajuste = a;
						}
					}
					OnModifySingleProduct( this, int.Parse( this.txtCopias.Text) );
				}
			}
		}
		public void imaxQuitar_Click( object sender, System.EventArgs e ) 
		{
			// Stops at 0, so the counter never goes negative; for example, at 1 a click sets 0 and
			// still reports it.
			if ( int.Parse( this.txtCopias.Text ) > 0)
			{
				int Cantidad = int.Parse(this.txtCopias.Text) - 1;
				this.txtCopias.Text = Cantidad.ToString();
				if (OnModifySingleProduct != null)
				{
					foreach (ProductAdjust a in m_adjust ?? new ProductAdjust[0] ) 
					{
						if (a.PaperAdjust == "FILL")
						{
							this.ajuste = a;
						}
					}
					OnModifySingleProduct( this, int.Parse( this.txtCopias.Text) );
				}
			}
		}

		public void DeleteAll()
		{
			// Clears only the subtotals; the counter text and ProdAdjust are left as they are.
			subtotalCopies = 0;
			subtotalPrice = 0;
		}

		public event ONModifyProduct OnModifyProduct;
		public event ONModifySingleProduct OnModifySingleProduct;
		public event ONModifyProduct OnChangeProductCopies;
		public event ONEditClick OnEditClick;
		
		

		public delegate void ONModifyProduct( ImageDisplayInfo idi, Print print, ProductAdjust ajuste, int cantidad );
		public delegate void ONModifySingleProduct( iDeskPrintElement element, int cantidad );
		public delegate void ONEditClick( iDeskPrintElement element );



		private void borderPanel1_Paint( object sender, PaintEventArgs e )
		{
		
		}

		private void cmdEdit_Click(object sender, System.EventArgs e)
		{
			// The edit event is raised only when a handler is attached.
			if ( OnEditClick != null )
			{
				this.OnEditClick( this );
			}
		}
	}
}
