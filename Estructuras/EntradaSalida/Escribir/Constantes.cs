/*
 * Holds the message texts and numeric codes that the writing routines attach to Comunes.Excepcion;
 * codes in the 17000 range belong to delimited output and those from 17100 to XML output.
 */
namespace Estructuras.EntradaSalida.Escribir
{
    
    public class Constantes
    {

        public const string ErrorDelimitadorVacio = "Error, el delimitador no puede ser vacío";

        public const string ErrorLongitudRegistroYFormatoNoCoinciden = "Error, la longitud del registro de entrada y del formato no coinciden";

        /// <summary>
        /// Same text as the delimited-output message, so only the code 17101 tells the XML case
        /// apart.
        /// </summary>
        public const string ErrorLongitudRegistroYFormatoNoCoincidenXML = "Error, la longitud del registro de entrada y del formato no coinciden";

        public const string ErrorEscribirDatos = "Error al escribir los datos; ";

        public const string ErrorEscribirDatosXML = "Error al escribir los datos en XML; ";

        public const int CodigoErrorEscribirDatos = 17000;

        public const int CodigoErrorDelimitadorVacio = 17001;

        public const int CodigoErrorLongitudRegistroYFormatoNoCoinciden = 17002;

        public const int CodigoErrorEscribirDatosXML = 17100;

        public const int CodigoErrorLongitudRegistroYFormatoNoCoincidenXML = 17101;

    }

}
