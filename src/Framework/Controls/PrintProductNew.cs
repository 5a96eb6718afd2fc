using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using fenvavik.ProductModel.Products;

namespace fenvavik.CommonControls
{
    /// <summary>
    /// Arguments of PrintProductNew.ProductSelected.
    /// </summary>
    public class ProductSelectArgs : EventArgs
    {
        private bool selected;

        public ProductSelectArgs(bool selected)
        {
            this.selected = selected;
        }

        /// <summary>True when the button was selected.</summary>
        public bool Selected
        {
            get { return selected; }
        }
    }

    /// <summary>
    /// One button of the product-size, paper-type or margin rows. ProductList holds every Print
    /// it stands for ([0] is the representative). A click selects it and raises ProductSelected;
    /// setting Selected in code raises nothing.
    /// </summary>
    public class PrintProductNew : Control
    {
        public delegate void ProductSelectedEventHandler(PrintProductNew sender, ProductSelectArgs e);

        /// <summary>Raised by a click, after the button has become Selected.</summary>
        public event ProductSelectedEventHandler ProductSelected;

        /// <summary>Copies ordered in this size; CantidadCopias writes the same value.</summary>
        public int cantidadCopias;

        /// <summary>The print last chosen for this size.</summary>
        public Print selectedPrint;

        private ArrayList productList = new ArrayList();
        private Bitmap image, imageSelected, imageFilled, imageSelectedFilled;
        private string description = string.Empty;
        private bool selected, filled, active = true;

        public PrintProductNew()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            Cursor = Cursors.Hand;
        }

        protected override Size DefaultSize
        {
            get { return new Size(72, 84); }
        }

        /// <summary>The prints this button stands for, in the order added.</summary>
        public ArrayList ProductList
        {
            get { return productList; }
        }

        public void AddToProductList(Print print)
        {
            productList.Add(print);
        }

        public Bitmap ProductImage { get { return image; } set { image = value; Invalidate(); } }
        public Bitmap ProductImageSelected { get { return imageSelected; } set { imageSelected = value; Invalidate(); } }
        public Bitmap ProductImageFilled { get { return imageFilled; } set { imageFilled = value; Invalidate(); } }
        public Bitmap ProductImageSelectedFilled { get { return imageSelectedFilled; } set { imageSelectedFilled = value; Invalidate(); } }

        public string ProductDescription
        {
            get { return description; }
            set { description = value; Invalidate(); }
        }

        /// <summary>Border of a margin button; -1 when it does not apply.</summary>
        public int ProductBorder { get; set; }

        /// <summary>Paper id of a paper-type button; -1 when it does not apply.</summary>
        public int ProductPaperType { get; set; }

        public bool HasWithMargin { get; set; }
        public bool HasWithoutMargin { get; set; }

        /// <summary>Paper-type button last chosen for this size.</summary>
        public PrintProductNew SelectedType { get; set; }

        /// <summary>Margin button last chosen for this size.</summary>
        public PrintProductNew SelectedMargin { get; set; }

        public int CantidadCopias
        {
            get { return cantidadCopias; }
            set { cantidadCopias = value; }
        }

        /// <summary>Stores the state and repaints; raises nothing.</summary>
        public bool Selected
        {
            get { return selected; }
            set { selected = value; Invalidate(); }
        }

        /// <summary>This size already has copies.</summary>
        public bool Filled
        {
            get { return filled; }
            set { filled = value; Invalidate(); }
        }

        /// <summary>
        /// Offered for the current product: the visibility last asked for, which stays true while
        /// the popup holding the button is closed.
        /// </summary>
        public bool Active
        {
            get { return active; }
        }

        protected override void SetVisibleCore(bool value)
        {
            active = value;
            base.SetVisibleCore(value);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Selected = true;
            if (ProductSelected != null)
                ProductSelected(this, new ProductSelectArgs(true));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Bitmap img = selected ? imageSelected : image;
            Bitmap full = selected ? imageSelectedFilled : imageFilled;
            if (filled && full != null)
                img = full;
            int textH = Font.Height + 4;
            Rectangle r = new Rectangle(0, 0, Width, Height - textH);
            if (img != null && r.Height > 0)
            {
                float s = Math.Min(1f, Math.Min((float)r.Width / img.Width, (float)r.Height / img.Height));
                int w = (int)(img.Width * s), h = (int)(img.Height * s);
                g.DrawImage(img, (r.Width - w) / 2, (r.Height - h) / 2, w, h);
            }
            else
            {
                // No art: a frame, filled when selected, thicker when the size has copies.
                Rectangle f = new Rectangle(4, 4, Width - 9, Height - 9);
                if (selected)
                    using (Brush b = new SolidBrush(Color.FromArgb(200, 220, 255)))
                        g.FillRectangle(b, f);
                using (Pen p = new Pen(selected ? Color.RoyalBlue : Color.Gray, filled ? 3 : 1))
                    g.DrawRectangle(p, f);
            }
            Rectangle t = img != null ? new Rectangle(0, Height - textH, Width, textH) : ClientRectangle;
            TextRenderer.DrawText(g, description, Font, t, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
