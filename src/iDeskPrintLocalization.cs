/*
 * Holds the user-facing text as public, writable fields with mostly Spanish defaults, and builds
 * two lookup tables in the constructor: paper names keyed by integer and adjust names keyed by
 * upper-case string codes. A caller localizes by overwriting fields after construction, and the
 * defaults stay in effect until then. Several strings carry composite-format placeholders, and
 * some also carry a {CRLF} marker.
 */
using System.Collections;

namespace fenvavik.iDesk
{
    /// <summary>
    /// Summary description for iDeskPrintLocalization.
    /// </summary>
    public class iDeskPrintLocalization
    {
        /// <summary>
        /// Keys are boxed ints, so a lookup must use an int; a string "2" or a long 2 does not
        /// match, and the Hashtable indexer returns null for any key it lacks.
        /// </summary>
        public Hashtable LocalePapers = null;
        /// <summary>
        /// Lookups are case-sensitive with a default Hashtable, so "fill" does not find the "FILL"
        /// entry.
        /// </summary>
        public Hashtable LocaleAdjusts = null;


        public string LocaleButtonRight1 = "Siguiente";
        public string LocaleButtonRight2 = "Anterior";
        public string LocaleFenvavikRights = "© Fenvavik 2006. Todos los derechos reservados.";
        public string LocaleMessageCalculating = "Calculating information...";
        public string LocaleMargin = "Con Margen";
        public string LocaleNoMargin = "Sin Margen";
        /// <summary>
        /// As a .NET custom numeric format, '#' marks optional digits: 3.5 renders as "3.5€" and 3
        /// as "3€", unlike the fixed two decimals of LocalePriceFormat.
        /// </summary>
        public string LocaleInfragisticsPriceFormat = "#.##€";
        /// <summary>
        /// This is a composite format item with a 0.00 specifier: string.Format(LocalePriceFormat,
        /// 3.5) gives "3.50€", and the decimal separator follows the current culture.
        /// </summary>
        public string LocalePriceFormat = "{0:0.00}€";
        public string LocaleNoSelectedAnyImage = "No se seleccionó ninguna imagen";
        public string LocaleAccept = "Aceptar";
        public string LocaleYes = "Si";
        public string LocaleNon = "No";
        /// <summary>
        /// {0} takes the image reference through string.Format.
        /// </summary>
        public string LocaleDeleteImage = "¿Desea eliminar la imagen {0}?";
        public string LocaleDeleteSelectedImage = "Desea eliminar todas las imágenes seleccionadas";
        public string LocaleDeleteAllImage = "No puede eliminar todas las imágenes del pedido";
        public string LocaleNoQualityAll = "Ninguna de la imágenes selecionadas tiene la suficiente resolución para el formato.";
        /// <summary>
        /// {CRLF} is not a valid format item, so string.Format on this text throws FormatException
        /// unless {CRLF} is replaced first. {0} and {1} are then filled in order.
        /// </summary>
        public string LocaleNoQualitys = "Las siguientes imágenes no tienen la resolución minima para el formato de papel {0}{CRLF}{1}";
        public string LocaleOKQualityAll = "Se agregó el pedido a todas las ímágenes.";
        /// <summary>
        /// The same {CRLF} precondition applies here before {0} is formatted.
        /// </summary>
        public string LocaleOKQualitys = "Se agregó el pedido a las siguientes imágenes {CRLF}{0}";
        public string LocaleNoQuantity = "No se puede continuar, no tiene ningún producto en su pedido";
        public string LocaleSelect = "Seleccionar";
        public string LocaleDeleteImageButton = "Eliminar Imagen";
        public string LocaleModifyChart = "Modificar lista de productos";
        /// <summary>
        /// For example, 12.5 formats as "Subtotal Precio: 12.50€".
        /// </summary>
        public string LocaleSubtotalPrice = "Subtotal Precio: {0:0.00}€";
        public string LocaleSubtotalCopies = "Subtotal Copias: {0}";

        public string LocalePaper = "Papel";
        public string LocaleCopias = "Copias";
        public string LocalePrecio = "Precio";
        public string LocaleAjuste = "Ajuste";

        public string LocaleTotalImages = "Imagénes Totales:";
        public string LocaleTotalCopies = "Copias Totales:";
        public string LocaleTotalPrice = "Precio Total:";
        public string LocaleSummaryTotal = "Total";
        public string LocalePaperType = "Tipo de papel:";
        public string LocaleTitle = "Añadir copias para todas las fotos seleccionadas";
        public string LocaleAjuste2 = "Ajuste:";
        public string LocaleCopias2 = "Copias:";
        public string LocaleSelectAll = "Seleccionar todas las fotos";
        public string LocaleAddCopies = "Añadir Copias";
        public string LocaleDeleteCopies = "Quitar Copias";
        public string LocaleInfoPanelTitle = "Información";
        public string LocaleInfoPanelContent = "Seleccione las imágenes, el tipo de papel, el ajuste y las copias que desea.";
        public string LocaleNonProductAndAdjust = "Papel y margen";
        public string LocaleAddMorePics = "Load more pictures";
        /// <summary>
        /// {0} receives the quantity that is about to be applied.
        /// </summary>
        public string LocaleApplyToAllQuestion = "¿Aplicar la cantidad {0} a las imágenes seleccionadas?";
        public string LocaleTamaño = "Tamaño";
        public string LocaleAccion = "Acción";
        public string LocaleEliminar = "Eliminar";
        public string LocaleAceptar = "Aceptar";
        public string LocalePedirCopias = "Pedir Copias";
        public string LocaleAñadir = "Añadir";
        public string LocaleSeleccionarTodas = "Seleccionar todas";
        public string LocaleDesseleccionarTodas = "Desseleccionar todas";
        public string LocaleInfoEdicion = "Edición para todas las fotos seleccionadas:";
        public string LocaleInfoAccion = "Acción para seleccionadas";

        public string LocalePaperOtro = "Otros";
        public string LocalePaperMate = "Mate";
        public string LocalePaperSemimate = "Semimate";
        public string LocalePaperBrillo = "Brillo";
        public string LocalePaperSmoothluster = "Smooth Luster";
        public string LocalePaperUltrasmoothhiluster = "Ultrasmooth Luster";
        public string LocalePaperFinegrainedluster = "Fine grained luster";
        public string LocalePaperSeda = "Seda";
        public string LocalePaperLuster = "Luster";
        public string LocalePaperDeepmate = "Deep mate";
        public string LocalePaperHighgloss = "High gloss";
        public string LocalePaperMateseda = "Mate seda";
        public string LocalePaperMetalico = "Metalico";
        public string LocalePaperDuratrans = "Duratrans";
        public string LocalePaperSinplastificar = "Sin plastificar";
        public string LocalePaperNoMargin = "Sin marco";
        public string LocalePaperMargin = "Con marco";
        public string LocaleSelectProduct = "Por favor, seleccione un producto, un tipo de papel y el tipo de margen";
        public string LocaleEdit = "Edit";
        public string LocaleRecortar = "Fill";
        public string LocaleEncajar = "Best fit";

        public string LocaleDesktop = "Escritorio";
        public string LocaleMyDocuments = "Mis documentos";
        public string LocaleMyPC = "Mi PC";
        /// <summary>
        /// The trailing \r\n lets the list of failed images be appended straight after this text,
        /// without the {CRLF} substitution other messages need.
        /// </summary>
        public string LocaleError1 = "No se han podido cargar las siguientes imágenes\r\n";
        public string LocaleError2 = "Se quitarán de la selección";

      
        /// <summary>
        /// Each instance gets its own new tables, so editing one localization's entries does not
        /// affect another. Hashtable.Add throws ArgumentException on a repeated key, so a
        /// duplicated key in these lists fails at construction.
        /// </summary>
        public iDeskPrintLocalization()
        {
            LocalePapers = new Hashtable();
            // The keys run from 2 to 14 with no gaps.
            LocalePapers.Add(2, "Mate");
            LocalePapers.Add(3, "Semi Mate");
            LocalePapers.Add(4, "Brillo");
            LocalePapers.Add(5, "Smooth");
            LocalePapers.Add(6, "Ultra Smooth");
            LocalePapers.Add(7, "Fine Grained");
            LocalePapers.Add(8, "Seda");
            LocalePapers.Add(9, "Luster");
            LocalePapers.Add(10, "Mate Profundo");
            LocalePapers.Add(11, "Ultra Brillo");
            LocalePapers.Add(12, "Mate Seda");
            LocalePapers.Add(13, "Metálico");
            LocalePapers.Add(14, "Duratrans");
         

            LocaleAdjusts = new Hashtable();
            // The keys are upper-case codes and the values are the display text.
            LocaleAdjusts.Add("FILL", "Llenar");
            LocaleAdjusts.Add("BESTFIT", "Encajar");
            LocaleAdjusts.Add("FREE", "Libre");
            
        }
    }
}
