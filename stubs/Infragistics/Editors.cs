// Stand-in for the Infragistics library: numeric editor and picture box.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>
    /// Shows Value (a boxed int) with its Appearance; digits and Backspace edit it while focused.
    /// </summary>
    public class UltraNumericEditor : Control, ISupportInitialize
    {
        private Appearance appearance;
        private object value = 0;

        public UltraNumericEditor()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
        }

        public Appearance Appearance
        {
            get { return appearance ?? (Appearance = new Appearance()); }
            set { appearance = UltraPainter.Hook(this, appearance, value, Repaint); }
        }

        /// <summary>The value, a boxed int.</summary>
        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                Text = Convert.ToString(value, CultureInfo.CurrentCulture);
                Invalidate();
            }
        }
        /// <summary>
        /// MinValue, MaxValue, FormatString and the mask and spin settings are stored but never
        /// read here. Typing can therefore carry Value past the range, and no spin buttons are
        /// drawn. The library's editor keeps Value between MinValue and MaxValue and shows spin
        /// buttons according to SpinButtonDisplayStyle.
        /// </summary>
        public object MaxValue { get; set; }
        public object MinValue { get; set; }
        public char PromptChar { get; set; }
        public string FormatString { get; set; }
        public MaskMode MaskClipMode { get; set; }
        public MaskMode MaskDisplayMode { get; set; }
        public string MaskInput { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public bool SpinWrap { get; set; }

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

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled)
                return;
            string s = Convert.ToString(value, CultureInfo.InvariantCulture);
            if (char.IsDigit(e.KeyChar))
                s = s == "0" ? e.KeyChar.ToString() : s + e.KeyChar;
            else if (e.KeyChar == '\b')
                s = s.Length > 1 ? s.Substring(0, s.Length - 1) : "0";
            else
                return;
            int n;
            if (int.TryParse(s, out n))
                Value = n;
            e.Handled = true;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            Invalidate();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            Invalidate();
            base.OnLostFocus(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            UltraPainter.Paint(e.Graphics, this, Appearance, Rectangle.Inflate(r, -3, 0), Convert.ToString(value), false, Size.Empty, false, HAlign.Right, VAlign.Middle);
            UltraPainter.Border(e.Graphics, r, Focused ? SystemColors.Highlight : SystemColors.ControlDark);
        }
    }

    /// <summary>Shows Image scaled to fit and centred, over its Appearance, with an optional solid border.</summary>
    public class UltraPictureBox : Control
    {
        private Appearance appearance;
        private object image;

        public UltraPictureBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Appearance Appearance
        {
            get { return appearance ?? (Appearance = new Appearance()); }
            set { appearance = UltraPainter.Hook(this, appearance, value, Repaint); }
        }
        public object Image { get { return image; } set { image = value; Invalidate(); } }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Color BorderShadowColor { get; set; }

        private void Repaint(object sender, EventArgs e)
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Appearance a = new Appearance { Image = image }.Over(Appearance);
            Rectangle r = ClientRectangle;
            UltraPainter.Paint(e.Graphics, this, a, Rectangle.Inflate(r, -1, -1), Text, true, Size.Empty, true, HAlign.Center, VAlign.Middle);
            if (BorderStyle == UIElementBorderStyle.Solid)
                UltraPainter.Border(e.Graphics, r, a.BorderColor.IsEmpty ? SystemColors.ControlDark : a.BorderColor);
            base.OnPaint(e);
        }
    }
}
