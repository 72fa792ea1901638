namespace Estructuras.Consola.ConsolaOrdenarDatos
{
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using Estructuras.Comunes;

	/// <summary>
	/// Esta clase almacena las propiedades del componente OrdenarDatos
	/// </summary>
	public class POrdenarDatos : Propiedades
	{
		/// <summary>
		/// Ruta completa del fichero de entrada de datos
		/// </summary>
		public string Entrada
		{
			get{return getPropiedadString(COrdenarDatos.Entrada);}
			set{setOrAddPropiedad(COrdenarDatos.Entrada, value);}
		}
		
		/// <summary>
		/// Ruta completa del destino de datos
		/// </summary>
		public string Salida
		{
			get{return getPropiedadString(COrdenarDatos.Salida);}
			set{setOrAddPropiedad(COrdenarDatos.Salida, value);}
		}

		/// <summary>
		/// Ruta completa de la estructura de entrada de datos
		/// </summary>
		public string EstructuraEntrada
		{
			get{return getPropiedadString(COrdenarDatos.EstructuraEntrada);}
			set{setOrAddPropiedad(COrdenarDatos.EstructuraEntrada, value);}
		}

		/// <summary>
		/// Ruta completa de la estructura de salida de datos
		/// </summary>
		public string EstructuraSalida
		{
			get{return getPropiedadString(COrdenarDatos.EstructuraSalida);}
			set{setOrAddPropiedad(COrdenarDatos.EstructuraSalida, value);}
		}

		/// <summary>
		/// Key field names in priority order, paired by index with ListaOrdenAscendente.
		/// </summary>
		public List<string> ListaCamposClave
		{
			get{return getPropiedadListaString(COrdenarDatos.ListaCamposClave);}
			set{setOrAddPropiedad(COrdenarDatos.ListaCamposClave, value);}
		}

		/// <summary>
		/// Stored under the ListaSentidoOrden key rather than under a key with the property's own
		/// name. True means ascending for the key field at the same index.
		/// </summary>
		public List<bool> ListaOrdenAscendente
		{
			get{return getPropiedadListaBool(COrdenarDatos.ListaSentidoOrden);}
			set{setOrAddPropiedad(COrdenarDatos.ListaSentidoOrden, value);}
		}

		/// <summary>
		/// Constructor por defecto
		/// </summary>
		public POrdenarDatos()
		{}
		
		/// <summary>
		/// Leer los parámetros de un fichero de entrada
		/// </summary>
		/// <param name="fichero">ruta completa del fichero de parámetros</param>
		public override void leer(string fichero)
		{
			// The base class reads its own parameters from the file first. The lines below only
			// add the values specific to OrdenarDatos.
			base.leer(fichero);

			XmlDocument doc = LeerXml.AbrirFicheroParametros(fichero);
			
			this.Entrada = LeerXml.ObtenerValorCampo(doc, COrdenarDatos.RutaEntrada);
			this.Salida = LeerXml.ObtenerValorCampo(doc, COrdenarDatos.RutaSalida);
			this.EstructuraEntrada = LeerXml.ObtenerValorCampo(doc, COrdenarDatos.RutaEstructuraEntrada);
			this.EstructuraSalida = LeerXml.ObtenerValorCampo(doc, COrdenarDatos.RutaEstructuraSalida);

			// Each key node yields one field name and one direction. The two lists therefore
			// always grow together, so index i of ListaCamposClave matches index i of
			// ListaOrdenAscendente.
			int intNodosCampos = LeerXml.ObtenerNumeroNodosCampo(doc, COrdenarDatos.RutaClaves);
			for(int i = 0; i < intNodosCampos; i++)
			{
				string strClaveCampo = LeerXml.ObtenerValorCampo(doc, COrdenarDatos.RutaClaves, i, "./" + COrdenarDatos.NodoClaveCampo);
				bool strOrden = true;
				// A missing or unparseable orden_ascendente value makes Boolean.Parse throw. Any
				// such failure falls back to ascending order, so only the text "true" or "false"
				// (in any letter case) changes the default.
				try
				{
					strOrden = System.Boolean.Parse(LeerXml.ObtenerValorCampo(doc, COrdenarDatos.RutaClaves, i, "./" + COrdenarDatos.NodoClaveOrden));
				}
				catch(Exception)
				{
					strOrden = true;
				}

				ListaCamposClave.Add(strClaveCampo);
				ListaOrdenAscendente.Add(strOrden);
			}
		}
	}
}
