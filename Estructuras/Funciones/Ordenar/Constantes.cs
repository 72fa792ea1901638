/*
 * Error messages and numeric codes that OrdenarDatos passes to Excepcion when sorting fails, one
 * code for each message.
 */
namespace Estructuras.Funciones.Ordenar
{
    public class Constantes
    {
        /*mensajes de error*/
        public const string ErrorNumeroCamposOrdenarYValoresAscendenteNoCoinciden = "Error, el numero de campos por el que ordenar no coincide con el numero de valores indicando el sentido de ordenacion";
        public const string ErrorLongitudRegistroYFormatoNoCoinciden = "Error, la longitud del registro de entrada y del formato no coinciden";
        /// <summary>
        /// Used as a prefix: OrdenarDatos appends the message of any failure that is not an
        /// Excepcion and pairs it with code 20000.
        /// </summary>
        public const string ErrorOrdenarDatos = "Error al ordenar los datos; ";

        /*codigos de error*/
        public const int CodigoErrorOrdenarDatos = 20000;
        public const int CodigoErrorNumeroCamposOrdenarYValoresAscendenteNoCoinciden = 20001;
        public const int CodigoErrorLongitudRegistroYFormatoNoCoinciden = 20002;
               
    }
}
