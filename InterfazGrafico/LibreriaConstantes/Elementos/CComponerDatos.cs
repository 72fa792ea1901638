namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    /// <summary>
    /// Names and paths for the ComponerDatos settings file. It has only input, output and the path
    /// of the XSL file, with no structure elements. RutaFicheroXSL is
    /// "/ComponerDatos/configuracion/fichero_xsl".
    /// </summary>
    public static class CComponerDatos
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
        /// Constantes del fichero XSL a utilizar
        /// </summary>
        public const string FicheroXSL = "FicheroXSL";

        /// <summary>
        /// Raiz del fichero de configuracion
        /// </summary>
        public const string NodoRaiz = "ComponerDatos";
        /// <summary>
        /// The nodo entrada
        /// </summary>
        public const string NodoEntrada = "entrada";
        /// <summary>
        /// The nodo salida
        /// </summary>
        public const string NodoSalida = "salida";

        /// <summary>
        /// The nodo configuracion
        /// </summary>
        public const string NodoConfiguracion = "configuracion";
        /// <summary>
        /// The nodo fichero XSL
        /// </summary>
        public const string NodoFicheroXSL = "fichero_xsl";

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
        /// The ruta fichero XSL
        /// </summary>
        public const string RutaFicheroXSL = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoFicheroXSL;
    }
}
