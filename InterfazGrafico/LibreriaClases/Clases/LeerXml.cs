/*
 * Reads settings out of an XML parameter file: one method loads the file into an XmlDocument with
 * comments dropped, and the others query that document by an XPath path. Deeper overloads step
 * from the path's node into a zero-based child, then a relative sub-path, then another indexed
 * child, and so on. Value readers return the text of the reached node's first child, list readers
 * split that text on a separator, and count readers return how many child nodes the reached node
 * holds. Any failure along the chain, such as a missing node or a bad index, is rethrown as a
 * plain Exception whose Spanish message names the path and whose inner exception is the original.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml;

namespace InterfazGrafico.LibreriaClases.Clases
{
    public static class LeerXml
    {
        #region FUNCIONES PÚBLICAS

        /// <summary>
        /// A missing file is not an error here: the caller gets an empty document, and only a later
        /// query on it fails, with that query's own message.
        /// </summary>
        public static XmlDocument AbrirFicheroParametros(string fichero)
        {
            XmlDocument documentoXML = new XmlDocument();
            if (!File.Exists(fichero))
                return documentoXML;

            try
            {
                XmlReaderSettings xrs = new XmlReaderSettings();
                // Dropping comments at load time keeps them out of ChildNodes, so the node counts
                // and indexed lookups below see only real content.
                xrs.IgnoreComments = true;
                // With CloseInput set, closing the reader also releases the file stream that
                // XmlReader.Create opened on the path.
                xrs.CloseInput = true;
                XmlReader reader = XmlReader.Create(fichero, xrs);
                documentoXML.Load(reader);
                reader.Close();
                return documentoXML;
            }
            catch (Exception e)
            {
                throw new Exception("" + "Error al abrir el fichero indicado en formato XML", e);
            }
        }

        public static string ObtenerValorCampo(XmlDocument documento, string rutaCampo)
        {
            string text = string.Empty;
            try
            {
                // SelectSingleNode gives null when nothing matches, and FirstChild is null for an
                // empty element such as <Campo/>. Either way the next member access throws, and
                // the catch turns that into the message below. If the first child is an element
                // rather than text, Value is null and null is returned.
                text = documento.SelectSingleNode(rutaCampo).FirstChild.Value;
                // The literal text ' ' (with its quotes) is how a file stores a single space.
                // <Separador>' '</Separador> therefore yields " ", while any other text is
                // returned unchanged.
                if ("' '".Equals(text))
                    text = " ";
                return text;
            }
            catch (Exception e)
            {
                throw new Exception("" + "Error al obtener el valor del nodo: " + rutaCampo, e);
            }
        }

        public static string ObtenerValorAtributo(XmlDocument documento, string rutaCampo, string nombreAtributo)
        {
            string text = string.Empty;
            try
            {
                // Attributes[nombreAtributo] is null when the attribute is absent, so a missing
                // attribute ends in the wrapped exception rather than a null or empty result.
                text = documento.SelectSingleNode(rutaCampo).Attributes[nombreAtributo].Value;
                return text;
            }
            catch (Exception e)
            {
                throw new Exception("" + "Error al obtener el valor del atributo: " + rutaCampo + "[" + nombreAtributo + "]", e);
            }
        }

        public static List<string> ObtenerListadoValorCampo(XmlDocument documento, string rutaCampo, char separador)
        {
            // This call sits outside the try, so a missing node surfaces with the value reader's
            // message, not the list message.
            string campo = ObtenerValorCampo(documento, rutaCampo);
            List<string> listado = new List<string>();
            try
            {
                // Split keeps empty entries: "a;b;;c" with ';' gives four items, "a", "b", "" and
                // "c". A value with no separator gives a one-item list.
                foreach (string item in campo.Split(separador))
                    listado.Add(item);
                return listado;
            }
            catch (Exception e)
            {
                throw new Exception("" + "Error al obtener el listado con el valor del nodo: " + rutaCampo, e);
            }
        }

        public static int ObtenerNumeroNodosCampo(XmlDocument documento, string rutaCampo)
        {
            int num = 0;
            try
            {
                // Count includes every kind of child node, not only elements.
                // <Lista><I/><I/></Lista> gives 2, but <Lista>texto</Lista> gives 1, for its text
                // node.
                num = documento.SelectSingleNode(rutaCampo).ChildNodes.Count;
                return num;
            }
            catch (Exception e)
            {
                throw new Exception("" + "Error al obtener el número de nodos hijo del nodo: " + rutaCampo, e);
            }
        }

        public static int ObtenerNumeroNodosCampo(XmlDocument documento, string rutaCampo, int indiceHijo, string campoInterior)
        {
            int num = 0;
            try
            {
                // The index is zero-based into ChildNodes, and campoInterior is resolved relative
                // to that child. An index past the end makes the XmlNodeList indexer return null,
                // so the following SelectSingleNode throws and is wrapped.
                num = documento.SelectSingleNode(rutaCampo).ChildNodes[indiceHijo].SelectSingleNode(campoInterior).ChildNodes.Count;
                return num;
            }
            catch (Exception e)
            {
                throw new Exception("" + "Error al obtener el número de nodos hijo del nodo: " + rutaCampo + "[" + indiceHijo + "]" + campoInterior, e);
            }
        }

        public static int ObtenerNumeroNodosCampo(XmlDocument documento, string rutaCampo, int indiceHijo, string campoInterior, int indiceHijoInterior, string campoHijoInterior)
        {
            int num = 0;
            try
            {
                // Same walk as above, one level deeper: path, child indiceHijo, campoInterior,
                // child indiceHijoInterior, then campoHijoInterior, whose children are counted.
                num = documento.SelectSingleNode(rutaCampo).ChildNodes[indiceHijo].SelectSingleNode(campoInterior).ChildNodes[indiceHijoInterior].SelectSingleNode(campoHijoInterior).ChildNodes.Count;
                return num;
            }
            catch (Exception e)
            {
                throw new Exception("" + "Error al obtener el número de nodos hijo del nodo: " + rutaCampo + "[" + indiceHijo + "]" + campoInterior + "["
                    + indiceHijoInterior + "]" + campoHijoInterior, e);
            }
        }

        public static string ObtenerValorCampo(XmlDocument documento, string rutaCampo, int indiceHijo)
        {
            string text = string.Empty;
            try
            {
                // For <Lista><I>x</I><I>y</I></Lista>, rutaCampo "Lista" and indiceHijo 1 return
                // "y". Whitespace between elements is not kept as nodes under the default load, so
                // the indexes here line up with the elements.
                text = documento.SelectSingleNode(rutaCampo).ChildNodes[indiceHijo].FirstChild.Value;
                if ("' '".Equals(text))
                    text = " ";
                return text;
            }
            catch (Exception e)
            {
                throw new Exception("" + "Error al obtener el valor del nodo: " + rutaCampo + "[" + indiceHijo + "]", e);
            }
        }

        public static string ObtenerValorAtributo(XmlDocument documento, string rutaCampo, int indiceHijo, string nombreAtributo)
        {
            string text = string.Empty;
            try
            {
                // Reads the attribute from the indexed child itself, not from a node below it.
                text = documento.SelectSingleNode(rutaCampo).ChildNodes[indiceHijo].Attributes[nombreAtributo].Value;
                return text;
            }
            catch (Exception e)
            {
                throw new Exception("" + "Error al obtener el valor del atributo: " + rutaCampo + "[" + indiceHijo + "][" + nombreAtributo + "]", e);
            }
        }

        public static string ObtenerValorCampo(XmlDocument documento, string rutaCampo, int indiceHijo, string campoInterior)
        {
            string text = string.Empty;
            try
            {
                // Takes the indexed child, resolves campoInterior under it, and returns that
                // node's first text, with the same ' ' rule.
                text = documento.SelectSingleNode(rutaCampo).ChildNodes[indiceHijo].SelectSingleNode(campoInterior).FirstChild.Value;
                if ("' '".Equals(text))
                    text = " ";
                return text;
            }
            catch (Exception e)
            {
                throw new Exception("" + "Error al obtener el valor del nodo: " + rutaCampo + "[" + indiceHijo + "]" + campoInterior, e);
            }
        }

        public static string ObtenerValorCampo(XmlDocument documento, string rutaCampo, int indiceHijo, string campoInterior, int indiceHijoInterior, string campoHijoInterior)
        {
            string text = string.Empty;
            try
            {
                // A five-step chain. The first step that finds nothing or runs past a child list
                // stops the whole read with the wrapped exception.
                text = documento.SelectSingleNode(rutaCampo).ChildNodes[indiceHijo].SelectSingleNode(campoInterior).ChildNodes[indiceHijoInterior].SelectSingleNode(campoHijoInterior).FirstChild.Value;
                if ("' '".Equals(text))
                    text = " ";
                return text;
            }
            catch (Exception e)
            {
                throw new Exception("" + "Error al obtener el valor del nodo: " + rutaCampo + "[" + indiceHijo + "]" + campoInterior + "["
                    + indiceHijoInterior + "]" + campoHijoInterior, e);
            }
        }

        public static string ObtenerValorCampo(XmlDocument documento, string rutaCampo, int indiceHijo, string campoInterior, int indiceHijoInterior, string campoHijoInterior, int indiceHijoInteriorInterior)
        {
            string text = string.Empty;
            try
            {
                // The last step indexes into campoHijoInterior's children and reads the text of
                // the chosen child.
                text = documento.SelectSingleNode(rutaCampo).ChildNodes[indiceHijo].SelectSingleNode(campoInterior).ChildNodes[indiceHijoInterior].SelectSingleNode(campoHijoInterior).ChildNodes[indiceHijoInteriorInterior].FirstChild.Value;
                if ("' '".Equals(text))
                    text = " ";
                return text;
            }
            catch (Exception e)
            {
                throw new Exception("" + "Error al obtener el valor del nodo: " + rutaCampo + "[" + indiceHijo + "]" + campoInterior + "["
                    + indiceHijoInterior + "]" + campoHijoInterior, e);
            }
        }

        public static string ObtenerValorCampo(XmlDocument documento, string rutaCampo, int indiceHijo, string campoInterior, int indiceHijoInterior)
        {
            string text = string.Empty;
            try
            {
                // Same as the three-level reader, but it stops at the indexed child of
                // campoInterior instead of resolving a further sub-path.
                text = documento.SelectSingleNode(rutaCampo).ChildNodes[indiceHijo].SelectSingleNode(campoInterior).ChildNodes[indiceHijoInterior].FirstChild.Value;
                if ("' '".Equals(text))
                    text = " ";
                return text;
            }
            catch (Exception e)
            {
                throw new Exception("" + "Error al obtener el valor del nodo: " + rutaCampo + "[" + indiceHijo + "]" + campoInterior + "[" + indiceHijoInterior + "]", e);
            }
        }

        public static List<string> ObtenerListadoValorCampo(XmlDocument documento, string rutaCampo, char separador, int indiceHijo)
        {
            // The separator comes before the index in this overload's parameters. The value is
            // read, with the ' ' rule, before splitting, so ' ' gives the one-item list [" "].
            string campo = ObtenerValorCampo(documento, rutaCampo, indiceHijo);
            List<string> listado = new List<string>();
            try
            {
                foreach (string item in campo.Split(separador))
                    listado.Add(item);
                return listado;
            }
            catch (Exception e)
            {
                throw new Exception("" + "Error al obtener el listado con el valor del nodo: " + rutaCampo + "[" + indiceHijo + "]", e);
            }
        }

        public static List<string> ObtenerListadoValorCampo(XmlDocument documento, string rutaCampo, char separador, int indiceHijo, string campoInterior)
        {
            // As in the other list readers, a read failure passes through with the value reader's
            // message because it happens before the try.
            string campo = ObtenerValorCampo(documento, rutaCampo, indiceHijo, campoInterior);
            List<string> listado = new List<string>();
            try
            {
                foreach (string item in campo.Split(separador))
                    listado.Add(item);
                return listado;
            }
            catch (Exception e)
            {
                throw new Exception("" + "Error al obtener el listado con el valor del nodo: " + rutaCampo + "[" + indiceHijo + "]" + campoInterior, e);
            }
        }

        public static bool ExisteNodo(XmlDocument documento, string rutaNodo)
        {
            try
            {
                // This is the only query that reports a missing node without throwing, so it can
                // guard reads of optional fields. It still throws, wrapped, for a malformed XPath
                // or a null document.
                if (documento.SelectSingleNode(rutaNodo) != null)
                    return true;
                return false;
            }
            catch (Exception e)
            {
                throw new Exception("" + "Error al obtener el nodo: " + rutaNodo, e);
            }
        }

        #endregion
    }
}
