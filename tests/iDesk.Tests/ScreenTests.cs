/*
 * Exercises the new print-order screen end to end through Screen, which builds it as the program's
 * start does on a private copy of the catalogue. Pictures arrive as drag payloads. Size, paper and
 * margin are chosen by clicking product buttons in their popups, and dialogs are answered by
 * Screen's timer with queued buttons. Assertions read both the view's labels, panels and tiles and
 * the controller's Paths, prices and Order, so each test checks what the user sees and what would
 * be saved. Pixel sizes are chosen against the catalogue's resolution minimum. Money formats with
 * the localisation's price format so expected texts match the screen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using fenvavik.CommonControls;
using fenvavik.OrderModel;
using fenvavik.ProductModel;
using fenvavik.ProductModel.Products;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace fenvavik.iDesk.Tests
{
    /// <summary>The print-order screen, through the controller as the program's start builds it.</summary>
    public class ScreenTests
    {
        // Pixel sizes against the catalogue's 150 DPI minimum: Big fits every print, Medium the
        // 10x15 and 13x18 ones only, Small none; Square differs from the paper's shape.
        static readonly Size Big = new Size(1500, 2200), Medium = new Size(1000, 1500), Small = new Size(300, 200), Square = new Size(1500, 1500);

        /// <summary>
        /// Product buttons of a panel in child order.
        /// </summary>
        static List<PrintProductNew> Buttons(Control panel)
        {
            return panel.Controls.OfType<PrintProductNew>().ToList();
        }

        /// <summary>
        /// Throws unless exactly one size button has this description.
        /// </summary>
        static PrintProductNew Size(Screen s, string description)
        {
            return Buttons(s.View.pnlProducts).Single(b => b.ProductDescription == description);
        }

        /// <summary>
        /// Chooses size, paper (surface id) and margin as the user does, in their popups. With no
        /// tile shown, each choice falls back to the first paper and margin, so tests drop first.
        /// </summary>
        static void Choose(Screen s, string size, int paper, bool margin)
        {
            // Each popup is opened by its drop-down button before its choice is clicked; only
            // Active buttons count, paper is matched by surface id, and margin by whether the
            // border is above zero.
            Screen.Click(Size(s, size));
            s.View.ultraDropDownButton1.PerformClick();
            Screen.Click(Buttons(s.View.pnlPrintType).Single(b => b.Active && b.ProductPaperType == paper));
            s.View.ultraDropDownButton2.PerformClick();
            Screen.Click(Buttons(s.View.pnlMarginType).Single(b => b.Active && (b.ProductBorder > 0) == margin));
        }

        /// <summary>
        /// Uses the screen's own price format string, so the currency sign and decimals match its
        /// labels.
        /// </summary>
        static string Money(double value)
        {
            return string.Format(new iDeskPrintLocalization().LocalePriceFormat, value);
        }

        /// <summary>
        /// On open, the three sizes follow catalogue order with 10x15 selected, two papers and two
        /// margins active, and zero images, copies and price.
        /// </summary>
        [Fact]
        public void OpensOnTheCatalogueWithTheFirstProductSelected()
        {
            using (Screen s = new Screen())
            {
                List<PrintProductNew> sizes = Buttons(s.View.pnlProducts);
                Assert.Equal(new[] { "10x15", "13x18", "20x30" }, sizes.Select(b => b.ProductDescription));
                Assert.True(sizes[0].Selected);
                Assert.Equal(2, Buttons(s.View.pnlPrintType).Count(b => b.Active));
                Assert.Equal(2, Buttons(s.View.pnlMarginType).Count(b => b.Active));
                Assert.Equal("10x15", s.Controller.SelectedPrint.Descripcion);
                Assert.Equal("0", s.View.LabelImages.Text);
                Assert.Equal("0", s.View.LabelCopias.Text);
                Assert.Equal(Money(0), s.View.LabelPrice.Text);
                Assert.Equal(new iDeskPrintLocalization().LocaleCopias2, s.View.LabelCopies.Text);
            }
        }

        [Fact]
        public void PicturesReachTheSelectorFromTheHostAndTheFolderTree()
        {
            // A picture given at start, and a uniquely named desktop folder, deleted in finally,
            // holding one picture, a text file and a subfolder; Desktop and My Pictures are
            // created in case the account has none.
            string given = Screen.Picture(Screen.NewFolder(), 40, 30);
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "idesk-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            string inFolder = Screen.Picture(folder, 40, 30);
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "not a picture");
            string myPictures = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            Directory.CreateDirectory(myPictures);
            try
            {
                using (Screen s = new Screen(given))
                {
                    // A path passed to the start is in Paths before any folder is chosen.
                    Assert.Equal(new[] { given }, s.Controller.Paths);
                    UltraTree tree = s.View.treeControl.tree;
                    UltraTreeNode desktop = tree.Nodes[0];
                    // Choosing a node loads its children, so the desktop node must be chosen
                    // before the folder node, found by the path in its Tag, exists.
                    Screen.Choose(desktop);
                    UltraTreeNode node = desktop.Nodes.Cast<UltraTreeNode>().Single(n => (n.Tag as string) == folder);
                    Screen.Choose(node);
                    Assert.Equal("sub", node.Nodes[0].Text);
                    // The folder's picture is appended after the given one; the text file is left
                    // out.
                    Assert.Equal(new[] { given, inFolder }, s.Controller.Paths);

                    // MyDocuments and MyPC nodes carry those names in Tag instead of a path; the
                    // My Pictures child must show an icon.
                    UltraTreeNode myDocs = desktop.Nodes.Cast<UltraTreeNode>().Single(n => (n.Tag as string) == "MyDocuments");
                    Screen.Choose(myDocs);
                    UltraTreeNode pictures = myDocs.Nodes.Cast<UltraTreeNode>().Single(n => (n.Tag as string) == myPictures);
                    Assert.NotNull(pictures.Override.NodeAppearance.Image);

                    UltraTreeNode myPc = desktop.Nodes.Cast<UltraTreeNode>().Single(n => (n.Tag as string) == "MyPC");
                    int drives = myPc.Nodes.Count;
                    Assert.True(drives > 0);
                    // Checking for new drives when none appeared keeps the count the same, and
                    // RefressTree restores the cleared localised text.
                    Screen.Choose(myPc);
                    s.Controller.CheckForNewUnits();
                    Assert.Equal(drives, myPc.Nodes.Count);
                    myPc.Text = "";
                    s.Controller.RefressTree();
                    Assert.Equal(new iDeskPrintLocalization().LocaleMyPC, myPc.Text);
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// The add-more file dialog, answered through WillPick, appends the JPEG as it is, converts
        /// the TIFF to a new .jpg, and names the unreadable file in a single message.
        /// </summary>
        [Fact]
        public void LoadMorePicturesAppendsConvertsTiffsAndNamesTheFailures()
        {
            string dir = Screen.NewFolder();
            string jpg = Screen.Picture(dir, 40, 30), tif = Screen.Picture(dir, 40, 30, "tif");
            string broken = Path.Combine(dir, "broken.tif");
            File.WriteAllText(broken, "not a picture");
            using (Screen s = new Screen())
            {
                s.WillPick(jpg, tif, broken);
                s.View.ButtonAddMore.PerformClick();
                string[] paths = s.Controller.Paths;
                // Two paths result: the JPEG unchanged and a converted .jpg that exists on disk;
                // the broken file is not among them.
                Assert.Equal(2, paths.Length);
                Assert.Equal(jpg, paths[0]);
                Assert.EndsWith(".jpg", paths[1]);
                Assert.True(File.Exists(paths[1]));
                Assert.Contains(broken, s.Messages.Single());
            }
        }

        /// <summary>
        /// Big and Medium become tiles with one copy each and Fill; Small is refused and named in
        /// one message.
        /// </summary>
        [Fact]
        public void DroppedPicturesBecomeTilesAndTooSmallOnesAreRefusedByName()
        {
            using (Screen s = new Screen())
            {
                string dir = Screen.NewFolder();
                var infos = new[] { Screen.Info(Screen.Picture(dir, Big.Width, Big.Height)), Screen.Info(Screen.Picture(dir, Small.Width, Small.Height)), Screen.Info(Screen.Picture(dir, Medium.Width, Medium.Height)) };
                List<int> loading = new List<int>(), ordering = new List<int>();
                // Loading reports each of the three pictures as integer percent, 1/3 → 33, 2/3 →
                // 66, 3/3 → 100; ordering reports the two accepted ones, 50 and 100.
                s.Controller.SetImageProgress += loading.Add;
                s.Controller.GetOrderProgress += ordering.Add;
                List<iDeskPrintElementNew> tiles = s.Drop(infos);
                Assert.Equal(new[] { 33, 66, 100 }, loading);
                Assert.Equal(2, tiles.Count);
                Assert.All(tiles, t => Assert.Equal(1, t.Copias));
                Assert.All(tiles, t => Assert.NotNull(t.ctrlImageView.Image));
                Assert.Equal("FILL", tiles[0].ctrlImageView.PaperAdjust);
                // Only the refused picture is named in the message.
                Assert.Contains(infos[1].Name, s.Messages.Single());
                Assert.DoesNotContain(infos[0].Name, s.Messages.Single());
                Assert.Equal("2", s.View.LabelImages.Text);
                Assert.Equal("2", s.View.LabelCopias.Text);
                // Two frames are in the order, one per tile.
                Assert.Equal(2, s.Controller.Order.NumberOfFrames);
                Assert.Equal(new[] { 50, 100 }, ordering);
                Assert.Equal(3, loading.Count);
            }
        }

        /// <summary>
        /// Tile plus and minus keep copies within 0 to 99 and update the copies label and title; a
        /// picture below the new product's minimum drops to 0 with the no-quality message.
        /// </summary>
        [Fact]
        public void TileCopiesStayWithin0To99AndALowResolutionTileGoesBackTo0()
        {
            using (Screen s = new Screen())
            {
                iDeskPrintElementNew tile = s.Drop(Medium)[0];
                // 1 + 1 = 2 copies, shown in the label and the title.
                Screen.Click(tile.zalvedorAñadir);
                Assert.Equal(2, tile.Copias);
                Assert.Equal("2", s.View.LabelCopias.Text);
                Assert.Contains("2", s.View.lblTitle.Text);
                // Three minus clicks from 2 stop at 0.
                for (int i = 0; i < 3; i++)
                    Screen.Click(tile.zalvedorQuitar);
                Assert.Equal(0, tile.Copias);
                Assert.Equal("0", s.View.LabelCopias.Text);
                // At 99, plus does nothing.
                tile.Copias = 99;
                Screen.Click(tile.zalvedorAñadir);
                Assert.Equal(99, tile.Copias);

                // The first 20x30 print: Medium is below its resolution minimum, so the next click
                // resets the tile.
                tile.producto = (Print)Size(s, "20x30").ProductList[0];
                Screen.Click(tile.zalvedorQuitar);
                Assert.Equal(0, tile.Copias);
                Assert.Equal(new iDeskPrintLocalization().LocaleNoQualityAll, s.Messages.Single());
            }
        }

        /// <summary>
        /// With no tiles, the copies button warns; with tiles it asks, and only answer 0 applies
        /// the Copies box value to each visible tile.
        /// </summary>
        [Fact]
        public void CopiesBoxAppliesToEveryVisibleTileOnlyOnYes()
        {
            using (Screen s = new Screen())
            {
                s.View.ButtonAddCopies.PerformClick();
                Assert.Equal(new iDeskPrintLocalization().LocaleNoQualityAll, s.Messages.Last());

                List<iDeskPrintElementNew> tiles = s.Drop(Big, Big);
                // Net +1 leaves the box at 2.
                s.View.btnIncrementCopies.PerformClick();
                s.View.btnIncrementCopies.PerformClick();
                s.View.btnDecrementCopies.PerformClick();
                Assert.Equal(2, (int)s.View.Copies.Value);
                // Button 1 declines, so tiles keep 1 copy; button 0 then accepts, giving 2 each
                // and 4 in total.
                s.WillAnswer(1);
                s.View.ButtonAddCopies.PerformClick();
                Assert.All(tiles, t => Assert.Equal(1, t.Copias));
                s.WillAnswer(0);
                s.View.ButtonAddCopies.PerformClick();
                Assert.All(tiles, t => Assert.Equal(2, t.Copias));
                Assert.Equal("4", s.View.LabelCopias.Text);
                Assert.Equal(4, s.Messages.Count);
            }
        }

        /// <summary>
        /// Choices set the selected print and title; a tile follows paper and margin within its
        /// size, hides under another size, and a size with one paper keeps its paper popup closed.
        /// </summary>
        [Fact]
        public void SizePaperAndMarginChoicesMoveTheVisibleTiles()
        {
            using (Screen s = new Screen())
            {
                // Surface 4 without margin on 10x15 is B10; the title keeps paper and margin when
                // the size changes.
                Choose(s, "10x15", 4, false);
                Assert.Equal("B10", s.Controller.SelectedPrint.CodigoProducto);
                Assert.StartsWith("10x15 Brillo Sin marco", s.View.lblTitle.Text);
                Screen.Click(Size(s, "13x18"));
                Assert.StartsWith("13x18 Brillo Sin marco", s.View.lblTitle.Text);
                Screen.Click(Size(s, "10x15"));
                iDeskPrintElementNew tile = s.Drop(Big)[0];
                Assert.Equal("B10", tile.producto.CodigoProducto);
                // One copy of B10 at 0.30 shows in the title.
                Assert.Contains(Money(0.30), s.View.lblTitle.Text);
                // Surface 2 with margin turns the visible tile into M10M.
                Choose(s, "10x15", 2, true);
                Assert.Equal("M10M", tile.producto.CodigoProducto);

                Screen.Click(Size(s, "13x18"));
                Assert.False(tile.Visible);
                // 13x18 offers only the borderless margin, and 20x30 a single paper, so its paper
                // popup does not open.
                Assert.Equal(new[] { 0 }, Buttons(s.View.pnlMarginType).Where(b => b.Active).Select(b => b.ProductBorder));
                Screen.Click(Size(s, "20x30"));
                Assert.Equal(1, Buttons(s.View.pnlPrintType).Count(b => b.Active));
                s.View.ultraDropDownButton1.PerformClick();
                Assert.False(s.View.pnlPrintType.Visible);

                Screen.Click(Size(s, "10x15"));
                Assert.True(tile.Visible);
                s.View.ultraDropDownButton1.PerformClick();
                Assert.True(s.View.pnlPrintType.Visible);
            }
        }

        /// <summary>
        /// Prices come from copies summed per product: 12 copies of 10x15 cost 3.00, 0.25 each, and
        /// 4 of 20x30 cost 10.00, for 13.00 in total.
        /// </summary>
        [Fact]
        public void PricesFollowPerCopyTiersAndBatchesSummedPerProduct()
        {
            using (Screen s = new Screen())
            {
                iDeskPrintElementNew small = s.Drop(Big)[0];
                Choose(s, "10x15", 4, false);
                // 11 plus one click makes 12 copies.
                small.Copias = 11;
                Screen.Click(small.zalvedorAñadir);
                Assert.Contains(Money(3.00), s.View.lblTitle.Text);
                Screen.Click(Size(s, "20x30"));
                iDeskPrintElementNew large = s.Drop(Big)[0];
                large.Copias = 3;
                Screen.Click(large.zalvedorAñadir);
                Assert.Contains(Money(10.00), s.View.lblTitle.Text);
                Assert.Equal(Money(13.00), s.View.LabelPrice.Text);
                Assert.Equal(13.00, s.Controller.Order.OrderPriceAmount, 6);
            }
        }

        /// <summary>
        /// One price row: billing mode, the copy range it covers, and its value.
        /// </summary>
        static Price Tier(enumBilling mode, int from, int to, decimal value)
        {
            Price p = new Price();
            p.BillingMode = mode;
            p.PriceFrom = from;
            p.PriceTo = to;
            p.PriceNumericalValue = value;
            return p;
        }

        [Fact]
        public void PriceRulesForTiersBatchesAndCountsOutsideTheTiers()
        {
            using (Screen s = new Screen())
            {
                iDeskPrintElementNew tile = s.Drop(Big)[0];
                Hashtable prices = new Hashtable();
                // Installs the tiers for the tile's product, sets copies, and reads the first
                // job's price.
                Func<int, Price[], double> price = (copies, tiers) =>
                {
                    prices[tile.producto.CodigoProducto] = tiers;
                    s.Controller.Prices = prices;
                    tile.Copias = copies;
                    return s.Controller.Order.JobList[0].JobPriceAmount;
                };
                // Per-copy tiers price every copy at the tier holding the count: 9 × 0.30, 12 ×
                // 0.25, and 60, past the last tier, at its 0.25.
                Price[] perCopy = { Tier(enumBilling.PorCopia, 1, 9, 0.30m), Tier(enumBilling.PorCopia, 10, 49, 0.25m) };
                Assert.Equal(9 * 0.30, price(9, perCopy), 6);
                Assert.Equal(12 * 0.25, price(12, perCopy), 6);
                Assert.Equal(60 * 0.25, price(60, perCopy), 6);
                // Batch tiers charge one value for the count: 4 falls in 3–5 for 10; past the last
                // tier one top value is charged per started batch of its upper bound, 7 →
                // ceil(7/5) = 2 → 20, 25 → ceil(25/10) = 3 × 4 = 12.
                Price[] batches = { Tier(enumBilling.Tramos, 1, 2, 5m), Tier(enumBilling.Tramos, 3, 5, 10m) };
                Assert.Equal(10, price(4, batches), 6);
                Assert.Equal(20, price(7, batches), 6);
                Assert.Equal(12, price(25, new[] { Tier(enumBilling.Tramos, 1, 10, 4m) }), 6);
                // A product with no tiers prices at 0.
                prices.Remove(tile.producto.CodigoProducto);
                tile.Copias = 3;
                Assert.Equal(0, s.Controller.Order.JobList[0].JobPriceAmount, 6);
            }
        }

        /// <summary>
        /// A square picture on non-square paper shows the fit buttons; BestFit redraws the tile,
        /// and each adjust reaches the order's frame job.
        /// </summary>
        [Fact]
        public void FillAndBestFitRedrawTheTileAndGoIntoTheOrder()
        {
            using (Screen s = new Screen())
            {
                iDeskPrintElementNew tile = s.Drop(Square)[0];
                Assert.True(tile.btnEncajar.Visible);
                // DrawToBitmap renders the viewer off screen so two drawings can be compared pixel
                // by pixel.
                Func<Bitmap> shot = () =>
                {
                    Bitmap b = new Bitmap(tile.ctrlImageView.Width, tile.ctrlImageView.Height);
                    tile.ctrlImageView.DrawToBitmap(b, new Rectangle(Point.Empty, b.Size));
                    return b;
                };
                Bitmap filled = shot();
                tile.btnEncajar.PerformClick();
                Assert.Equal("BESTFIT", tile.ctrlImageView.PaperAdjust);
                Bitmap fitted = shot();
                // At least one pixel on the middle row must differ between the Fill and BestFit
                // drawings.
                Assert.Contains(Enumerable.Range(0, filled.Width), x => filled.GetPixel(x, filled.Height / 2) != fitted.GetPixel(x, filled.Height / 2));
                Assert.Equal("BESTFIT", s.Controller.Order.JobList[0].FramesJobList[0].ProductAdjust);
                tile.btnRecortar.PerformClick();
                Assert.Equal("FILL", s.Controller.Order.JobList[0].FramesJobList[0].ProductAdjust);
            }
        }

        /// <summary>
        /// The tile's edit button reaches the controller's ElementEditClick with that tile.
        /// </summary>
        [Fact]
        public void EditOnATileIsRaisedToTheHost()
        {
            using (Screen s = new Screen())
            {
                iDeskPrintElementNew tile = s.Drop(Big)[0], edited = null;
                s.Controller.ElementEditClick += e => edited = e;
                tile.btnEditar.PerformClick();
                Assert.Same(tile, edited);
            }
        }

        /// <summary>
        /// Next without copies shows the no-quantity message and does not raise; with copies it
        /// raises, and the saved order is loaded and extended by a second start on the same folder.
        /// </summary>
        [Fact]
        public void NextIsRefusedWithoutCopiesThenWritesTheOrderThatTheNextStartEdits()
        {
            string baseDir;
            using (Screen s = new Screen())
            {
                baseDir = s.BaseDir;
                int next = 0;
                // Acting as the host, the handler counts the press and saves the order.
                s.Controller.ButtonRight1 += delegate { next++; Program.SaveOrder(s.Controller); };
                s.View.ButtonRight1.PerformClick();
                Assert.Equal(0, next);
                Assert.Equal(new iDeskPrintLocalization().LocaleNoQuantity, s.Messages.Single());

                List<iDeskPrintElementNew> tiles = s.Drop(Big, Big);
                // Two 10x15 tiles at 1 and 2 copies plus one 20x30 tile: B10 has 3 prints for 0.90
                // and B20 has 1 for 5.00, totalling 5.90.
                Choose(s, "10x15", 4, false);
                tiles[1].Copias = 2;
                Screen.Click(Size(s, "20x30"));
                s.Drop(Big);
                s.View.ButtonRight1.PerformClick();
                Assert.Equal(1, next);
            }
            // Written as Orders/order.xml under the screen's folder.
            Order saved = Order.Load(Path.Combine(baseDir, "Orders", "order.xml"));
            Assert.Equal(3, saved.FrameList.Length);
            Assert.Equal(new[] { "B10", "B20" }, saved.JobList.Select(j => j.LocalProductCode));
            Assert.Equal(new[] { 3, 1 }, saved.JobList.Select(j => j.PrintsRequested));
            Assert.Equal(new[] { 0.90, 5.00 }, saved.JobList.Select(j => Math.Round(j.JobPriceAmount, 2)));
            Assert.Equal(5.90, saved.OrderPriceAmount, 6);

            // Same folder again: one more 10x15 picture gives 4 frames, 4 B10 prints and 3 frame
            // jobs in the first job.
            using (Screen s = new Screen(baseDir, new string[0]))
            {
                s.Drop(Big);
                Choose(s, "10x15", 4, false);
                Order edited = s.Controller.Order;
                Assert.Equal(4, edited.FrameList.Length);
                Assert.Equal(4, edited.JobList[0].PrintsRequested);
                Assert.Equal(3, s.Controller.Order.JobList[0].FramesJobList.Length);
            }
        }

        /// <summary>
        /// A dropped picture whose Name is already a frame's ImageID gets a frame job linked to
        /// that frame instead of a second frame.
        /// </summary>
        [Fact]
        public void AFrameAlreadyInTheEditedOrderIsLinkedAndNotAddedAgain()
        {
            using (Screen s = new Screen())
            {
                string dir = Screen.NewFolder();
                var first = new[] { Screen.Info(Screen.Picture(dir, Big.Width, Big.Height)), Screen.Info(Screen.Picture(dir, Big.Width, Big.Height)) };
                s.Drop(first);
                // The order is set again and Images emptied, so the second drop meets a frame that
                // exists only in the order.
                s.Controller.Order = s.Controller.Order;
                s.Controller.Images = new Hashtable();
                // A new payload for the same file that keeps the earlier Name, the value matched
                // against ImageID.
                var again = Screen.Info(first[1].OriginalName);
                again.Name = first[1].Name;
                s.Drop(new[] { again });
                Order o = s.Controller.Order;
                Assert.Equal(2, o.FrameList.Length);
                FramesJob linked = o.JobList[0].FramesJobList.Last();
                Assert.Equal(o.FrameList.Single(f => f.ImageID == again.Name).FrameID, linked.FrameInternalID);
            }
        }

        /// <summary>
        /// ButtonRight2 reaches the host's handler.
        /// </summary>
        [Fact]
        public void BackIsRaisedToTheHost()
        {
            using (Screen s = new Screen())
            {
                bool back = false;
                s.Controller.ButtonRight2 += delegate { back = true; };
                s.View.ButtonRight2.PerformClick();
                Assert.True(back);
            }
        }

        /// <summary>
        /// Counts active and all elements, clears and resets Images, then checks that
        /// LanzaCargaElementos adds tiles on the UI thread.
        /// </summary>
        [Fact]
        public void ImagesResetsTheScreenAndTheHousekeepingCallsCount()
        {
            using (Screen s = new Screen())
            {
                iDeskPrintElementNew shown = s.Drop(Big)[0];
                Screen.Click(Size(s, "13x18"));
                s.Drop(Big);
                // Only the 13x18 tile is visible, out of two.
                Assert.Equal(1, s.Controller.getActiveElements());
                Assert.Equal(2, s.Controller.getAllElements());
                Assert.Equal(2, s.Controller.Images.Count);
                // ClearImages disposes the tiles; an empty Images then resets counts, labels and
                // the title price.
                s.Controller.ClearImages();
                Assert.True(shown.IsDisposed);
                s.Controller.Images = new Hashtable();
                Assert.Equal(0, s.Controller.getAllElements());
                Assert.Equal("0", s.View.LabelImages.Text);
                Assert.Contains(Money(0), s.View.lblTitle.Text);
                // With no images, a load leaves the order without frames.
                s.Controller.LanzaCargaElementos();
                Assert.Null(s.Controller.Order.FrameList);
                iDeskPrintElementNew loaded = s.Drop(Big)[0];
                // One copy at 13x18, the size still selected, costs 0.65.
                Assert.Equal(Money(0.65), s.View.LabelPrice.Text);
                // The tile is removed so the reload has one to add back; ControlAdded records the
                // thread that adds it.
                s.View.pnlCopies.Controls.Remove(loaded);
                int addedOn = 0;
                s.View.pnlCopies.ControlAdded += (o, e) => addedOn = Thread.CurrentThread.ManagedThreadId;
                s.Controller.LanzaCargaElementos();
                // Messages are pumped for at most 100 × 50 ms = 5 s; the tile must be added on the
                // test's own UI thread.
                for (int i = 0; i < 100 && addedOn == 0; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Assert.Equal(Thread.CurrentThread.ManagedThreadId, addedOn);
            }
        }
    }
}
