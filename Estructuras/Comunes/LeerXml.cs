using System;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace Estructuras.Comunes
{
    /// <summary>
    /// Clase estática para la lectura de un XML
    /// </summary>
    public static class LeerXml
    {
        /// <summary>
        /// Método que abre un fichero en formato XML y crea un documento en memoria para acceder a sus datos.
        /// </summary>
        /// <param name="fichero">Ruta donde se encuentra ubicado el fichero XML</param>
        /// <returns>Flujo donde se ha cargado el contenido del fichero</returns>
        public static XmlDocument AbrirFicheroParametros(string fichero)
        {
            // A missing file is not an error here. It returns an empty document, so every later
            // lookup in this class fails with its own error code, and ExisteNodo returns false.
            XmlDocument doc = new XmlDocument();
            if (!File.Exists(fichero)) return doc;
            try
            {
                XmlReaderSettings configuracion = new XmlReaderSettings();
                // Comments are skipped so that the FirstChild read by the value methods is the
                // element's text and not a comment placed before it.
                configuracion.IgnoreComments = true;
                // With this setting, closing the reader after Load also closes the underlying file
                // input.
                configuracion.CloseInput = true;
                XmlReader documento = XmlReader.Create(fichero, configuracion);
                // Any load failure, such as malformed XML, ends up in the catch below as code
                // 10001, with the original exception kept as the inner one.
                doc.Load(documento);
                documento.Close();
                return doc;
            }
            catch (Exception ex)
            {
                // Codes used by this class: 10001 load, 10002 element value, 10003 attribute,
                // 10004 list, 10005 node existence, 10006 child count.
                throw new Excepcion("Error al leer del fichero de configuración.", ex, Constantes.CODIGO_ERROR_LECTURA_FICHERO_CONFIGURACION);
            }
        }

        /// <summary>
        /// Método que obtiene el valor de un elemento que aparece en el documento XML siguiendo la ruta de acceso indicada, cuando dicho elemento
        /// no contiene elementos hijo
        /// </summary>
        /// <param name="documento">Flujo donde se ha cargado el documento en formato XML</param>
        /// <param name="rutaCampo">Ruta de acceso del elemento a obtener su valor</param>
        /// <returns>Valor del elemento indicado</returns>
        public static string ObtenerValorCampo(XmlDocument documento, string rutaCampo)
        {
            string campo = string.Empty;
            try
            {
                // A missing node or an empty element has no FirstChild, which throws and is
                // reported as 10002. If the first child is an element rather than text, Value is
                // null and null is returned without error.
                campo = documento.SelectSingleNode(rutaCampo).FirstChild.Value;
                // A lone space is stored as the literal ' ' because XmlDocument drops
                // whitespace-only text by default. EscribirXml.EscribeNodo writes this form, and
                // it is turned back into " " here.
                if ("' '".Equals(campo)) campo = " ";
                return campo;
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al obtener el valor del nodo: " + rutaCampo, ex, Constantes.CODIGO_ERROR_OBTENER_VALOR_NODO);
            }
        }

        /// <summary>
        /// Método que obtiene el valor de un atributo asociado a un elemento dentro del documento XML
        /// </summary>
        /// <param name="documento">Flujo donde se ha cargado el documento en formato XML</param>
        /// <param name="rutaCampo">Ruta de acceso del elemento que contiene el atributo a obtener su valor</param>
        /// <param name="nombreAtributo">Nombre del atributo a obtener su valor</param>
        /// <returns>Valor del atributo indicado</returns>
        public static string ObtenerValorAtributo(XmlDocument documento, string rutaCampo, string nombreAtributo)
        {
            string campo = string.Empty;
            try
            {
                // A missing attribute gives a null entry, so reading Value throws and the failure
                // is reported as 10003.
                campo = documento.SelectSingleNode(rutaCampo).Attributes[nombreAtributo].Value;
                return campo;
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al obtener el valor del atributo: " + rutaCampo + "[" + nombreAtributo + "]", ex, Constantes.CODIGO_ERROR_OBTENER_VALOR_ATRIBUTO);
            }
        }

        /// <summary>
        /// Método que obtiene un listado con el valor de un elemento que aparece en el documento XML siguiendo la ruta de acceso indicada, cuando dicho elemento
        /// no contiene elementos hijo
        /// </summary>
        /// <param name="documento">Flujo donde se ha cargado el documento en formato XML</param>
        /// <param name="rutaCampo">Ruta de acceso del elemento a obtener el listado con su valor</param>
        /// <param name="separador">Carácter separador con el que se forma el listado devuelto</param>
        /// <returns>Listado con el valor del elemento indicado</returns>
        public static List<string> ObtenerListadoValorCampo(XmlDocument documento, string rutaCampo, char separador)
        {
            // This lookup sits outside the try, so its own 10002 error reaches the caller
            // unchanged. Only the split below is reported as 10004.
            string campo = ObtenerValorCampo(documento, rutaCampo);
            List<string> lista = new List<string>();
            try
            {
                // Empty pieces are kept: "a,,b" split on ',' gives "a", "", "b". A null value from
                // the lookup makes Split throw, which is reported as 10004.
                foreach (string cadena in campo.Split(separador)) lista.Add(cadena);
                return lista;
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al obtener el listado con el valor del nodo: " + rutaCampo, ex, Constantes.CODIGO_ERROR_OBTENER_LISTADO_VALOR_NODO);
            }
        }

        /// <summary>
        /// Método que obtiene el número de nodos hijos de un nodo concreto de un documento XML
        /// </summary>
        /// <param name="documento">Flujo donde se ha cargado el documento en formato XML</param>
        /// <param name="rutaCampo">Ruta de acceso del elemento a obtener el número de nodos hijos</param>
        /// <returns>Número de nodos hijos del nodo indicado</returns>
        public static int ObtenerNumeroNodosCampo(XmlDocument documento, string rutaCampo)
        {
            int num = 0;
            try
            {
                // This counts every kind of child node, not only elements. Comments and whitespace
                // are absent only in documents loaded by AbrirFicheroParametros.
                num = documento.SelectSingleNode(rutaCampo).ChildNodes.Count;
                return num;
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al obtener el número de nodos hijo del nodo: " + rutaCampo, ex, Constantes.CODIGO_ERROR_OBTENER_NUMERO_NODOS_HIJO);
            }
        }

        /// <summary>
        /// Método que obtiene el número de nodos hijos de un nodo concreto de un documento XML
        /// </summary>
        /// <param name="documento">Flujo donde se ha cargado el documento en formato XML</param>
        /// <param name="rutaCampo">Ruta de acceso del elemento a obtener el número de nodos hijos</param>
        /// <param name="indiceHijo">Posición del hijo del nodo indicado por la ruta</param>
        /// <param name="campoInterior">Nombre del nodo hijo del nodo indicado por la ruta</param>
        /// <returns>Número de nodos hijos del nodo indicado</returns>
        public static int ObtenerNumeroNodosCampo(XmlDocument documento, string rutaCampo, int indiceHijo, string campoInterior)
        {
            int num = 0;
            try
            {
                // The index is zero-based over all child nodes, the same ones that Count counts.
                // An index past the end yields null, and the next step throws and is reported as
                // 10006. campoInterior is an XPath evaluated relative to that child.
                num = documento.SelectSingleNode(rutaCampo).ChildNodes[indiceHijo].SelectSingleNode(campoInterior).ChildNodes.Count;
                return num;
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al obtener el número de nodos hijo del nodo: " + rutaCampo + "[" + indiceHijo.ToString() + "]" + campoInterior, ex, Constantes.CODIGO_ERROR_OBTENER_NUMERO_NODOS_HIJO);
            }
        }

        /// <summary>
        /// Método que obtiene el número de nodos hijos de un nodo concreto de un documento XML
        /// </summary>
        /// <param name="documento">Flujo donde se ha cargado el documento en formato XML</param>
        /// <param name="rutaCampo">Ruta de acceso del elemento a obtener el número de nodos hijos</param>
        /// <param name="indiceHijo">Posición del hijo del nodo indicado por la ruta</param>
        /// <param name="campoInterior">Nombre del nodo hijo del nodo indicado por la ruta</param>
        /// <param name="indiceHijoInterior">Posición del hijo del nodo indicado por la ruta</param>
        /// <param name="campoHijoInterior">Nombre del nodo hijo del nodo indicado por la ruta</param>
        /// <returns>Número de nodos hijos del nodo indicado</returns>
        public static int ObtenerNumeroNodosCampo(XmlDocument documento, string rutaCampo, int indiceHijo, string campoInterior, int indiceHijoInterior, string campoHijoInterior)
        {
            int num = 0;
            try
            {
                // Every step must exist. Any null along the chain is reported as 10006, the same
                // code used by the shorter overloads.
                num = documento.SelectSingleNode(rutaCampo).ChildNodes[indiceHijo].SelectSingleNode(campoInterior).ChildNodes[indiceHijoInterior].SelectSingleNode(campoHijoInterior).ChildNodes.Count;
                return num;
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al obtener el número de nodos hijo del nodo: " + rutaCampo + "[" + indiceHijo.ToString() + "]" + campoInterior + "[" + indiceHijoInterior.ToString() + "]" + campoHijoInterior, ex, Constantes.CODIGO_ERROR_OBTENER_NUMERO_NODOS_HIJO);
            }
        }

        /// <summary>
        /// Método que obtiene el valor de un elemento que aparece en el documento XML siguiendo la ruta de acceso indicada, cuando el elemento
        /// buscado tiene elementos hijo
        /// </summary>
        /// <param name="documento">Flujo donde se ha cargado el documento en formato XML</param>
        /// <param name="rutaCampo">Ruta de acceso del elemento a obtener su valor</param>
        /// <param name="indiceHijo">Indice del elemento hijo en la ruta de acceso a obtener su valor</param>
        /// <returns>Valor del elemento indicado</returns>
        public static string ObtenerValorCampo(XmlDocument documento, string rutaCampo, int indiceHijo)
        {
            string campo = string.Empty;
            try
            {
                // indiceHijo is a zero-based position among all child nodes of the node at
                // rutaCampo, as counted by ObtenerNumeroNodosCampo.
                campo = documento.SelectSingleNode(rutaCampo).ChildNodes[indiceHijo].FirstChild.Value;
                if ("' '".Equals(campo)) campo = " ";
                return campo;
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al obtener el valor del nodo: " + rutaCampo + "[" + indiceHijo.ToString() + "]", ex, Constantes.CODIGO_ERROR_OBTENER_VALOR_NODO);
            }

        }

        /// <summary>
        /// Método que obtiene el valor de un atributo asociado a un elemento, cuando este último tiene elementos hijo en el documento 
        /// XML indicado
        /// </summary>
        /// <param name="documento">Flujo donde se ha cargado el documento en formato XML</param>
        /// <param name="rutaCampo">Ruta de acceso del elemento que contiene el atributo a obtener su valor</param>
        /// <param name="indiceHijo">Indice del elemento hijo en la ruta de acceso a obtener su valor</param>
        /// <param name="nombreAtributo">Nombre del atributo a obtener su valor</param>
        /// <returns>Valor del atributo indicado</returns>
        public static string ObtenerValorAtributo(XmlDocument documento, string rutaCampo, int indiceHijo, string nombreAtributo)
        {
            string campo = string.Empty;
            try
            {
                // Nulls along the chain, such as an index out of range, a non-element child with
                // no attributes, or a missing attribute, all end up as 10003.
                campo = documento.SelectSingleNode(rutaCampo).ChildNodes[indiceHijo].Attributes[nombreAtributo].Value;
                return campo;
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al obtener el valor del atributo: " + rutaCampo + "[" + indiceHijo.ToString() + "][" + nombreAtributo + "]", ex, Constantes.CODIGO_ERROR_OBTENER_VALOR_ATRIBUTO);
            }
        }

        /// <summary>
        /// Método que obtiene el valor de un elemento que aparece en el documento XML siguiendo la ruta de acceso indicada
        /// </summary>
        /// <param name="documento">Flujo donde se ha cargado el documento en formato XML</param>
        /// <param name="rutaCampo">Ruta de acceso del elemento a obtener su valor</param>
        /// <param name="indiceHijo">Indice del elemento hijo en la ruta de acceso a obtener su valor</param>
        /// <param name="campoInterior">Elemento hijo que se desea obtener su valor</param>
        /// <returns>Valor del elemento indicado</returns>
        public static string ObtenerValorCampo(XmlDocument documento, string rutaCampo, int indiceHijo, string campoInterior)
        {
            string campo = string.Empty;
            try
            {
                // The same ' ' rule and the same null behaviour as the single-path overload apply
                // at every depth of these overloads.
                campo = documento.SelectSingleNode(rutaCampo).ChildNodes[indiceHijo].SelectSingleNode(campoInterior).FirstChild.Value;
                if ("' '".Equals(campo)) campo = " ";
                return campo;
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al obtener el valor del nodo: " + rutaCampo + "[" + indiceHijo.ToString() + "]" + campoInterior, ex, Constantes.CODIGO_ERROR_OBTENER_VALOR_NODO);
            }

        }

        /// <summary>
        /// Método que obtiene el valor de un elemento que aparece en el documento XML siguiendo la ruta de acceso indicada
        /// </summary>
        /// <param name="documento">Flujo donde se ha cargado el documento en formato XML</param>
        /// <param name="rutaCampo">Ruta de acceso del elemento a obtener su valor</param>
        /// <param name="indiceHijo">Indice del elemento hijo en la ruta de acceso a obtener su valor</param>
        /// <param name="campoInterior">Elemento hijo que se desea obtener su valor</param>
        /// <param name="indiceHijoInterior">Indice del elemento hijo del elemento indicado en la ruta de acceso a obtener su valor</param>
        /// <param name="campoHijoInterior">Elemento hijo que se desea obtener su valor</param>
        /// <returns>Valor del elemento indicado</returns>
        public static string ObtenerValorCampo(XmlDocument documento, string rutaCampo, int indiceHijo, string campoInterior, int indiceHijoInterior, string campoHijoInterior)
        {
            string campo = string.Empty;
            try
            {
                campo = documento.SelectSingleNode(rutaCampo).ChildNodes[indiceHijo].SelectSingleNode(campoInterior).ChildNodes[indiceHijoInterior].SelectSingleNode(campoHijoInterior).FirstChild.Value;
                if ("' '".Equals(campo)) campo = " ";
                return campo;
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al obtener el valor del nodo: " + rutaCampo + "[" + indiceHijo.ToString() + "]" + campoInterior + "[" + indiceHijoInterior.ToString() + "]" + campoHijoInterior, ex, Constantes.CODIGO_ERROR_OBTENER_VALOR_NODO);
            }

        }

        /// <summary>
        /// Método que obtiene el valor de un elemento que aparece en el documento XML siguiendo la ruta de acceso indicada
        /// </summary>
        /// <param name="documento">Flujo donde se ha cargado el documento en formato XML</param>
        /// <param name="rutaCampo">Ruta de acceso del elemento a obtener su valor</param>
        /// <param name="indiceHijo">Indice del elemento hijo en la ruta de acceso a obtener su valor</param>
        /// <param name="campoInterior">Elemento hijo que se desea obtener su valor</param>
        /// <param name="indiceHijoInterior">Indice del elemento hijo del elemento indicado en la ruta de acceso a obtener su valor</param>
        /// <param name="campoHijoInterior">Elemento hijo que se desea obtener su valor</param>
        /// <param name="indiceHijoInteriorInterior">Indice del elemento hijo del elemento hijo interior indicado en la ruta de acceso a obtener su valor</param>
        /// <returns>Valor del elemento indicado</returns>
        public static string ObtenerValorCampo(XmlDocument documento, string rutaCampo, int indiceHijo, string campoInterior, int indiceHijoInterior, string campoHijoInterior, int indiceHijoInteriorInterior)
        {
            string campo = string.Empty;
            try
            {
                // The last index selects a child of the campoHijoInterior node, and the value is
                // that child's first text.
                campo = documento.SelectSingleNode(rutaCampo).ChildNodes[indiceHijo].SelectSingleNode(campoInterior).ChildNodes[indiceHijoInterior].SelectSingleNode(campoHijoInterior).ChildNodes[indiceHijoInteriorInterior].FirstChild.Value;
                if ("' '".Equals(campo)) campo = " ";
                return campo;
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al obtener el valor del nodo: " + rutaCampo + "[" + indiceHijo.ToString() + "]" + campoInterior + "[" + indiceHijoInterior.ToString() + "]" + campoHijoInterior, ex, Constantes.CODIGO_ERROR_OBTENER_VALOR_NODO);
            }

        }

        /// <summary>
        /// Método que obtiene el valor de un elemento que aparece en el documento XML siguiendo la ruta de acceso indicada
        /// </summary>
        /// <param name="documento">Flujo donde se ha cargado el documento en formato XML</param>
        /// <param name="rutaCampo">Ruta de acceso del elemento a obtener su valor</param>
        /// <param name="indiceHijo">Indice del elemento hijo en la ruta de acceso a obtener su valor</param>
        /// <param name="campoInterior">Elemento hijo que se desea obtener su valor</param>
        /// <param name="indiceHijoInterior">Indice del elemento hijo del elemento indicado en la ruta de acceso a obtener su valor</param>
        /// <returns>Valor del elemento indicado</returns>
        public static string ObtenerValorCampo(XmlDocument documento, string rutaCampo, int indiceHijo, string campoInterior, int indiceHijoInterior)
        {
            string campo = string.Empty;
            try
            {
                campo = documento.SelectSingleNode(rutaCampo).ChildNodes[indiceHijo].SelectSingleNode(campoInterior).ChildNodes[indiceHijoInterior].FirstChild.Value;
                if ("' '".Equals(campo)) campo = " ";
                return campo;
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al obtener el valor del nodo: " + rutaCampo + "[" + indiceHijo.ToString() + "]" + campoInterior + "[" + indiceHijoInterior.ToString() + "]", ex, Constantes.CODIGO_ERROR_OBTENER_VALOR_NODO);
            }

        }
        
        /// <summary>
        /// Método que obtiene un listado con el valor de un elemento que aparece en el documento XML siguiendo la ruta de acceso indicada, cuando dicho elemento
        /// contiene elementos hijo
        /// </summary>
        /// <param name="documento">Flujo donde se ha cargado el documento en formato XML</param>
        /// <param name="rutaCampo">Ruta de acceso del elemento a obtener el listado con su valor</param>
        /// <param name="separador">Carácter separador con el que se forma el listado devuelto</param>
        /// <param name="indiceHijo">Indice del elemento hijo en la ruta de acceso a obtener su valor</param>
        /// <returns>Listado con el valor del elemento indicado</returns>
        public static List<string> ObtenerListadoValorCampo(XmlDocument documento, string rutaCampo, char separador, int indiceHijo)
        {
            // As in the other list overload, a lookup failure keeps its 10002 code and only the
            // split is reported as 10004.
            string campo = ObtenerValorCampo(documento, rutaCampo, indiceHijo);
            List<string> lista = new List<string>();
            try
            {
                foreach (string cadena in campo.Split(separador)) lista.Add(cadena);
                return lista;
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al obtener el listado con el valor del nodo: " + rutaCampo + "[" + indiceHijo.ToString() + "]", ex, Constantes.CODIGO_ERROR_OBTENER_LISTADO_VALOR_NODO);
            }
        }

        /// <summary>
        /// Método que obtiene un listado con el valor de un elemento que aparece en el documento XML siguiendo la ruta de acceso indicada, cuando dicho elemento
        /// contiene elementos hijo
        /// </summary>
        /// <param name="documento">Flujo donde se ha cargado el documento en formato XML</param>
        /// <param name="rutaCampo">Ruta de acceso del elemento a obtener el listado con su valor</param>
        /// <param name="separador">Carácter separador con el que se forma el listado devuelto</param>
        /// <param name="indiceHijo">Indice del elemento hijo en la ruta de acceso a obtener su valor</param>
        /// <param name="campoInterior">Elemento hijo que se desea obtener su valor</param>
        /// <returns>Listado con el valor del elemento indicado</returns>
        public static List<string> ObtenerListadoValorCampo(XmlDocument documento, string rutaCampo, char separador, int indiceHijo, string campoInterior)
        {
            string campo = ObtenerValorCampo(documento, rutaCampo, indiceHijo, campoInterior);
            List<string> lista = new List<string>();
            try
            {
                foreach (string cadena in campo.Split(separador)) lista.Add(cadena);
                return lista;
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al obtener el listado con el valor del nodo: " + rutaCampo + "[" + indiceHijo.ToString() + "]" + campoInterior, ex, Constantes.CODIGO_ERROR_OBTENER_LISTADO_VALOR_NODO);
            }
        }

        /// <summary>
        /// Método que comprueba que exuste el nodo indicado por la ruta en un XML determinado
        /// </summary>
        /// <param name="documento">Flujo donde se ha cargado el documento en formato XML</param>
        /// <param name="rutaNodo">Ruta de acceso del elemento a comprobar</param>
        /// <returns>Si existe el nodo retorna true en otro caso devuelve false</returns>
        public static bool ExisteNodo(XmlDocument documento, string rutaNodo)
        {
            try
            {
                // A path that matches nothing returns false. An invalid XPath expression or a null
                // document throws and is reported as 10005.
                if (documento.SelectSingleNode(rutaNodo) != null) return true;
                return false;
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al acceder el nodo: " + rutaNodo, ex, Constantes.CODIGO_ERROR_ACCEDER_NODO);
            }

        }
    }
}
