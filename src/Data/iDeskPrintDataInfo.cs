using System.Collections;
using fenvavik.ProfessionalAlbumModel;
using fenvavik.ProductModel.Products;
using fenvavik.ProductModel;


namespace fenvavik.iDesk.Data
{
	//esta clase representa toda las imagenes seleccionadas para imprimir y la lista de productos que contiene
	//cada una de ellas
	public class PrintChart {

		private   ImageDisplayInfo m_imageDInfo = null;
		private   Hashtable        m_hashtable = null;

		public ImageDisplayInfo ImageInfo {
			get {
				return m_imageDInfo;
			}
			
			set {
				m_imageDInfo = value;
			}
		}


		/// <summary>
		/// Callers that replace this table must store only PrintProduct values under string keys,
		/// or the casts in the methods below throw.
		/// </summary>
		public Hashtable Pedidos {
			get {
                return m_hashtable;
			}
            set {
                m_hashtable = value;
            }
		}


		


		/// <summary>
		/// Sirve para crear un nuevo Nodo con los productos a imprimir para una imagen.
		/// </summary>
		/// <param name="imageinf">Información de la imagen</param>
		public PrintChart(ImageDisplayInfo imageinf)
		{
			m_imageDInfo = imageinf;
		}


		/// <summary>
		/// Este metodo devuelve la cantidad de copias que contiene un producto en todos los papeles
		/// </summary>
		/// <param name="p"></param>
		public int CantidadProducto(Print p) {
			int cant = 0;
			if (m_hashtable != null && m_hashtable.Count>0) {
                PrintProduct pp; 
				foreach (string str in m_hashtable.Keys) {
					pp = (PrintProduct) m_hashtable[str];
					if (pp.Producto.CodigoProducto == p.CodigoProducto) {
						cant += pp.Copias;
					}
				}
			}
			return cant;
		}

		/// <summary>
		/// Este metodo devuelve la cantidad de copias que contiene  todos los papeles
		/// </summary>
		public int CantidadCopias() {
			int cant = 0;
			if (m_hashtable != null && m_hashtable.Count>0) {
                PrintProduct pp; 
				foreach (string str in m_hashtable.Keys) {
					pp = (PrintProduct) m_hashtable[str];
					cant += pp.Copias;
				}
			}
			return cant;
		}


		/// <summary>
		/// Este metodo añade un producto de impresión a la imagen.
		/// Exige el Producto, el ajuste y las copias.
		/// </summary>
		/// <param name="print"></param>
		/// <param name="ajuste"></param>
		/// <param name="copias"></param>
		/// <returns>Devuele la cantidad de copias añadidas</returns>
		public int AddPrintProduct(Print print, ProductAdjust ajuste, int copias) {
		    PrintProduct pp;	
            string key = "";

			if (m_hashtable == null) {
				m_hashtable = new Hashtable();
			}
            
			pp = new PrintProduct(print, ajuste, copias);
			// The key joins the product code and the adjust, so product "A" with adjust "X"
			// becomes "A_X". The same product with two adjusts gives two entries.
			key = print.CodigoProducto + "_" + ajuste.PaperAdjust;
			
			// A duplicate key does not add a second entry. It overwrites the copy count and
			// returns the difference instead of the copies passed in.
			if (m_hashtable.ContainsKey(key)) {
				return ModPrintProduct(print, ajuste, copias);
			} else {
				m_hashtable.Add(key, pp);
			}
			return copias;
		}


		/// <summary>
		/// Este metodo elimina un producto de impresión de la imagen.
		/// Exige el Producto y el ajuste.
		/// </summary>
		/// <param name="print"></param>
		/// <param name="ajuste"></param>
		/// <returns>Devuelve la cantidad de copias eliminadas</returns>
		public int DelPrintProduct(Print print, ProductAdjust ajuste) {
            int copias = 0;
			string key = "";
			if (m_hashtable != null) {
				key = print.CodigoProducto + "_" + ajuste.PaperAdjust;
				if (m_hashtable.ContainsKey(key)) {
					copias = ((PrintProduct) m_hashtable[key]).Copias;
					m_hashtable.Remove(key);
				}
			}
			return copias;
		}

		/// <summary>
		/// Este metodo elimina un producto ya indicado de la hastable.
		/// Existen varios productos en nuestra lista, con las mismas copias pero con diferente ajuste,
		/// por ello este metodo se encarga de eliminar todos esos productos.
		/// </summary>
		/// <param name="printP"></param>
		public int DelPrintProduct(PrintProduct printP) {
            string key = "";
			int copias = 0;
			if (m_hashtable != null && m_hashtable.Count>0) {
				ArrayList keys = new ArrayList();
				foreach (PrintProduct pp in m_hashtable.Values) {
					if (pp.Producto.CodigoProducto == printP.Producto.CodigoProducto) {
						copias += pp.Copias;
						// The key is rebuilt from each entry's own fields, so it only matches if
						// the entry was stored under the same code and adjust.
						key = pp.Producto.CodigoProducto + "_" + pp.Ajuste.PaperAdjust;
						keys.Add(key);
					}					
				}
				foreach (object k in keys) {
					if (m_hashtable.ContainsKey(k)) {
						m_hashtable.Remove(k);
					}
				}
			}
			return copias;
		}

		/// <summary>
		/// Este metodo modifica la cantidad de un producto y un ajuste de un papel.
		/// </summary>
		/// <param name="print"></param>
		/// <param name="ajuste"></param>
		/// <param name="copias"></param>
		public int ModPrintProduct(Print print, ProductAdjust ajuste, int copias) {			
			string str = "";
			if (m_hashtable == null) {
				return 0;
			}
            str = print.CodigoProducto + "_" + ajuste.PaperAdjust;			
			if (m_hashtable.ContainsKey(str)) {
				int cant = ((PrintProduct) m_hashtable[str]).Copias;
				((PrintProduct) m_hashtable[str]).Copias = copias;							
				return copias - cant;
			} 
			return 0;
		}
		

		/// <summary>
		/// Este metodo se encarga de coger todos los productos y sumar la cantidad de copias de todos
		/// los papeles de un producto.
		/// </summary>
		public Hashtable ObtenerProductosCopias() {
			Hashtable hashtable = new Hashtable();
            PrintProduct print = null;
			string key;
			int cant = 0;
			if (m_hashtable != null && m_hashtable.Count>0) {
				foreach (string str in m_hashtable.Keys) {
					print = (PrintProduct) m_hashtable[str];
					cant = print.Copias;
					key = print.Producto.CodigoProducto;
					if (!hashtable.ContainsKey(key)) {
						hashtable.Add(key, cant);
					} else {
                        hashtable[key] = (int) hashtable[key] + cant;
					}
				}
			}	
			return hashtable;
		}

        /// <summary>
        /// Este metodo se encarga de coger un posible producto no repetido en una hastable
        /// </summary>
        public Hashtable ObtenerProductos()
        {
            Hashtable hashtable = new Hashtable();
            string key;
            PrintProduct print = null;

            if (m_hashtable != null && m_hashtable.Count > 0)
            {
                foreach (string str in m_hashtable.Keys)
                {
                    print = (PrintProduct)m_hashtable[str];
                    key = print.Producto.CodigoProducto;
                    if (!hashtable.ContainsKey(key))
                    {
                        hashtable.Add(key, print);
                    }
                }
            }

            return hashtable;
        }
     
	}

    /// <summary>
    /// Esta clase representa los productos que van dentro de un nodo de imagen, es decir, los
    /// productos que van por cada imagen.
    /// </summary>
    public class PrintProduct
    {

        protected int m_copias;
        protected Print m_print;
        protected ProductAdjust m_adjust;


        public PrintProduct(Print print, ProductAdjust ajuste, int copias)
        {
            m_adjust = ajuste;
            m_print = print;
            m_copias = copias;
        }

        public int Copias
        {
            get
            {
                return m_copias;
            }
            set
            {
                m_copias = value;
            }
        }

        public Print Producto
        {
            get
            {
                return m_print;
            }
            set
            {
                m_print = value;
            }
        }


        public ProductAdjust Ajuste
        {
            get
            {
                return m_adjust;
            }
            set
            {
                m_adjust = value;
            }
        }
    }
}
