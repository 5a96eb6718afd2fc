// Stand-in for the Infragistics library: buttons, label, group box, popup container, flow layout.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// Imitates Infragistics buttons, label, group box, popup container and flow layout on top of
    /// WinForms controls. The button, label and group box paint their text through UltraPainter
    /// from Appearance objects, and UltraPainter.Hook makes a change to any hooked appearance call
    /// Invalidate. A drop-down button opens its UltraPopupControlContainer's PopupControl in a
    /// borderless top-most form placed under the button. The flow layout manager repositions a
    /// container's visible children on each Layout event of that container.
    /// </summary>
    public enum SplitButtonDisplayStyle { Default, DropDownButtonOnly }
    public enum GroupBoxBorderStyle { Default, Rectangular, Rounded4 }

    /// <summary>
    /// A button that paints its Text and Appearance; HotTrackAppearance lies over it while the mouse
    /// is over the button (when HotTracking), PressedAppearance while it is held down.
    /// </summary>
    public class UltraButtonBase : Button
    {
        private Appearance appearance, hotTrackAppearance, pressedAppearance;
        private bool hot, pressed;

        public UltraButtonBase()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Appearance Appearance
        {
            get { return appearance ?? (Appearance = new Appearance()); }
            set { appearance = UltraPainter.Hook(this, appearance, value, Repaint); }
        }
        public Appearance HotTrackAppearance
        {
            get { return hotTrackAppearance ?? (HotTrackAppearance = new Appearance()); }
            set { hotTrackAppearance = UltraPainter.Hook(this, hotTrackAppearance, value, Repaint); }
        }
        public Appearance PressedAppearance
        {
            get { return pressedAppearance ?? (PressedAppearance = new Appearance()); }
            set { pressedAppearance = UltraPainter.Hook(this, pressedAppearance, value, Repaint); }
        }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public bool HotTracking { get; set; }
        /// <summary>Size the appearance image is drawn at; empty means its own size.</summary>
        public Size ImageSize { get; set; }
        /// <summary>Image whose shape the button has; a shaped button draws no rectangular border.</summary>
        public System.Drawing.Image ShapeImage { get; set; }
        /// <summary>
        /// ShowOutline and SupportThemes are stored only, and OnPaint never reads them, so the
        /// button is always drawn by UltraPainter rather than with the operating system theme as
        /// the library does when SupportThemes is true.
        /// </summary>
        public bool ShowFocusRect { get; set; }
        public bool ShowOutline { get; set; }
        public bool SupportThemes { get; set; }
        public bool WrapText { get; set; }

        private void Repaint(object sender, EventArgs e)
        {
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hot = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hot = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressed = e.Button == MouseButtons.Left;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Appearance a = Appearance;
            if (HotTracking && hot && hotTrackAppearance != null)
                a = hotTrackAppearance.Over(a);
            if (pressed && pressedAppearance != null)
                a = pressedAppearance.Over(a);
            Rectangle r = ClientRectangle;
            UltraPainter.Paint(e.Graphics, this, a, TextArea(r), Text, WrapText, ImageSize, false, HAlign.Center, VAlign.Middle);
            if (ButtonStyle != UIElementButtonStyle.Borderless && ShapeImage == null)
                UltraPainter.Border(e.Graphics, r, a.BorderColor.IsEmpty ? SystemColors.ControlDark : a.BorderColor);
            if (ShowFocusRect && Focused)
                ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(r, -3, -3));
            PaintExtra(e.Graphics, r, a);
        }

        internal virtual Rectangle TextArea(Rectangle r)
        {
            return r;
        }

        internal virtual void PaintExtra(Graphics g, Rectangle r, Appearance a)
        {
        }
    }

    public class UltraButton : UltraButtonBase
    {
    }

    /// <summary>
    /// A button with a drop-down arrow; DropDown() shows the PopupItemProvider's PopupControl under it.
    /// Clicking raises Click only; the Click handler decides whether to call DropDown().
    /// </summary>
    public class UltraDropDownButton : UltraButtonBase
    {
        /// <summary>
        /// FlatMode, PopupItemKey and Style are stored only; the arrow area is always painted and
        /// clicking never opens the popup by itself, whereas in the library Style chooses between a
        /// split button and a button whose whole face opens the drop-down.
        /// </summary>
        public bool FlatMode { get; set; }
        public string PopupItemKey { get; set; }
        public UltraPopupControlContainer PopupItemProvider { get; set; }
        public SplitButtonDisplayStyle Style { get; set; }

        /// <summary>Opens the popup (Opening may cancel it) when the button is on screen.</summary>
        public void DropDown()
        {
            if (PopupItemProvider != null)
                PopupItemProvider.Show(this);
        }

        /// <summary>Closes the popup.</summary>
        public void CloseUp()
        {
            if (PopupItemProvider != null)
                PopupItemProvider.Close();
        }

        internal override Rectangle TextArea(Rectangle r)
        {
            return new Rectangle(r.X, r.Y, r.Width - 16, r.Height);
        }

        internal override void PaintExtra(Graphics g, Rectangle r, Appearance a)
        {
            int x = r.Right - 12, y = r.Y + r.Height / 2 - 2;
            using (Brush b = new SolidBrush(a.ForeColor.IsEmpty ? ForeColor : a.ForeColor))
            {
                g.FillPolygon(b, new Point[] { new Point(x, y), new Point(x + 7, y), new Point(x + 3, y + 4) });
            }
        }
    }

    /// <summary>
    /// Shows PopupControl as a drop-down (in a borderless top-most window) under an owner control;
    /// it closes on CloseUp or when the window loses activation.
    /// </summary>
    public class UltraPopupControlContainer : Component
    {
        private Form popup;

        public UltraPopupControlContainer()
        {
        }

        public UltraPopupControlContainer(IContainer container)
        {
            container.Add(this);
        }

        public Control PopupControl { get; set; }
        /// <summary>Raised before the popup opens; setting Cancel keeps it closed.</summary>
        public event CancelEventHandler Opening;
        public event EventHandler Opened;

        internal void Show(Control owner)
        {
            if (PopupControl == null || !owner.Visible || !owner.IsHandleCreated)
                return;
            CancelEventArgs e = new CancelEventArgs();
            if (Opening != null) Opening(this, e);
            if (e.Cancel)
                return;
            if (popup == null)
            {
                popup = new Form();
                popup.FormBorderStyle = FormBorderStyle.None;
                popup.ShowInTaskbar = false;
                popup.StartPosition = FormStartPosition.Manual;
                popup.TopMost = true;
                popup.Deactivate += delegate { popup.Hide(); };
            }
            if (PopupControl.Parent != popup)
            {
                PopupControl.Dock = DockStyle.None;
                PopupControl.Location = Point.Empty;
                popup.Controls.Add(PopupControl);
            }
            PopupControl.Visible = true;
            popup.ClientSize = PopupControl.Size;
            popup.Location = owner.PointToScreen(new Point(0, owner.Height));
            if (!popup.Visible)
                popup.Show(owner.FindForm());
            if (Opened != null) Opened(this, EventArgs.Empty);
        }

        internal void Close()
        {
            if (popup != null)
                popup.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && popup != null)
                popup.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Places the visible children of ContainerControl left to right (top to bottom when Vertical),
    /// wrapping, HorizontalGap / VerticalGap apart, whenever the container lays out (a child added,
    /// removed, shown, hidden or resized, or the container resized).
    /// </summary>
    public class UltraFlowLayoutManager : Component, ISupportInitialize
    {
        private Control container;
        private int horizontalGap = 5, verticalGap = 5;
        private bool initializing, busy;

        public UltraFlowLayoutManager()
        {
        }

        public UltraFlowLayoutManager(IContainer container)
        {
            container.Add(this);
        }

        public Control ContainerControl
        {
            get { return container; }
            set
            {
                if (container != null) container.Layout -= OnLayout;
                container = value;
                if (container != null) container.Layout += OnLayout;
                DoLayout();
            }
        }
        public int HorizontalGap { get { return horizontalGap; } set { horizontalGap = value; DoLayout(); } }
        public int VerticalGap { get { return verticalGap; } set { verticalGap = value; DoLayout(); } }
        /// <summary>
        /// Alignment is stored only and DoLayout never reads it, so each row or column always
        /// starts at the container's near edge, unlike the library, which positions the flowed
        /// controls by this alignment.
        /// </summary>
        public Infragistics.Win.Layout.FlowLayoutAlignment Alignment { get; set; }
        public Orientation Orientation { get; set; }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            DoLayout();
        }

        private void OnLayout(object sender, LayoutEventArgs e)
        {
            DoLayout();
        }

        private void DoLayout()
        {
            if (container == null || initializing || busy)
                return;
            busy = true;
            Rectangle d = container.DisplayRectangle;
            int limit = Orientation == Orientation.Horizontal
                ? d.X + container.ClientSize.Width - container.Padding.Horizontal
                : d.Y + container.ClientSize.Height - container.Padding.Vertical;
            int x = d.X, y = d.Y, line = 0;
            foreach (Control c in container.Controls)
            {
                if (!c.Visible)
                    continue;
                if (Orientation == Orientation.Horizontal)
                {
                    if (x > d.X && x + c.Width > limit)
                    {
                        x = d.X;
                        y += line + verticalGap;
                        line = 0;
                    }
                    c.Location = new Point(x, y);
                    x += c.Width + horizontalGap;
                    line = Math.Max(line, c.Height);
                }
                else
                {
                    if (y > d.Y && y + c.Height > limit)
                    {
                        y = d.Y;
                        x += line + horizontalGap;
                        line = 0;
                    }
                    c.Location = new Point(x, y);
                    y += c.Height + verticalGap;
                    line = Math.Max(line, c.Width);
                }
            }
            busy = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                ContainerControl = null;
            base.Dispose(disposing);
        }
    }

    /// <summary>A label that paints its Text and Appearance (HotTrackAppearance while the mouse is over it).</summary>
    public class UltraLabel : Label
    {
        private Appearance appearance, hotTrackAppearance;
        private bool hot;

        public UltraLabel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Appearance Appearance
        {
            get { return appearance ?? (Appearance = new Appearance()); }
            set { appearance = UltraPainter.Hook(this, appearance, value, Repaint); }
        }
        public Appearance HotTrackAppearance
        {
            get { return hotTrackAppearance ?? (HotTrackAppearance = new Appearance()); }
            set { hotTrackAppearance = UltraPainter.Hook(this, hotTrackAppearance, value, Repaint); }
        }
        public bool WrapText { get; set; } = true;

        private void Repaint(object sender, EventArgs e)
        {
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hot = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hot = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Appearance a = hot && hotTrackAppearance != null ? hotTrackAppearance.Over(Appearance) : Appearance;
            UltraPainter.Paint(e.Graphics, this, a, ClientRectangle, Text, WrapText, Size.Empty, false, HAlign.Left, VAlign.Top);
        }
    }

    /// <summary>A group box whose border (rounded with Rounded4) and content area follow ContentAreaAppearance.</summary>
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        private Appearance contentAreaAppearance;

        public UltraGroupBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Appearance ContentAreaAppearance
        {
            get { return contentAreaAppearance ?? (ContentAreaAppearance = new Appearance()); }
            set { contentAreaAppearance = UltraPainter.Hook(this, contentAreaAppearance, value, Repaint); }
        }
        public GroupBoxBorderStyle BorderStyle { get; set; }
        /// <summary>
        /// SupportThemes is stored only; OnPaint always draws the border and background itself
        /// instead of using the operating system theme as the library does when this is true.
        /// </summary>
        public bool SupportThemes { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void Repaint(object sender, EventArgs e)
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Appearance a = ContentAreaAppearance;
            Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
            int k = BorderStyle == GroupBoxBorderStyle.Rounded4 ? 8 : 0;
            using (GraphicsPath p = new GraphicsPath())
            {
                if (k > 0)
                {
                    p.AddArc(r.X, r.Y, k, k, 180, 90);
                    p.AddArc(r.Right - k, r.Y, k, k, 270, 90);
                    p.AddArc(r.Right - k, r.Bottom - k, k, k, 0, 90);
                    p.AddArc(r.X, r.Bottom - k, k, k, 90, 90);
                    p.CloseFigure();
                }
                else
                {
                    p.AddRectangle(r);
                }
                if (!a.BackColor.IsEmpty)
                {
                    using (Brush b = new SolidBrush(a.BackColor))
                    {
                        e.Graphics.FillPath(b, p);
                    }
                }
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (Pen pen = new Pen(a.BorderColor.IsEmpty ? SystemColors.ControlDark : a.BorderColor))
                {
                    e.Graphics.DrawPath(pen, p);
                }
            }
            UltraPainter.Paint(e.Graphics, this, new Appearance { ForeColor = a.ForeColor }, new Rectangle(6, 2, Width - 12, Font.Height), Text, false, Size.Empty, false, HAlign.Left, VAlign.Top);
        }
    }
}
