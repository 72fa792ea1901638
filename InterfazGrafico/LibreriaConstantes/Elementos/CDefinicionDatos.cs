namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    /// <summary>
    /// Names for the DefinicionDatos file. RutaDatos is built from RutaNodoRaiz rather than
    /// repeating "/" + NodoRaiz, which gives "/DefinicionDatos/dato" and selects every entry. The
    /// name "tag" appears twice: once directly under "dato" and once under "otros_tags". It must be
    /// resolved relative to its parent to avoid confusing the two.
    /// </summary>
    public static class CDefinicionDatos
    {
        /// <summary>
        /// The diccionario valores
        /// </summary>
        public const string DiccionarioValores = "DiccionarioValores";
        /// <summary>
        /// The diccionario mascaras
        /// </summary>
        public const string DiccionarioMascaras = "DiccionarioMascaras";

        /// <summary>
        /// Raiz del fichero de configuracion
        /// </summary>
        public const string NodoRaiz = "DefinicionDatos";
        /// <summary>
        /// The nodo dato
        /// </summary>
        public const string NodoDato = "dato";
        /// <summary>
        /// The nodo dato tipo
        /// </summary>
        public const string NodoDatoTipo = "tipo";
        /// <summary>
        /// The nodo dato valor
        /// </summary>
        public const string NodoDatoValor = "valor";
        /// <summary>
        /// The nodo dato tag
        /// </summary>
        public const string NodoDatoTag = "tag";
        /// <summary>
        /// The nodo dato salida
        /// </summary>
        public const string NodoDatoSalida = "valor_salida";
        /// <summary>
        /// The nodo dato otros tags
        /// </summary>
        public const string NodoDatoOtrosTags = "otros_tags";        
        /// <summary>
        /// The nodo dato otros tags tag
        /// </summary>
        public const string NodoDatoOtrosTagsTag = "tag";
        /// <summary>
        /// The nodo dato otros tags tag alias
        /// </summary>
        public const string NodoDatoOtrosTagsTagAlias = "alias";
        /// <summary>
        /// The nodo dato otros tags tag valor
        /// </summary>
        public const string NodoDatoOtrosTagsTagValor = "valor";


        /// <summary>
        /// The ruta nodo raiz
        /// </summary>
        public const string RutaNodoRaiz = @"/" + NodoRaiz;
        /// <summary>
        /// The ruta datos
        /// </summary>
        public const string RutaDatos = RutaNodoRaiz + @"/" + NodoDato;

    }
}
