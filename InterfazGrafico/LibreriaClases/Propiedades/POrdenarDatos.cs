using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;

using InterfazGrafico.LibreriaClases.Clases;
using InterfazGrafico.LibreriaClases.Tipos;

namespace InterfazGrafico.LibreriaClases.Propiedades {
	// Vamos a definir la clase que contiene las propiedades del componente
	public class POrdenarDatos : Propiedades {
		// Definimos las propiedades de este componente
		public string Entrada {
			get { return getPropiedadString("Entrada"); }
			set { setOrAddPropiedad("Entrada", value); }
		}

		public string Salida {
			get { return getPropiedadString("Salida"); }
			set { setOrAddPropiedad("Salida", value); }
		}

		public string EstructuraEntrada {
			get { return getPropiedadString("EstructuraEntrada"); }
			set { setOrAddPropiedad("EstructuraEntrada", value); }
		}

		public string EstructuraSalida {
			get { return getPropiedadString("EstructuraSalida"); }
			set { setOrAddPropiedad("EstructuraSalida", value); }
		}

		public List<string> ListaCamposClave {
			get { return getPropiedadListaString("ListaCamposClave"); }
			set { setOrAddPropiedad("ListaCamposClave", value); }
		}

		/// <summary>
		/// Stored under the key "ListaSentidoOrden", not under the property name; both the getter
		/// and the setter must keep using that key.
		/// </summary>
		public List<bool> ListaOrdenAscendente {
			get { return getPropiedadListaBool("ListaSentidoOrden"); }
			set { setOrAddPropiedad("ListaSentidoOrden", value); }
		}

		// Definimos el constructor
		public POrdenarDatos()
			: base() {
		}

		// Vamos a redefinir los métodos para controlar el proceso de lectura y escritura
		public override void leer(string fichero) {
			try {
				base.leer(fichero);

				// Abrimos el fichero de propiedades
				XmlDocument fXml = LeerXml.AbrirFicheroParametros(fichero);
				// De aquí leemos el contenido de cada campo
				// El fichero de entrada
				try { Entrada = LeerXml.ObtenerValorCampo(fXml, @"/OrdenarDatos/entrada"); }
				catch (Exception) { Entrada = string.Empty; }
				// El fichero de salida
				try { Salida = LeerXml.ObtenerValorCampo(fXml, @"/OrdenarDatos/salida"); }
				catch (Exception) { Salida = string.Empty; }
				// La estructura del fichero de entrada
				try { EstructuraEntrada = LeerXml.ObtenerValorCampo(fXml, @"/OrdenarDatos/estructura_entrada"); }
				catch (Exception) { EstructuraEntrada = string.Empty; }
				// La estructura del fichero de salida
				try { EstructuraSalida = LeerXml.ObtenerValorCampo(fXml, @"/OrdenarDatos/estructura_salida"); }
				catch (Exception) { EstructuraSalida = string.Empty; }
				// La lista de campos clave
				try {
					// If anything in this block fails, both key lists are reset together so they
					// never end up with different lengths.
					int num = LeerXml.ObtenerNumeroNodosCampo(fXml, @"/OrdenarDatos/configuracion/claves");
					for (int i = 0; i < num; ++i) {
						string campo = string.Empty;
						// A key without a field name is skipped entirely, so nothing is added to
						// either list and the field and direction stay paired by index.
						try { campo = LeerXml.ObtenerValorCampo(fXml, @"/OrdenarDatos/configuracion/claves", i, @"./campo"); }
						catch (Exception) { continue; }
						bool ascendente = true;
						// A missing or unparsable direction falls back to ascending (true).
						try { ascendente = bool.Parse(LeerXml.ObtenerValorCampo(fXml, @"/OrdenarDatos/configuracion/claves", i, @"./orden_ascendente")); }
						catch (Exception) { ascendente = true; }
						// Both lists always grow in the same step, which keeps each direction
						// aligned with its field.
						ListaCamposClave.Add(campo); ListaOrdenAscendente.Add(ascendente);
					}
				}
				catch (Exception) { ListaCamposClave = new List<string>(); ListaOrdenAscendente = new List<bool>(); }
			}
			catch (Exception e) { throw new ApplicationException("Error al leer del fichero de configuración.", e); }
		}

		/// <summary>
		/// Writes the shared fields through the base first, then the sort-specific XML.
		/// </summary>
		public override void escribir(string fichero) {
			try {
				// Dejamos que la clase base escriba aquellos campos que son comunes a todos los componentes
				base.escribir(fichero);

				// Creamos el fichero XML
				XmlWriter fXml = EscribirXml.AbrirFicheroParametros(fichero);
				EscribirXml.InicioElemento(fXml, @"OrdenarDatos");
				// Escribimos cada uno de los campos
				// El fichero de entrada
				EscribirXml.EscribeNodo(fXml, @"entrada", Entrada);
				// El fichero de salida
				EscribirXml.EscribeNodo(fXml, @"salida", Salida);
				// La estructura del fichero de entrada
				EscribirXml.EscribeNodo(fXml, @"estructura_entrada", EstructuraEntrada);
				// La estructura del fichero de salida
				EscribirXml.EscribeNodo(fXml, @"estructura_salida", EstructuraSalida);
				EscribirXml.InicioElemento(fXml, @"configuracion");
				EscribirXml.InicioElemento(fXml, @"claves");
				// ListaOrdenAscendente is read with the same index, so it must be at least as long
				// as ListaCamposClave.
				for (int i = 0; i < ListaCamposClave.Count; ++i) {
					EscribirXml.InicioElemento(fXml, @"clave");
					EscribirXml.EscribeNodo(fXml, @"campo", ListaCamposClave[i]);
					EscribirXml.EscribeNodo(fXml, @"orden_ascendente", ListaOrdenAscendente[i].ToString());
					EscribirXml.FinElemento(fXml);
				}
				// These three closings end claves, configuracion and OrdenarDatos, in that order,
				// matching the three opening calls above.
				EscribirXml.FinElemento(fXml);
				EscribirXml.FinElemento(fXml);
				EscribirXml.FinElemento(fXml);

				// The writer is flushed before it is closed, so the whole document reaches the
				// file.
				EscribirXml.Flush(fXml);
				EscribirXml.Close(fXml);
			}
			catch (Exception e) { throw new ApplicationException("Error al escribir en el fichero de configuración.", e); }
		}
	}

}
