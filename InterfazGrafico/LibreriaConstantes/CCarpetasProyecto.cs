/*
 * Holds project folder names and file extensions as compile-time string constants; each extension
 * includes its leading dot, so it can be appended directly to a base file name.
 */
namespace InterfazGrafico.LibreriaConstantes
{
    /// <summary>
    /// Carpetas y extensiones usadas en los proyectos
    /// </summary>
    public class CCarpetasProyecto
    {
        // Carpetas
        public const string CarpetaEjecutables = "bin";
        public const string CarpetaConfiguracion = "config";
        public const string CarpetaEstructuras = "estr";
        public const string CarpetaDatos = "datos";

        // Extensiones
        public const string ExtensionEjecutables = ".bat";
        public const string ExtensionProyecto = ".prj";
        public const string ExtensionConfiguracion = ".cfg";
        public const string ExtensionEjecutablesServidor = ".exe";
    }
}
