namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    /// <summary>
    /// Names and paths for the AdaptarEstructura settings file. All four paths hang directly off
    /// the root, so there is no "configuracion" level, for example
    /// "/AdaptarEstructura/estructura_entrada". The Ruta values are compile-time concatenations of
    /// the Nodo constants. Renaming a Nodo value changes the XPath, so settings files already saved
    /// with the old element name will no longer match.
    /// </summary>
    public static class CAdaptarEstructura
    {
        /// <summary>
        /// Constantes del Input
        /// </summary>
        public const string Entrada = "Entrada";
        /// <summary>
        /// Constantes del Output
        /// </summary>
        public const string Salida = "Salida";
        /// <summary>
        /// Constantes de la EstructuraEntrada
        /// </summary>
        public const string EstructuraEntrada = "EstructuraEntrada";
        /// <summary>
        /// Constantes de la EstructuraSalida
        /// </summary>
        public const string EstructuraSalida = "EstructuraSalida";

        /// <summary>
        /// Raiz del fichero de configuracion
        /// </summary>
        public const string NodoRaiz = "AdaptarEstructura";
        /// <summary>
        /// The nodo entrada
        /// </summary>
        public const string NodoEntrada = "entrada";
        /// <summary>
        /// The nodo salida
        /// </summary>
        public const string NodoSalida = "salida";
        /// <summary>
        /// The nodo estructura entrada
        /// </summary>
        public const string NodoEstructuraEntrada = "estructura_entrada";
        /// <summary>
        /// The nodo estructura salida
        /// </summary>
        public const string NodoEstructuraSalida = "estructura_salida";

        /// <summary>
        /// The ruta nodo raiz
        /// </summary>
        public const string RutaNodoRaiz = @"/" + NodoRaiz;
        /// <summary>
        /// The ruta entrada
        /// </summary>
        public const string RutaEntrada = @"/" + NodoRaiz + @"/" + NodoEntrada;
        /// <summary>
        /// The ruta salida
        /// </summary>
        public const string RutaSalida = @"/" + NodoRaiz + @"/" + NodoSalida;
        /// <summary>
        /// The ruta estructura entrada
        /// </summary>
        public const string RutaEstructuraEntrada = @"/" + NodoRaiz + @"/" + NodoEstructuraEntrada;
        /// <summary>
        /// The ruta estructura salida
        /// </summary>
        public const string RutaEstructuraSalida = @"/" + NodoRaiz + @"/" + NodoEstructuraSalida;
    }
}
