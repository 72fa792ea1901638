/*
 * Error messages and numeric codes for the data-joining routine, each message paired with a code
 * derived from base 30000, so codes 30000 through 30003 tell which check failed.
 */
namespace Estructuras.Funciones.Unir
{
    public class Constantes
    {
        public const string ErrorNumeroEntradasYEstructurasNoCoinciden = "Error, el numero de entradas no coincide con el numero de formatos de entrada";
        public const string ErrorNumeroEntradasYValoresRellenarNoCoinciden = "Error, el numero de entradas no coincide con el numero de valores usados para rellenar";
        /// <summary>
        /// Ends with a space because the zero-based input index, ": " and the inner exception
        /// message are appended to it.
        /// </summary>
        public const string ErrorEstablecerValoresSalidaEntradaNumero = "Error al establecer los valores del registro de salida, de la entrada numero ";
        public const string ErrorUnirDatos = "Error al unir los datos; ";

        public const int CodigoErrorUnirDatos = 30000;
        /// <summary>
        /// Codes are offsets from the base, so changing the base shifts all four together.
        /// </summary>
        public const int CodigoErrorNumeroEntradasYEstructurasNoCoinciden = CodigoErrorUnirDatos + 1;
        public const int CodigoErrorNumeroEntradasYValoresRellenarNoCoinciden = CodigoErrorUnirDatos + 2;
        public const int CodigoErrorEstablecerValoresSalidaEntradaNumero = CodigoErrorUnirDatos + 3;
    }
}
