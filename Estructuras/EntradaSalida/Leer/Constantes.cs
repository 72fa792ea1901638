/*
 * Holds the message texts and numeric codes that the reading routines pass to Excepcion when
 * delimited or XML input cannot be read.
 */
using System;

namespace Estructuras.EntradaSalida.Leer {
	public class Constantes {
		public const String ErrorDelimitadorVacio = "Error, el delimitador no puede ser vacío";
		public const String ErrorNumeroCamposEntradaYFormatoNoCoinciden = "Error, el numero de campos a la entrada y salida no coinciden";
		public const String ErrorAbrirEntradaXML = "Error al abrir el fichero XML de datos";
		public const String ErrorNumeroCamposEntradaYFormatoNoCoincidenXML = "Error, el numero de campos a la entrada y salida no coinciden";
		public const String ErrorLeerDatos = "Error al leer los datos; ";
		public const String ErrorLeerDatosXML = "Error al leer los datos en XML; ";

		/// <summary>
		/// Codes 190xx belong to delimited text reading and 191xx to XML reading; each message has
		/// the code with the matching name.
		/// </summary>
		public const int CodigoErrorLeerDatos = 19000;
		public const int CodigoErrorDelimitadorVacio = 19001;
		public const int CodigoErrorNumeroCamposEntradaYFormatoNoCoinciden = 19002;
		public const int CodigoErrorLeerDatosXML = 19100;
		public const int CodigoErrorAbrirEntradaXML = 19101;
		public const int CodigoErrorNumeroCamposEntradaYFormatoNoCoincidenXML = 19102;



	}
}
