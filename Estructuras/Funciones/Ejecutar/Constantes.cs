/*
 * Error text and code used when starting an external application fails.
 */
namespace Estructuras.Funciones.Ejecutar
{
    public class Constantes
    {
        #region Público

        /// <summary>
        /// The underlying exception's message is appended right after this prefix.
        /// </summary>
        public const string ErrorEjecutarAplicacion = "Error al ejecutar la aplicación; ";

        public const int CodigoErrorEjecutarAplicacion = 16000;

        #endregion
    }
}
