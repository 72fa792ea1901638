/*
 * Static wrappers around XmlWriter for writing parameter files. A caller opens a writer, writes
 * elements, child nodes and attributes, then flushes and closes it. Each wrapper rethrows any
 * failure as a plain Exception with a Spanish message and keeps the original as the inner
 * exception.
 */
using System;
using System.Xml;

namespace InterfazGrafico.LibreriaClases.Clases {
	public static class EscribirXml {

		/// <summary>
		/// Intenta abrir el archivo de parámetros de la función actual
		/// </summary>
		public static XmlWriter AbrirFicheroParametros(string fichero) {
			try {
				XmlWriterSettings ajustes = new XmlWriterSettings();
				// No XML declaration is written at the top of the file, and indentation makes it
				// readable by hand.
				ajustes.OmitXmlDeclaration = true;
				ajustes.Indent = true;
				return XmlWriter.Create(fichero, ajustes);
			}
			catch (Exception e) {
				throw new Exception("Error al abrir el fichero indicado para la escritura de datos en formato XML", e);
			}
		}
		
		public static void InicioElemento(XmlWriter xml, string valor) {
			try {
				xml.WriteStartElement(adaptarXML(valor));
			} 
			catch (Exception e) {
				throw new Exception("Error al escribir en el fichero XML", e);
			}
		}

		public static void EscribeNodo(XmlWriter xml, string nodo, string valor) {
			try {
				// A value of exactly one space is stored as quote, space, quote. Any other value,
				// including an empty one, is written as given.
				if (" ".Equals(valor))
					xml.WriteElementString(adaptarXML(nodo), "' '");
				else
					xml.WriteElementString(adaptarXML(nodo), valor);
			} 
			catch (Exception e) {
				throw new Exception("Error al escribir en el fichero XML", e);
			}
		}



		public static void FinElemento(XmlWriter xml) {
			try {
				xml.WriteEndElement();
			} 
			catch (Exception e) {
				throw new Exception("Error al escribir en el fichero XML", e);
			}
		}
		
		public static void EscribeAtributo(XmlWriter xml, string atributo, string valor) {
			try {
				// The attribute name is not adapted. XmlWriter only accepts attributes directly
				// after InicioElemento, before any child node.
				xml.WriteAttributeString(atributo, valor);
			} 
			catch (Exception e) {
				throw new Exception("Error al escribir en el fichero XML", e);
			}
		}

		public static void Flush(XmlWriter xml) {
			try {
				xml.Flush();
			} 
			catch (Exception e) {
				throw new Exception("Error al escribir en el fichero XML", e);
			}
		}
		
		public static void Close(XmlWriter xml) {
			try {
				xml.Close();
			} 
			catch (Exception e) {
				throw new Exception("Error al cerrar el fichero XML", e);
			}
		}

		private static string adaptarXML (string valor) {
			// This is applied to element names only, so "Base Datos" becomes "Base_Datos".
			return valor.Replace(" ", "_");
		}
	}
}
