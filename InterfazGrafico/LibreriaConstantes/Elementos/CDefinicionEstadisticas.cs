namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    /// <summary>
    /// Names for the statistics definition file. The root "Estadisticas" and the entry element
    /// "Estadistica" start with an uppercase letter, unlike the other files, and XPath matching is
    /// case-sensitive.
    /// </summary>
    public static class CDefinicionEstadisticas
    {
        /// <summary>
        /// Raiz del fichero de configuracion
        /// </summary>
        public const string NodoRaiz = "Estadisticas";

        /// <summary>
        /// The nodo estadistica
        /// </summary>
        public const string NodoEstadistica = "Estadistica";
        /// <summary>
        /// The nodo estadistica nombre
        /// </summary>
        public const string NodoEstadisticaNombre = "nombre_estadistica";
        /// <summary>
        /// The nodo estadistica regla
        /// </summary>
        public const string NodoEstadisticaRegla = "regla_estadistica";


        /// <summary>
        /// The ruta nodo raiz
        /// </summary>
        public const string RutaNodoRaiz = @"/" + NodoRaiz;
    }
}
