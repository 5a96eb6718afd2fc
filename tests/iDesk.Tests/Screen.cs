using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using fenvavik.ProfessionalAlbumModel;

namespace fenvavik.iDesk.Tests
{
    /// <summary>
    /// The print-order screen as the program's start builds it, on a copy of the shipped catalogue
    /// in a folder of its own, with helpers to drop pictures and answer messages.
    /// </summary>
    public class Screen : IDisposable
    {
        public readonly string BaseDir;
        public readonly iDeskPrintControllerNew Controller;
        public readonly iDeskPrintControlNew View;
        public readonly Form Window = new Form();
        /// <summary>Texts of the messages answered so far.</summary>
        public readonly List<string> Messages = new List<string>();
        readonly Timer answerer = new Timer();
        readonly Queue<int> answers = new Queue<int>();
        static int pictureCount;

        public Screen(params string[] paths) : this(null, paths)
        {
        }

        /// <summary>Opens the screen on baseDir (a new folder when null), as the start does.</summary>
        public Screen(string baseDir, string[] paths)
        {
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            BaseDir = baseDir ?? NewFolder();
            Directory.CreateDirectory(Path.Combine(BaseDir, "Data"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "catalogue.xml"), Path.Combine(BaseDir, "Data", "catalogue.xml"), true);
            Controller = Program.CreateController(BaseDir, paths);
            View = (iDeskPrintControlNew)Controller.Control;
            Window.Size = new Size(1024, 740);
            View.Dock = DockStyle.Fill;
            Window.Controls.Add(View);
            Window.Show();
            answerer.Interval = 50;
            answerer.Tick += Answer;
            answerer.Start();
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "idesk-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Writes a JPEG picture of the given pixel size and returns its path.</summary>
        public static string Picture(string dir, int width, int height, string ext = "jpg")
        {
            string path = Path.Combine(dir, "pic" + (++pictureCount) + "." + ext);
            using (Bitmap b = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(b))
                    g.Clear(Color.SteelBlue);
                b.Save(path, ext == "jpg" ? ImageFormat.Jpeg : ext == "png" ? ImageFormat.Png : ImageFormat.Tiff);
            }
            return path;
        }

        /// <summary>The picture selector's drag payload for a file: a new ImageDisplayInfo.</summary>
        public static ImageDisplayInfo Info(string path)
        {
            using (Bitmap b = new Bitmap(path))
            {
                ImageDisplayInfo idi = new ImageDisplayInfo();
                idi.Name = (++pictureCount).ToString("D4") + "_" + Path.GetFileName(path);
                idi.OriginalName = path;
                idi.Bitmap = new Bitmap(b, 40, 30);
                idi.Width = b.Width;
                idi.Height = b.Height;
                return idi;
            }
        }

        /// <summary>Drops pictures of these pixel sizes onto the copies panel; returns the new tiles.</summary>
        public List<iDeskPrintElementNew> Drop(params Size[] sizes)
        {
            string dir = NewFolder();
            return Drop(Array.ConvertAll(sizes, s => Info(Picture(dir, s.Width, s.Height))));
        }

        public List<iDeskPrintElementNew> Drop(ImageDisplayInfo[] infos)
        {
            int before = View.pnlCopies.Controls.Count;
            DataObject data = new DataObject(typeof(ImageDisplayInfo[]).FullName, infos);
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(View.pnlCopies, new object[] { new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
            List<iDeskPrintElementNew> tiles = new List<iDeskPrintElementNew>();
            for (int i = before; i < View.pnlCopies.Controls.Count; i++)
                tiles.Add((iDeskPrintElementNew)View.pnlCopies.Controls[i]);
            return tiles;
        }

        /// <summary>The next modal message is answered with this button (0 the first, 1 the second).</summary>
        public void WillAnswer(int button)
        {
            answers.Enqueue(button);
        }

        /// <summary>The next file dialog picks these files.</summary>
        public void WillPick(params string[] files)
        {
            picks = "\"" + string.Join("\" \"", files) + "\"";
        }
        string picks;

        void Answer(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (!f.Modal)
                    continue;
                if (picks != null && f.GetType().FullName.Contains("CommonDialog"))
                {
                    // Mono's file dialog: the empty ComboBox is the file name box.
                    foreach (Control c in f.Controls)
                        if (c.GetType() == typeof(ComboBox) && c.Text == "")
                            c.Text = picks;
                    foreach (Control c in f.Controls)
                        if (c is Button && c.Text == "Open")
                            ((Button)c).PerformClick();
                    picks = null;
                    return;
                }
                Answer(f, answers.Count > 0 ? answers.Dequeue() : 0, Messages);
                return;
            }
        }

        /// <summary>Answers the message window f with its button (0 the first), adding its text to texts.</summary>
        public static void Answer(Form f, int button, List<string> texts)
        {
            List<Button> buttons = new List<Button>();
            foreach (Control c in f.Controls)
            {
                if (c is Button)
                    buttons.Add((Button)c);
                else if (c is Label)
                    texts.Add(c.Text);
            }
            buttons[button].PerformClick();
        }

        /// <summary>Chooses a node of the folder tree as a click on it does.</summary>
        public static void Choose(Infragistics.Win.UltraWinTree.UltraTreeNode node)
        {
            typeof(TreeView).GetMethod("OnAfterSelect", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(node.TreeView, new object[] { new TreeViewEventArgs(node) });
        }

        public static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        public void Dispose()
        {
            answerer.Stop();
            Window.Dispose();
        }
    }
}
