using System;
using System.Xml;

namespace Estructuras.Comunes
{
    /// <summary>
    /// Clase estática para la escritura de un XML
    /// </summary>
    public static class EscribirXml
    {
        #region Métodos

        /// <summary>
        /// Método que abre un fichero en formato XML y crea un documento que se ha descrito para acceder a escribir sus datos.
        /// </summary>
        /// <param name="fichero">Ruta donde se encuentra ubicado el fichero XML</param>
        /// <returns>Flujo donde se ha cargado el contenido del fichero</returns>
        public static XmlWriter AbrirFicheroParametros(string fichero)
        {
            try
            {
                // Se genera el objeto XmlWriter para la escritura XML
                XmlWriterSettings configuracion = new XmlWriterSettings();
                // No XML declaration is written, so the file starts directly with the first
                // element.
                configuracion.OmitXmlDeclaration = true;
                // The indentation whitespace this adds is dropped again when LeerXml loads the
                // file, so it does not affect FirstChild or child counts.
                configuracion.Indent = true;
                // Creating the writer on a path creates the file, or overwrites an existing one.
                XmlWriter documento = XmlWriter.Create(fichero, configuracion);
                return documento;
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al abrir el fichero indicado para la escritura de datos en formato XML", ex, Constantes.CODIGO_ERROR_ABRIR_ESCRITURA_FICHERO_XML);
            }
        }

        /// <summary>
        /// Método que inicia la escritura de un nodo en el documento XML
        /// </summary>
        /// <param name="xml">Flujo hacia el documento XML en el que se está escribiendo</param>
        /// <param name="valor">Valor del nodo en el XML que se desea escribir</param>
        public static void InicioElemento(XmlWriter xml, string valor)
        {
            try
            {
                // Element names have spaces turned into underscores: "nombre campo" becomes
                // "nombre_campo". Any other character not allowed in an XML name still throws and
                // is reported as 10027.
                xml.WriteStartElement(adaptarXML(valor));
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al escribir en el fichero XML", ex, Constantes.CODIGO_ERROR_ESCRIBIR_FICHERO_XML);
            }
        }

        /// <summary>
        /// Método que escribe un nodo en el documento XML
        /// </summary>
        /// <param name="xml">Flujo hacia el documento XML en el que se está escribiendo</param>
        /// <param name="nodo">Valor del nodo en el XML</param>
        /// <param name="valor">Valor del nodo en el XML que se desea escribir</param>
        public static void EscribeNodo(XmlWriter xml, string nodo, string valor)
        {
            try
            {
                // A value of exactly one space is written as ' ' so that LeerXml can restore it.
                // Longer whitespace-only values are written as they are.
                if (" ".Equals(valor)) xml.WriteElementString(adaptarXML(nodo), "' '");
                else xml.WriteElementString(adaptarXML(nodo), valor);
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al escribir en el fichero XML", ex, Constantes.CODIGO_ERROR_ESCRIBIR_FICHERO_XML);
            }
        }

        /// <summary>
        /// Método que finaliza la escritura de un nodo en el documento XML
        /// </summary>
        /// <param name="xml">Flujo hacia el documento XML en el que se está escribiendo</param>
        public static void FinElemento(XmlWriter xml)
        {
            try
            {
                xml.WriteEndElement();
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al escribir en el fichero XML", ex, Constantes.CODIGO_ERROR_ESCRIBIR_FICHERO_XML);
            }
        }

        /// <summary>
        /// Método que escribe un atributo para un nodo concreto
        /// </summary>
        /// <param name="xml">Flujo hacia el documento XML en el que se está escribiendo</param>
        /// <param name="atributo">nombre del atributo a escribir en el XML</param>
        /// <param name="valor">Valor del atributo del nodo en el XML que se desea escribir</param>
        public static void EscribeAtributo(XmlWriter xml, string atributo, string valor)
        {
            try
            {
                // Attribute names are not passed through adaptarXML, unlike element names, so a
                // space in one throws and is reported as 10027.
                xml.WriteAttributeString(atributo, valor);
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al escribir en el fichero XML", ex, Constantes.CODIGO_ERROR_ESCRIBIR_FICHERO_XML);
            }
        }

        /// <summary>
        /// Método que fuerza la escritura inmediata en el cauce ligado al documento 
        /// </summary>
        /// <param name="xml">Flujo hacia el documento XML en el que se está escribiendo</param>
        public static void Flush(XmlWriter xml)
        {
            try
            {
                xml.Flush();
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al escribir en el fichero XML", ex, Constantes.CODIGO_ERROR_ESCRIBIR_FICHERO_XML);
            }
        }

        /// <summary>
        /// Método que cierra el documento XML
        /// </summary>
        /// <param name="xml">Flujo hacia el documento XML en el que se está escribiendo</param>
        public static void Close(XmlWriter xml)
        {
            try
            {
                // Closing the writer also writes any end tags still open before the file is
                // released.
                xml.Close();
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al cerrar el fichero XML", ex, Constantes.CODIGO_ERROR_CERRAR_ESCRITURA_FICHERO_XML);
            }
        }

        /// <summary>
        /// Método que adapta la cadena para ser compatible con XML
        /// </summary>
        /// <param name="valor">valor a adaptar a estándar XML</param>
        /// <returns>cadena en formato estándar XML admitido</returns>
        private static string adaptarXML(string valor)
        {
            // A null name throws here, and the caller reports it as 10027.
            return valor.Replace(" ", "_");
        }
        #endregion
    }
}
