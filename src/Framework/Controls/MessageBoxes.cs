using System;
using System.Drawing;
using System.Windows.Forms;

namespace fenvavik.iDesk
{
    /// <summary>
    /// Kind of a message; it picks the icon, not the buttons.
    /// </summary>
    public enum MessageType
    {
        OK,
        Warning,
        MessageBoxYes
    }

    /// <summary>
    /// Modal messages of the older screens.
    /// </summary>
    public class iDeskMessageBoxController
    {
        /// <summary>
        /// Shows text with one button over owner's window and waits for it.
        /// </summary>
        public DialogResult ShowMessage(Control owner, string text, MessageType type, string button1)
        {
            return Show(owner, text, type, new string[] { button1 });
        }

        /// <summary>
        /// A modal Form with an icon, the text and one real Button per caption: the first answers
        /// DialogResult.OK, the others Cancel. Closing the window answers Cancel.
        /// </summary>
        internal static DialogResult Show(Control owner, string text, MessageType type, string[] buttons)
        {
            Form o = OwnerForm(owner);
            using (Form f = new Form())
            {
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.MaximizeBox = false;
                f.MinimizeBox = false;
                f.ShowInTaskbar = false;
                f.StartPosition = o != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
                f.Text = o != null ? o.Text : string.Empty;
                Icon icon = type == MessageType.Warning ? SystemIcons.Warning
                    : type == MessageType.MessageBoxYes ? SystemIcons.Question : SystemIcons.Information;
                PictureBox pic = new PictureBox();
                pic.Image = icon.ToBitmap();
                pic.SetBounds(12, 12, 32, 32);
                Label label = new Label();
                label.Text = text;
                Size s = TextRenderer.MeasureText(text, label.Font, new Size(360, 0), TextFormatFlags.WordBreak);
                label.SetBounds(56, 12, s.Width + 8, Math.Max(s.Height + 8, 32));
                f.Controls.Add(pic);
                f.Controls.Add(label);
                int y = label.Bottom + 16;
                int width = Math.Max(label.Right + 12, 12 + buttons.Length * 92);
                f.ClientSize = new Size(width, y + 37);
                for (int i = 0; i < buttons.Length; i++)
                {
                    Button b = new Button();
                    b.Text = buttons[i];
                    b.DialogResult = i == 0 ? DialogResult.OK : DialogResult.Cancel;
                    b.SetBounds(width - (buttons.Length - i) * 92, y, 80, 25);
                    f.Controls.Add(b);
                    if (i == 0)
                        f.AcceptButton = b;
                    else
                        f.CancelButton = b;
                }
                return o != null ? f.ShowDialog(o) : f.ShowDialog();
            }
        }

        /// <summary>
        /// The visible window holding owner, or null.
        /// </summary>
        internal static Form OwnerForm(Control owner)
        {
            Form o = owner != null ? owner.FindForm() : null;
            return o != null && o.Visible ? o : null;
        }
    }

    /// <summary>
    /// Messages and the progress window of the print screen.
    /// </summary>
    public class iDeskMessageBoxControllerNew
    {
        private Form progressForm;
        private ProgressBar progressBar;
        private int progress;

        /// <summary>
        /// Shows a modal message with one or two buttons: the first answers DialogResult.OK, the
        /// second Cancel, and closing the window Cancel.
        /// </summary>
        public DialogResult ShowMessage(Control owner, string text, MessageType type, params string[] buttons)
        {
            return iDeskMessageBoxController.Show(owner, text, type, buttons);
        }

        /// <summary>Percentage (0-100) shown by the progress window.</summary>
        public int Progress
        {
            get { return progress; }
            set
            {
                progress = Math.Max(0, Math.Min(100, value));
                if (progressBar != null)
                {
                    progressBar.Value = progress;
                    progressBar.Update();
                }
            }
        }

        /// <summary>
        /// Opens the progress window with text and returns at once (replacing an open one). The
        /// caller sets Progress while it works and then calls CloseProgress2. owner may be null;
        /// showBar false shows the text only.
        /// </summary>
        public void ShowProgress(Control owner, string text, bool showBar)
        {
            CloseProgress2();
            Form o = iDeskMessageBoxController.OwnerForm(owner);
            Form f = new Form();
            f.FormBorderStyle = FormBorderStyle.FixedDialog;
            f.ControlBox = false;
            f.ShowInTaskbar = false;
            f.StartPosition = FormStartPosition.CenterScreen;
            f.ClientSize = new Size(320, 72);
            f.Text = o != null ? o.Text : string.Empty;
            Label label = new Label();
            label.Text = text;
            label.SetBounds(12, 10, 296, 20);
            progressBar = new ProgressBar();
            progressBar.SetBounds(12, 38, 296, 20);
            progressBar.Value = progress;
            progressBar.Visible = showBar;
            f.Controls.Add(label);
            f.Controls.Add(progressBar);
            progressForm = f;
            if (o != null)
                f.Owner = o;
            f.Show();
            f.Update();
        }

        /// <summary>
        /// Closes the progress window; does nothing when none is open.
        /// </summary>
        public void CloseProgress2()
        {
            if (progressForm == null)
                return;
            progressForm.Close();
            progressForm.Dispose();
            progressForm = null;
            progressBar = null;
        }
    }
}
