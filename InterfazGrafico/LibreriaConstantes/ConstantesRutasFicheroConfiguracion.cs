namespace InterfazGrafico.LibreriaConstantes
{
    /// <summary>
    /// Constantes para los nombres, rutas de los elementos de los ficheros de configuracion
    /// </summary>
    public static class ConstantesRutasFicheroConfiguracion
    {
        /// <summary>
        /// The first three values are element names and the last two are absolute XPath paths built
        /// from them. Renaming NodoRaiz or NodoRutaAplicaciones does not update RutaNodoRaiz or
        /// RutaRutaAplicaciones, so each pair must be edited by hand to keep reads of existing
        /// files working.
        /// </summary>
        public const string RutaAplicaciones = "RutaAplicaciones";
        public const string NodoRaiz = "FicheroAplicaciones";
        public const string NodoRutaAplicaciones = "ruta_aplicaciones";
        public const string RutaNodoRaiz = @"/FicheroAplicaciones";
        public const string RutaRutaAplicaciones = @"/FicheroAplicaciones/ruta_aplicaciones";

        /// <summary>
        /// Mensajes de error que suceden al acceder a los elementos del fichero de configuración
        /// </summary>
        public const string MensajeErrorAccederRutaAplicacionesFicheroConfiguracion = "Error al acceder a la ruta de las aplicaciones dentro del fichero de configuracion";
        /// <summary>
        /// These texts are plain user-facing messages with no format placeholders. Callers that add
        /// details must append them themselves.
        /// </summary>
        public const string MensajeErrorGuardarFicheroConfiguracion = "Error al almacenar el fichero de configuracion";
    }
}
