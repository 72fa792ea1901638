namespace Estructuras.Consola.ConsolaComponerDatos
{
    /// <summary>
    /// Componer Datos Constantes
    /// </summary>
    public static class CComponerDatos
    {
        /// <summary>
        /// Entrada
        /// </summary>
        public const string Entrada = "Entrada";
        /// <summary>
        /// Salida
        /// </summary>
        public const string Salida = "Salida";
        /// <summary>
        /// FicheroXSL
        /// </summary>
        public const string FicheroXSL = "FicheroXSL";

        /// <summary>
        /// Nodo raiz del xml de parámetros de entrada
        /// </summary>
        public const string NodoRaiz = "ComponerDatos";

        /// <summary>
        /// Nodo Entrada del xml de parámetros de entrada
        /// </summary>
        public const string NodoEntrada = "entrada";

        /// <summary>
        /// Nodo Salida del xml de parámetros de entrada
        /// </summary>
        public const string NodoSalida = "salida";

        /// <summary>
        /// Nodo configuración del xml de parámetros de entrada
        /// </summary>
        public const string NodoConfiguracion = "configuracion";
        /// <summary>
        /// Nodo FicheroXSL del xml de parámetros de entrada
        /// </summary>
        public const string NodoFicheroXSL = "fichero_xsl";

        //Constantes de rutas

        /// <summary>
        /// Ruta Nodo Raíz del xml de parámetros de entrada
        /// </summary>
        public const string RutaNodoRaiz = "/" + NodoRaiz;
        /// <summary>
        /// Ruta para el tag Entrada del xml de parámetros de entrada
        /// </summary>
        public const string RutaEntrada = RutaNodoRaiz + "/" + NodoEntrada;
        /// <summary>
        /// Ruta para el tag Salida del xml de parámetros de entrada
        /// </summary>
        public const string RutaSalida = RutaNodoRaiz + "/" + NodoSalida;
        /// <summary>
        /// Ruta para el tag fichero_xsl del xml de parámetros de entrada
        /// </summary>
        public const string RutaFicheroXSL = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoFicheroXSL;
    }
}
