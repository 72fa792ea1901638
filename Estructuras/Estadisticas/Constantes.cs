/*
 * Holds the root element name for the statistics XML file and the message and numeric code pairs
 * thrown when statistics creation fails.
 */
namespace Estructuras.Estadisticas
{
    public class Constantes
    {
        public const string ConstanteNodoRaizEstadisticas = "Estadisticas";

        public const string ErrorAbrirSalidaEstadisticas = "Error al abrir el fichero en el que almacenar las estadísticas de salida";
        public const string ErrorAplicarEstadisticas = "Error al aplicar las estadísticas";
        public const string ErrorGuardarSalidaEstadisticas = "Error al guardar el fichero de estadísticas";
        /// <summary>
        /// Ends in a separator because the caught exception's message is appended to it.
        /// </summary>
        public const string ErrorCrearEstadisticas = "Error al crear las estadísticas; ";

        public const int CodigoErrorCrearEstadisticas = 18000;
        public const int CodigoErrorAbrirSalidaEstadisticas = 18001;
        public const int CodigoErrorAplicarEstadisticas = 18002;
        public const int CodigoErrorGuardarSalidaEstadisticas = 18003;
    }
}
