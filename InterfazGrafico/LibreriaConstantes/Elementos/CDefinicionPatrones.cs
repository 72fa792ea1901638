namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    /// <summary>
    /// Names for the DefinicionPatrones file. Each "patron" element carries "nombre" and "tipo" as
    /// attributes and contains a "funciones" element of "funcion" children. Each "funcion" holds
    /// "tipo_comparacion", "comparacion" and "resultado_comparacion".
    /// </summary>
    public static class CDefinicionPatrones
    {
        /// <summary>
        /// The patrones
        /// </summary>
        public const string Patrones = "Patrones";
        /// <summary>
        /// The tipos patrones
        /// </summary>
        public const string TiposPatrones = "TiposPatrones";
        /// <summary>
        /// The funciones comparacion
        /// </summary>
        public const string FuncionesComparacion = "FuncionesComparacion";
        /// <summary>
        /// The tipos comparaciones
        /// </summary>
        public const string TiposComparaciones = "TiposComparaciones";
        /// <summary>
        /// The resultado comparaciones
        /// </summary>
        public const string ResultadoComparaciones = "ResultadoComparaciones";

        /// <summary>
        /// Raiz del fichero de configuracion
        /// </summary>
        public const string NodoRaiz = "DefinicionPatrones";
        /// <summary>
        /// The nodo patron
        /// </summary>
        public const string NodoPatron = "patron";
        /// <summary>
        /// The atributo patron nombre
        /// </summary>
        public const string AtributoPatronNombre = "nombre";
        /// <summary>
        /// The atributo patron tipo
        /// </summary>
        public const string AtributoPatronTipo = "tipo";
        /// <summary>
        /// The nodo patron funciones
        /// </summary>
        public const string NodoPatronFunciones = "funciones";
        /// <summary>
        /// The nodo funciones funcion
        /// </summary>
        public const string NodoFuncionesFuncion = "funcion";
        /// <summary>
        /// The nodo funcion tipo comparacion
        /// </summary>
        public const string NodoFuncionTipoComparacion = "tipo_comparacion";
        /// <summary>
        /// The nodo funcion comparacion
        /// </summary>
        public const string NodoFuncionComparacion = "comparacion";
        /// <summary>
        /// The nodo funcion resultado
        /// </summary>
        public const string NodoFuncionResultado = "resultado_comparacion";

        /// <summary>
        /// Ruta donde se encuentran definidos los patrones en el fichero
        /// </summary>
        public const string RutaNodoRaiz = @"/" + NodoRaiz;
    }
}
