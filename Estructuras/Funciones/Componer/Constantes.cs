/*
 * Holds the error message prefixes and numeric error codes for the compose function. ComponerDatos
 * pairs a code from here with an Excepcion message. This lets a caller tell a failure reading the
 * input (13002), an invalid stylesheet (13003) or a failed transform (13004) apart from any other
 * error (13000).
 */
namespace Estructuras.Funciones.Componer
{
  public class Constantes
  {
    public const string NodoRaizDatosInternos = "datos";
    public const string NodoRegistroDatosInternos = "registro";

    /// <summary>
    /// Mensajes de error
    /// </summary>
    public const string ErrorComponerDatos = "Error al componer los datos; ";
    public const string ErrorLongitudRegistroYFormatoNoCoinciden = "Error, la longitud del registro de entrada y del formato no coinciden";
    /// <summary>
    /// Prefixes that end in a colon and space expect the underlying exception's Message to be
    /// appended after them. ComponerDatos does this with matching literal text.
    /// </summary>
    public const string ErrorAccederDatosEntrada = "Error al acceder a los datos de entrada: ";
    public const string ErrorDocumentoXSLNoValido = "Error, el documento XSL indicado no es valido: ";
    public const string ErrorTransformacionXSL = "Error al transformar los datos usando el documento XSL indicado: ";
    public const string ErrorObtenerDatosSalidaXSL = "Error al obtener los datos de salida de la transformacion XSL: ";
    public const string ErrorNumeroCamposSalidaXSLYSalidaNoCoinciden = "Error, el numero de campos a la salida de la transformación XSL y de la estructura de salida no coinciden";
    public const string ErrorCrearDatosSalida = "Error al crear los datos de salida: ";

    /// <summary>
    /// Códigos de error de la función
    /// </summary>
    public const int CodigoErrorComponerDatos = 13000;
    /// <summary>
    /// The codes run consecutively upward from the catch-all 13000.
    /// </summary>
    public const int CodigoErrorLongitudRegistroYFormatoNoCoinciden = 13001;
    public const int CodigoErrorAccederDatosEntrada = 13002;
    public const int CodigoErrorDocumentoXSLNoValido = 13003;
    public const int CodigoErrorTransformacionXSL = 13004;
    public const int CodigoErrorObtenerDatosSalidaXSL = 13005;
    public const int CodigoErrorNumeroCamposSalidaXSLYSalidaNoCoinciden = 13006;
    public const int CodigoErrorCrearDatosSalida = 13007;

  }
}
