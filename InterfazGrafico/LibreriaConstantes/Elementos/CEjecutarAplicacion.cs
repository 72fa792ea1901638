namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    /// <summary>
    /// Names and paths for the EjecutarAplicacion settings file. The "aplicacion" and "parametros"
    /// elements sit directly under the root with no "configuracion" level, for example
    /// "/EjecutarAplicacion/parametros".
    /// </summary>
    public static class CEjecutarAplicacion
    {
        /// <summary>
        /// The aplicacion
        /// </summary>
        public const string Aplicacion = "Aplicacion";

        /// <summary>
        /// The parametros
        /// </summary>
        public const string Parametros = "Parametros";

        /// <summary>
        /// Raiz del fichero de configuracion
        /// </summary>
        public const string NodoRaiz = "EjecutarAplicacion";

        /// <summary>
        /// The nodo aplicacion
        /// </summary>
        public const string NodoAplicacion = "aplicacion";
        /// <summary>
        /// The nodo parametros
        /// </summary>
        public const string NodoParametros = "parametros";

        /// <summary>
        /// The ruta nodo raiz
        /// </summary>
        public const string RutaNodoRaiz   = @"/" + NodoRaiz;
        /// <summary>
        /// The ruta aplicacion
        /// </summary>
        public const string RutaAplicacion = @"/" + NodoRaiz + @"/" + NodoAplicacion;
        /// <summary>
        /// The ruta parametros
        /// </summary>
        public const string RutaParametros = @"/" + NodoRaiz + @"/" + NodoParametros;
    }
}
