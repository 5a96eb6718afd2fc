/*
 * Reads the catalogue XML into tables of prints, adjust modes and price tiers, and builds the
 * print-order controller on them, with its folders under the base directory. CreateController also
 * loads the stored order if its file exists and collects the pictures named by the command-line
 * arguments. Main hosts the controller's control in a window and wires its two right-hand buttons.
 * The first button saves the order to the same file it was loaded from (OrderFile), prints a
 * summary to the console and closes the window; the second only closes the window.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using fenvavik.OrderModel;
using fenvavik.ProductModel;
using fenvavik.ProductModel.Products;
using fenvavik.utils.Image;

namespace fenvavik.iDesk
{
    /// <summary>
    /// The program's start: builds the print-order screen on the catalogue and hosts it in a window.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The extensions serve twice: as the controller's Extensions and as the "*.ext" search
        /// patterns for folders given as arguments.
        /// </summary>
        public static readonly string[] PictureExtensions = { "jpg", "jpeg", "png", "bmp", "gif", "tif", "tiff" };

        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            iDeskPrintControllerNew controller = CreateController(AppDomain.CurrentDomain.BaseDirectory, args);
            Form window = new Form();
            window.Text = "iDesk";
            window.Size = new System.Drawing.Size(1024, 740);
            controller.Control.Dock = DockStyle.Fill;
            window.Controls.Add(controller.Control);
            // The order is saved before the window closes, so the summary reports exactly what was
            // written.
            controller.ButtonRight1 += delegate
            {
                Order order = SaveOrder(controller);
                Console.WriteLine("{0} frames, {1} jobs, total {2:0.00}", order.NumberOfFrames, order.NumberOfJobs, order.OrderPriceAmount);
                window.Close();
            };
            controller.ButtonRight2 += delegate { window.Close(); };
            Application.Run(window);
        }

        /// <summary>
        /// Creates the controller with its appearance, texts, messages and image processing, and
        /// sets the host settings, the catalogue and the order (the stored one, to edit it).
        /// </summary>
        public static iDeskPrintControllerNew CreateController(string baseDir, string[] paths)
        {
            ImageProcessing improc = new ImageProcessing();
            iDeskPrintAppearanceNew appearance = new iDeskPrintAppearanceNew();
            iDeskPrintLocalization localization = new iDeskPrintLocalization();
            iDeskMessageBoxControllerNew messages = new iDeskMessageBoxControllerNew();
            iDeskPrintControllerNew controller = new iDeskPrintControllerNew(Path.Combine(baseDir, "Images"), improc, appearance, localization, messages, localization.LocalePriceFormat);
            controller.Extensions = PictureExtensions;
            controller.DefaultNumberOfCopies = 1;
            controller.AllowUserManualAdjust = true;
            controller.DefaultPrintAdjustMode = "FILL";
            controller.WorkPath = Path.Combine(baseDir, "Work");
            controller.OrderPath = Path.Combine(baseDir, "Orders");

            Hashtable prints = new Hashtable();
            Hashtable prices = new Hashtable();
            ArrayList adjusts = new ArrayList();
            XmlDocument catalogue = new XmlDocument();
            catalogue.Load(Path.Combine(baseDir, Path.Combine("Data", "catalogue.xml")));
            // Prints are keyed by their code attribute; Hashtable.Add throws ArgumentException if
            // two print elements share a code.
            foreach (XmlElement e in catalogue.DocumentElement.SelectNodes("print"))
            {
                Print p = new Print();
                p.CodigoProducto = e.GetAttribute("code");
                p.Orden = Number(e, "order");
                p.Descripcion = e.GetAttribute("description");
                p.Nombre = e.GetAttribute("name");
                p.IdPapel = Number(e, "paper");
                p.Border = Number(e, "border");
                p.Width = Number(e, "width");
                p.Height = Number(e, "height");
                p.ErrDPI = Number(e, "errdpi");
                prints.Add(p.CodigoProducto, p);
            }
            foreach (XmlElement e in catalogue.DocumentElement.SelectNodes("adjust"))
                adjusts.Add(new ProductAdjust(e.GetAttribute("code")));
            // Price elements with the same code build up one Price[] in document order: two tiers
            // for code "A" first store a one-element array, then the second copies it and appends,
            // leaving Price[2] under "A".
            foreach (XmlElement e in catalogue.DocumentElement.SelectNodes("price"))
            {
                Price price = new Price();
                // Enum.Parse is case-sensitive here and throws on a billing name that enumBilling
                // lacks.
                price.BillingMode = (enumBilling)Enum.Parse(typeof(enumBilling), e.GetAttribute("billing"));
                price.PriceFrom = Number(e, "from");
                price.PriceTo = Number(e, "to");
                // The invariant culture makes "1.50" parse as 1.5 whatever the machine's locale.
                price.PriceNumericalValue = decimal.Parse(e.GetAttribute("value"), CultureInfo.InvariantCulture);
                ArrayList tiers = new ArrayList();
                if (prices.ContainsKey(e.GetAttribute("code")))
                    tiers.AddRange((Price[])prices[e.GetAttribute("code")]);
                tiers.Add(price);
                prices[e.GetAttribute("code")] = tiers.ToArray(typeof(Price));
            }
            controller.Prices = prices;
            controller.Prints = prints;
            controller.Adjust = (ProductAdjust[])adjusts.ToArray(typeof(ProductAdjust));
            controller.Images = new Hashtable();
            string orderFile = OrderFile(controller);
            // Without a stored order file the controller starts on an empty Order.
            controller.Order = File.Exists(orderFile) ? Order.Load(orderFile) : new Order();

            ArrayList files = new ArrayList();
            foreach (string path in paths)
            {
                // An argument that is not an existing folder is added as a full file path without
                // checking that the file exists. Each folder is searched by extension,
                // non-recursively.
                if (!Directory.Exists(path))
                    files.Add(Path.GetFullPath(path));
                else
                    foreach (string ext in PictureExtensions)
                        files.AddRange(Directory.GetFiles(path, "*." + ext));
            }
            // Paths is assigned only when at least one file was found; otherwise the controller
            // keeps its own value.
            if (files.Count > 0)
                controller.Paths = (string[])files.ToArray(typeof(string));
            // SelectFirst and Show run only after the settings, catalogue, order and paths have
            // all been set.
            controller.SelectFirst();
            controller.Show();
            return controller;
        }

        public static string OrderFile(iDeskPrintControllerNew controller)
        {
            return Path.Combine(controller.OrderPath, "order.xml");
        }

        /// <summary>Writes the controller's order to the order file in OrderPath.</summary>
        public static Order SaveOrder(iDeskPrintControllerNew controller)
        {
            Order order = controller.Order;
            // CreateDirectory does nothing if the folder exists, and it lets the first save
            // succeed on a fresh install.
            Directory.CreateDirectory(controller.OrderPath);
            order.Save(OrderFile(controller));
            return order;
        }

        /// <summary>
        /// A missing attribute yields an empty string, and int.Parse then throws FormatException,
        /// so every numeric attribute the loops read is required.
        /// </summary>
        private static int Number(XmlElement e, string name)
        {
            return int.Parse(e.GetAttribute(name), CultureInfo.InvariantCulture);
        }
    }
}
