/*
 * Drives the older print-order controls by building them in code, hosting each in a shown Form,
 * and pressing their buttons or calling their protected handlers through reflection. The controls
 * covered are the chart control, the modify-chart controller, the print chart, the older tile, the
 * older screens and an appearance object. Each test then checks the events raised and the texts,
 * totals, fonts, colours and images shown. Small builders make Print rows, a Hashtable keyed by
 * product code and a 40x30 picture. Answering runs an action while a 50 ms timer closes any modal
 * message it opens, so a message box cannot block a test.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using fenvavik.iDesk.Controller;
using fenvavik.iDesk.Data;
using fenvavik.iDesk.View;
using fenvavik.ProductModel;
using fenvavik.ProductModel.Products;
using fenvavik.ProfessionalAlbumModel;
using fenvavik.utils;
using Xunit;

namespace fenvavik.iDesk.Tests
{
    /// <summary>The older controls, created and joined as a host program would.</summary>
    public class OlderControlsTests
    {
        /// <summary>
        /// These two instances are shared by the tests, and the tile test compares against Fill
        /// with Assert.Same, so tests reuse them instead of building new ones.
        /// </summary>
        static readonly ProductAdjust Fill = new ProductAdjust("FILL"), BestFit = new ProductAdjust("BESTFIT");

        /// <summary>
        /// Sets only product code, order position and description; every other Print member keeps
        /// its default.
        /// </summary>
        static Print NewPrint(string code, int order, string description)
        {
            Print p = new Print();
            p.CodigoProducto = code;
            p.Orden = order;
            p.Descripcion = description;
            return p;
        }

        /// <summary>
        /// Keys each print by its product code; Hashtable.Add throws on a repeated key, so each
        /// call must pass distinct codes.
        /// </summary>
        static Hashtable Prints(params Print[] prints)
        {
            Hashtable t = new Hashtable();
            foreach (Print p in prints)
                t.Add(p.CodigoProducto, p);
            return t;
        }

        /// <summary>
        /// A blank 40x30 bitmap with a numbered internal name and a plain original name; the chart
        /// label is expected to show the original name, and the tile test expects the 40-pixel
        /// width back.
        /// </summary>
        static ImageDisplayInfo Picture()
        {
            ImageDisplayInfo idi = new ImageDisplayInfo();
            idi.Name = "0001_a.jpg";
            idi.OriginalName = "a.jpg";
            idi.Bitmap = new Bitmap(40, 30);
            return idi;
        }

        /// <summary>
        /// Searches the whole child tree by name and takes the first match; the index throws when
        /// nothing has that name, and the cast throws when the match is of another type.
        /// </summary>
        static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Hosting in a shown form lets Visible report the real state, since a control reports
        /// false while its parent is hidden; the extra 20 pixels each way keep the control inside
        /// the client area.
        /// </summary>
        static Form Show(Control c)
        {
            Form f = new Form();
            f.ClientSize = new Size(c.Width + 20, c.Height + 20);
            f.Controls.Add(c);
            f.Show();
            return f;
        }

        /// <summary>Runs act, answering the modal message it opens; returns the message's text (null: none).</summary>
        static string Answering(Action act)
        {
            // Filled by Screen.Answer with the Label texts of the window it closes.
            List<string> texts = new List<string>();
            // A WinForms timer ticks through this thread's message loop, which the modal dialog
            // opened inside act keeps pumping; that is how the handler runs while act is blocked.
            using (Timer t = new Timer())
            {
                t.Interval = 50;
                t.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        // Only a modal window is answered, so the test's own hosting form is
                        // passed over.
                        if (f.Modal)
                        {
                            // Presses button 0 and returns, so at most one modal window is
                            // answered per tick.
                            Screen.Answer(f, 0, texts);
                            return;
                        }
                    }
                };
                t.Start();
                act();
            }
            // Gives the first collected text, or null when act opened no modal window.
            return texts.Count > 0 ? texts[0] : null;
        }

        /// <summary>
        /// The localisation and message controller are set before Prints and Ajustes; the warning
        /// test depends on this message controller to show its text.
        /// </summary>
        static iDeskPrintChartControl2 Chart(ImageDisplayInfo idi, Hashtable prints, ProductAdjust[] adjusts)
        {
            iDeskPrintChartControl2 chart = new iDeskPrintChartControl2(idi);
            chart.Idioma = new iDeskPrintLocalization();
            chart.iDeskMsj = new iDeskMessageBoxController();
            chart.Prints = prints;
            chart.Ajustes = adjusts;
            return chart;
        }

        /// <summary>
        /// Walks the chart control through asking for copies, adding a product, filling and
        /// clearing its grid, and toggling selection.
        /// </summary>
        [Fact]
        public void ChartControlOrdersCopiesAndShowsTheRowsItIsGiven()
        {
            ImageDisplayInfo idi = Picture();
            Print p10 = NewPrint("B10", 0, "10x15"), p13 = NewPrint("B13", 1, "13x18");
            iDeskPrintChartControl2 chart = Chart(idi, Prints(p10, p13), new[] { Fill, BestFit });
            List<object[]> raised = new List<object[]>();
            // Records each OnModifyProduct raise as picture, print, adjust and count, so its
            // arguments can be compared as one array.
            chart.OnModifyProduct += (i, p, a, n) => raised.Add(new object[] { i, p, a, n });
            List<string> selection = new List<string>();
            chart.SelectPicture += i => selection.Add("select " + i.Selected);
            chart.UnSelectPicture += i => selection.Add("unselect " + i.Selected);
            using (Form f = Show(chart))
            {
                Assert.Equal("a.jpg", Find<Control>(chart, "LabelPictureName").Text);
                Panel panel = Find<Panel>(chart, "panel");
                Assert.False(panel.Visible);
                // cmdPedirCopias opens the hidden copies panel; cmdAñadir is expected to raise
                // with the B10 print, the Fill adjust and 3 copies, then hide the panel.
                Find<Button>(chart, "cmdPedirCopias").PerformClick();
                Assert.True(panel.Visible);
                Find<NumericUpDown>(chart, "nCopias").Value = 3;
                Find<Button>(chart, "cmdAñadir").PerformClick();
                Assert.Equal(new object[] { idi, p10, Fill, 3 }, raised[0]);
                Assert.False(panel.Visible);

                // AddDataToChart takes code, print text, copies, unit price and adjust text; row 1
                // holds the B13 entry, and the subtotal sums the rows: 3 + 2 = 5 copies.
                chart.AddDataToChart("B10", p10.ToString(), 3, 0.9, Fill.ToString());
                chart.AddDataToChart("B13", p13.ToString(), 2, 1.2, BestFit.ToString());
                Assert.True(chart.GridOrder.Visible);
                // DisplayedRowCount(false) counts only fully shown rows, so both rows must fit in
                // the hosted grid.
                Assert.Equal(2, chart.GridOrder.DisplayedRowCount(false));
                // Band 0's columns: IdPaper, Paper, Copies, Price, Adjust, Eliminar2 (delete button), eliminar.
                Assert.Equal("13x18 Sin Margen", chart.GridOrder[1, 1].Value);
                // Price 1.2 is shown with a euro sign and BestFit in its Spanish wording.
                Assert.Equal("1.2€", chart.GridOrder[3, 1].Value);
                Assert.Equal("Encajar", chart.GridOrder[4, 1].Value);
                Assert.Equal("Subtotal Copias: 5", chart.LabelTotalCopias.Text);
                Assert.True(chart.LabelTotalCopias.Visible);

                // After DeleteAll the grid is empty and the copies label is hidden again.
                chart.DeleteAll();
                Assert.Equal(0, chart.GridOrder.Rows.Count);
                Assert.False(chart.LabelTotalCopias.Visible);

                // The handlers read Selected when raised, so false then true gives the unselect
                // entry first with False, then the select entry with True.
                chart.Selected = false;
                chart.Selected = true;
                Assert.Equal(new[] { "unselect False", "select True" }, selection);
            }
        }

        /// <summary>
        /// With no adjust available, adding copies shows the paper-and-margin message and leaves
        /// the panel open; disabled grid cells neither raise product events nor enter edit mode.
        /// </summary>
        [Fact]
        public void ChartControlWarnsWithoutAnAdjustAndItsGridRefusesDisabledCells()
        {
            Print p10 = NewPrint("B10", 0, "10x15");
            iDeskPrintChartControl2 chart = Chart(Picture(), Prints(p10), new ProductAdjust[0]);
            bool raised = false;
            // One flag serves all three product events, so any raise fails the last check.
            chart.OnModifyProduct += (i, p, a, n) => raised = true;
            chart.OnDeleteProduct += (i, p, a) => raised = true;
            chart.OnChangeProductCopies += (i, p, a, n) => raised = true;
            using (Form f = Show(chart))
            {
                Find<Button>(chart, "cmdPedirCopias").PerformClick();
                // The panel must be open before cmdAñadir is pressed; the message is closed with
                // its first button and its text returned.
                Assert.Equal("Papel y margen", Answering(() => Find<Button>(chart, "cmdAñadir").PerformClick()));
                Assert.True(Find<Panel>(chart, "panel").Visible);

                // The delete button (column 5) and Copies (2) are Disabled in the designer code.
                chart.Ajustes = new[] { Fill };
                // An adjust is given first so a row can be added to the grid.
                chart.AddDataToChart("B10", p10.ToString(), 3, 0.9, Fill.ToString());
                DataGridView grid = chart.GridOrder;
                // OnCellContentClick is protected, so reflection routes a content click on row 0's
                // delete cell as a mouse click would, without needing screen coordinates.
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(5, 0) });
                // BeginEdit(true) is expected to refuse the Copies cell and return false.
                grid.CurrentCell = grid[2, 0];
                Assert.False(grid.BeginEdit(true));
                // Neither the delete click nor the refused edit may have raised any product event.
                Assert.False(raised);
            }
        }

        /// <summary>
        /// Subclass used only to reach the protected m_printChartOld field; it passes empty print
        /// and image tables and the folder name "Images".
        /// </summary>
        class ModifyChartHost : iDeskPrintModifyChartController
        {
            public ModifyChartHost(iDeskPrintAppearance appearance)
                : base(new Hashtable(), new Hashtable(), new iDeskPrintLocalization(), appearance, "Images")
            {
            }

            /// <summary>
            /// The chart the controller kept from its last Show call.
            /// </summary>
            public PrintChart Shown { get { return m_printChartOld; } }
        }

        /// <summary>
        /// The controller builds an iDeskPrintModifyChart as its Control; Show must keep the very
        /// chart passed and leave the view visible.
        /// </summary>
        [Fact]
        public void ModifyChartControllerHostsItsViewAndKeepsTheChart()
        {
            ModifyChartHost controller = new ModifyChartHost(new iDeskPrintAppearance());
            Assert.IsType<iDeskPrintModifyChart>(controller.Control);
            PrintChart chart = new PrintChart(Picture());
            chart.AddPrintProduct(NewPrint("B10", 0, "10x15"), Fill, 2);
            // The view is hosted before Show so that its Visible can read true.
            using (Form f = Show(controller.Control))
            {
                controller.Show(chart);
                Assert.Same(chart, controller.Shown);
                Assert.True(controller.Control.Visible);
            }
        }

        /// <summary>
        /// Entries are keyed by print and adjust, and each call returns a change in copies.
        /// </summary>
        [Fact]
        public void PrintChartKeepsOneEntryPerProductAndAdjustWithTotalsPerProduct()
        {
            Print p10 = NewPrint("B10", 0, "10x15"), p13 = NewPrint("B13", 1, "13x18");
            PrintChart chart = new PrintChart(Picture());
            // Returns 2, 3 and 1 for new entries, then 2 when B10 with FILL goes from 2 to 4,
            // because adding to an existing pair replaces its count.
            Assert.Equal(2, chart.AddPrintProduct(p10, Fill, 2));
            Assert.Equal(3, chart.AddPrintProduct(p10, BestFit, 3));
            Assert.Equal(1, chart.AddPrintProduct(p13, Fill, 1));
            Assert.Equal(2, chart.AddPrintProduct(p10, Fill, 4));
            // Three entries remain, totalling 4 + 3 + 1 = 8 copies, of which B10 has 4 + 3 = 7.
            Assert.Equal(3, chart.Pedidos.Count);
            Assert.Equal(8, chart.CantidadCopias());
            Assert.Equal(7, chart.CantidadProducto(p10));
            // Per-product totals are keyed by product code; ObtenerProductos gives the two
            // distinct products.
            Hashtable totals = chart.ObtenerProductosCopias();
            Assert.Equal(7, totals["B10"]);
            Assert.Equal(1, totals["B13"]);
            Assert.Equal(2, chart.ObtenerProductos().Count);

            // Modifying sets the count and returns the change, 1 - 4 = -3; a pair with no entry
            // returns 0.
            Assert.Equal(-3, chart.ModPrintProduct(p10, Fill, 1));
            Assert.Equal(0, chart.ModPrintProduct(p13, BestFit, 5));
            // Deleting returns the copies removed, and 0 once the pair is gone.
            Assert.Equal(1, chart.DelPrintProduct(p13, Fill));
            Assert.Equal(0, chart.DelPrintProduct(p13, Fill));
            // The PrintProduct overload returns 4, the copies of both B10 entries (1 + 3), and no
            // copies are left.
            Assert.Equal(4, chart.DelPrintProduct(new PrintProduct(p10, Fill, 0)));
            Assert.Equal(0, chart.CantidadCopias());
        }

        /// <summary>
        /// The older tile changes copies by one per click of its plus and minus images, always with
        /// the Fill adjust, stops at 99 and 0 without raising, and raises edit from cmdEdit.
        /// </summary>
        [Fact]
        public void OlderTileStepsCopiesWithTheFillAdjustAndRaisesEdit()
        {
            ImageDisplayInfo idi = Picture();
            iDeskPrintElement tile = new iDeskPrintElement(idi, NewPrint("B10", 0, "10x15"));
            tile.Ajustes = new[] { BestFit, Fill };
            List<int> counts = new List<int>();
            // Tile order puts BestFit first, yet each raise must carry the very Fill instance; the
            // list collects the new count per raise.
            tile.OnModifySingleProduct += (e, n) => { Assert.Same(Fill, e.ProdAdjust); counts.Add(n); };
            iDeskPrintElement edited = null;
            tile.OnEditClick += e => edited = e;
            using (Form f = Show(tile))
            {
                // The tile's viewer holds a copy of the 40-pixel-wide picture.
                Assert.Equal(40, tile.Image.Image.Width);
                Control plus = Find<Control>(tile, "imaxAñadir"), minus = Find<Control>(tile, "imaxQuitar");
                // Screen.Click calls the protected OnClick directly, so no mouse input is needed;
                // counts go 0 → 1 → 2 → 1.
                Screen.Click(plus);
                Screen.Click(plus);
                Screen.Click(minus);
                Assert.Equal(new[] { 1, 2, 1 }, counts);
                // A plus click at the ceiling of 99 and a minus click at 0 raise nothing, so three
                // raises remain.
                tile.Copias = 99;
                Screen.Click(plus);
                tile.Copias = 0;
                Screen.Click(minus);
                Assert.Equal(3, counts.Count);
                Assert.Equal(0, tile.Copias);

                // cmdEdit is made visible first because PerformClick does nothing on a hidden
                // button.
                tile.cmdEdit.Visible = true;
                tile.cmdEdit.PerformClick();
                Assert.Same(tile, edited);
            }
            // A tile with no Ajustes set still raises on plus, with count 1.
            iDeskPrintElement bare = new iDeskPrintElement(Picture(), NewPrint("B10", 0, "10x15"));
            bare.OnModifySingleProduct += (e, n) => counts.Add(n);
            using (Form f = Show(bare))
                Screen.Click(Find<Control>(bare, "imaxAñadir"));
            Assert.Equal(new[] { 1, 2, 1, 1 }, counts);
        }

        /// <summary>
        /// The older screens copy host-set texts, fonts, colours, images and click handlers onto
        /// their controls.
        /// </summary>
        [Fact]
        public void OlderScreensTakeTheTextsLookAndHandlersTheHostSets()
        {
            iDeskPrintAppearance look = new iDeskPrintAppearance();
            // Set through the property descriptor as a property grid would, wrapped in
            // SerializableColor.
            TypeDescriptor.GetProperties(look)["AppButtonRight1TextColor"].SetValue(look, new SerializableColor(Color.Navy));
            Bitmap logo = new Bitmap(20, 10);
            Font font = look.AppButtonRight1Font.getFont();

            iDeskPrintControl2 screen2 = new iDeskPrintControl2();
            int clicks = 0;
            // Right1 adds 1 and Right2 adds 10, so the total tells which handlers ran.
            screen2.OnButtonRight1Click = delegate { clicks++; };
            screen2.OnButtonRight2Click = delegate { clicks += 10; };
            screen2.LocaleButtonRight1 = "Comprar";
            screen2.LocaleFenvavikRights = "Derechos";
            screen2.AppButtonRight1Font = font;
            screen2.AppButtonRight1TextColor = look.AppButtonRight1TextColor.getColor();
            screen2.AppFenvavikRightsTextColor = look.AppFenvavikRightsTextColor.getColor();
            screen2.AppBottomPanelLogo = logo;
            screen2.AppBackMainPanelTexture = logo;
            using (Form f = Show(screen2))
            {
                screen2.ButtonRight1.PerformClick();
                screen2.ButtonRight2.PerformClick();
                // One click of each button: 1 + 10 = 11.
                Assert.Equal(11, clicks);
                Assert.Equal("Comprar", screen2.ButtonRight1.Text);
                Assert.Same(font, screen2.ButtonRight1.Font);
                Assert.Equal(Color.Navy, screen2.ButtonRight1.ForeColor);
                // White here comes from the default AppFenvavikRightsTextColor passed on above.
                Assert.Equal(Color.White, Find<Label>(screen2, "fenvavikRightsLabel").ForeColor);
                Assert.Equal("Derechos", Find<Label>(screen2, "fenvavikRightsLabel").Text);
                Assert.Same(logo, Find<PictureBox>(screen2, "bottomPanelLogo").Image);
                Assert.Same(logo, screen2.MainBackPanel.BackgroundImage);
            }

            iDeskPrintControl screen = new iDeskPrintControl();
            screen.OnButtonRight2Click = delegate { clicks++; };
            screen.LocaleButtonRight2 = "Cancelar";
            screen.AppFenvavikRightsFont = font;
            screen.AppTopPanelLeftImage = logo;
            using (Form f = Show(screen))
            {
                screen.ButtonRight2.PerformClick();
                // Running count from the first screen plus this click: 11 + 1 = 12.
                Assert.Equal(12, clicks);
                Assert.Equal("Cancelar", screen.ButtonRight2.Text);
                Assert.Same(font, screen.fenvavikRightsLabel.Font);
                Assert.Same(logo, screen.TopPanelLeftLogo.Image);
            }
        }

        /// <summary>
        /// An iDeskPrintAppearanceNew changed through its property descriptors, then given to the
        /// controller, recolours the new screen and sets its title font; an unset colour keeps its
        /// default grey.
        /// </summary>
        [Fact]
        public void AppearanceValuesSetThroughThePropertyGridReachTheScreen()
        {
            iDeskPrintAppearanceNew look = new iDeskPrintAppearanceNew();
            PropertyDescriptorCollection grid = TypeDescriptor.GetProperties(look);
            grid["AppBackgroundColor"].SetValue(look, new SerializableColor(Color.Navy));
            grid["AppSectionTitleXLargeFont"].SetValue(look, new SerializableFont(new Font("Arial", 14F)));
            using (Screen s = new Screen())
            {
                s.Controller.Appearance = look;
                // ToArgb compares colour values, since a named Color and an equal ARGB Color
                // differ under Equals.
                Assert.Equal(Color.Navy.ToArgb(), s.View.BackColor.ToArgb());
                Assert.Equal(14F, s.View.lblApplyToAll.Font.SizeInPoints);
                Assert.Equal(Color.FromArgb(204, 204, 204), s.View.pnlHorizontalLineTop.BackColor);
            }
        }
    }
}
