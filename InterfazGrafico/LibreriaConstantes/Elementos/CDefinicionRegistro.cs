namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    /// <summary>
    /// Names for the DefinicionRegistros file. The class is named CDefinicionRegistro in the
    /// singular, while the file and root use the plural. Each "registro" has a "formato" element
    /// and a "lista_alias" element. Each "alias" inside it has a "nombre" and a "salida" element,
    /// and "salida" lists its fields as "campo" children.
    /// </summary>
    public static class CDefinicionRegistro
    {
        /// <summary>
        /// The diccionario patrones
        /// </summary>
        public const string DiccionarioPatrones = "DiccionarioPatrones";

        /// <summary>
        /// Raiz del fichero de configuracion
        /// </summary>
        public const string NodoRaiz = "DefinicionRegistros";
        /// <summary>
        /// The nodo registro
        /// </summary>
        public const string NodoRegistro = "registro";
        /// <summary>
        /// The nodo registro formato
        /// </summary>
        public const string NodoRegistroFormato = "formato";
        /// <summary>
        /// The nodo registro lista alias
        /// </summary>
        public const string NodoRegistroListaAlias = "lista_alias";
        /// <summary>
        /// The nodo registro lista alias alias
        /// </summary>
        public const string NodoRegistroListaAliasAlias = "alias";
        /// <summary>
        /// The nodo registro lista alias alias nombre
        /// </summary>
        public const string NodoRegistroListaAliasAliasNombre = "nombre";
        /// <summary>
        /// The nodo registro lista alias alias salida
        /// </summary>
        public const string NodoRegistroListaAliasAliasSalida = "salida";
        /// <summary>
        /// The nodo registro lista alias alias salida campo
        /// </summary>
        public const string NodoRegistroListaAliasAliasSalidaCampo = "campo";

        /// <summary>
        /// The ruta nodo raiz
        /// </summary>
        public const string RutaNodoRaiz = @"/" + NodoRaiz;
 
    }
}
