/*
 * Keeps the application path and its parameters for a run-application step, and stores them in an
 * XML configuration file. The same layout is used for reading and writing. Both values live in the
 * base property store under the keys Aplicacion and Parametros.
 */
using System;
using System.Xml;

using InterfazGrafico.LibreriaClases.Clases;

namespace InterfazGrafico.LibreriaClases.Propiedades {
	public class PEjecutarAplicacion : Propiedades {
		
		public string Aplicacion {
			get { return getPropiedadString("Aplicacion"); }
			set { setOrAddPropiedad("Aplicacion", value); }
		}
		
		public string Parametros {
			get { return getPropiedadString("Parametros"); }
			set { setOrAddPropiedad("Parametros", value); }
		}
		
		public PEjecutarAplicacion() {
		}

		public override void leer (string fichero) {
			try {
				// The base properties are read first, and then the same file is parsed for this
				// type's fields.
				base.leer(fichero);
				XmlDocument xml = LeerXml.AbrirFicheroParametros(fichero);
				
				// A missing or unreadable field becomes an empty string, so the rest of the read
				// still goes ahead.
				try {Aplicacion = Clases.LeerXml.ObtenerValorCampo(xml, "/EjecutarAplicacion/aplicacion");}
				catch (Exception) {Aplicacion = string.Empty;}
				
				try {Parametros = Clases.LeerXml.ObtenerValorCampo(xml, "/EjecutarAplicacion/parametros");}
				catch (Exception) {Parametros = string.Empty;}
			} 
			catch (Exception e) {
				throw new ApplicationException("Error al leer del fichero de configuración.", e);
			}
		}


		public override void escribir(string fichero) {
			try {
				base.escribir(fichero);
				XmlWriter xml = EscribirXml.AbrirFicheroParametros(fichero);
				
				// Writes <EjecutarAplicacion> with <aplicacion> and <parametros> children, which
				// are the paths leer queries.
				EscribirXml.InicioElemento(xml, "EjecutarAplicacion");
				EscribirXml.EscribeNodo(xml, "aplicacion", Aplicacion);
				EscribirXml.EscribeNodo(xml, "parametros", Parametros);
				EscribirXml.FinElemento(xml);
				
				EscribirXml.Flush(xml);
				EscribirXml.Close(xml);
			} 
			catch (Exception e) {
				throw new ApplicationException("Error al escribir en el fichero de configuración.", e);
			}
		}
	}
}
