/*
 * Holds the error texts and numeric codes that the transformation and condition routines attach to
 * Excepcion. The codes fall into ranges: 26000 for any unexpected failure while transforming a
 * stream, 26001 to 26006 for the list checks of TransformarDatos and for per-function errors, and
 * 26101 to 26109 for the list checks of TransformarCondicional and for date-layout errors.
 */
namespace Estructuras.Funciones.Transformar
{
    /**
     * Clase de constantes de la biblioteca.
     */
    public class Constantes
    {
        /// <summary>
        /// Each message text here has a matching Codigo constant below with the same suffix, and
        /// the throw sites pass the text and the code together.
        /// </summary>
        public const string ErrorNumeroFuncionesYCamposOrigenNoCoinciden = "Error, el número de funciones a aplicar no coincide con el número de campos origen";
        public const string ErrorNumeroFuncionesYCamposDestinoNoCoinciden = "Error, el número de funciones a aplicar no coincide con el número de campos destino";
        public const string ErrorNumeroFuncionesYParametrosNoCoinciden = "Error, el número de funciones a aplicar no coincide con el número de conjuntos de parámetros";
        public const string ErrorLongitudRegistroYFormatoNoCoinciden = "Error, la longitud del registro de entrada y del formato no coinciden";
        /// <summary>
        /// These three texts end in a separator because the throw sites append something after
        /// them: the function name for the first two, and the inner exception message for all three
        /// except the first.
        /// </summary>
        public const string ErrorFuncionNoExiste = "No se encuentra la funcion: ";
        public const string ErrorEjecutarFuncion = "Error al ejecutar la funcion ";
        public const string ErrorTransformarDatos = "Error al transformar los datos; ";
        public const string ErrorNumeroCondicionesYCamposNoCoinciden = "Error, el número de condiciones a aplicar no coincide con el número de campos a comprobar";
        public const string ErrorNumeroCondicionesYParametrosNoCoinciden = "Error, el número de condiciones a aplicar no coincide con el número de conjuntos de parámetros";
        /// <summary>
        /// The Verdadero and Falso variants match the true-branch and false-branch lists of
        /// TransformarCondicional, each checked against funcionesVerdadero.Count or
        /// funcionesFalso.Count.
        /// </summary>
        public const string ErrorNumeroFuncionesYCamposOrigenNoCoincidenVerdadero = "Error, el número de funciones a aplicar en caso de cumplirse la condición no coincide con el número de campos origen";
        public const string ErrorNumeroFuncionesYCamposDestinoNoCoincidenVerdadero = "Error, el número de funciones a aplicar en caso de cumplirse la condición no coincide con el número de campos destino";
        public const string ErrorNumeroFuncionesYParametrosNoCoincidenVerdadero = "Error, el número de funciones a aplicar en caso de cumplirse la condición no coincide con el número de conjuntos de parámetros";
        public const string ErrorNumeroFuncionesYCamposOrigenNoCoincidenFalso = "Error, el número de funciones a aplicar en caso de no cumplirse la condición no coincide con el número de campos origen";
        public const string ErrorNumeroFuncionesYCamposDestinoNoCoincidenFalso = "Error, el número de funciones a aplicar en caso de no cumplirse la condición no coincide con el número de campos destino";
        public const string ErrorNumeroFuncionesYParametrosNoCoincidenFalso = "Error, el número de funciones a aplicar en caso de no cumplirse la condición no coincide con el número de conjuntos de parámetros";
        /// <summary>
        /// The rejected layout string is appended to this text, both by ConvertirAFecha and by the
        /// convertir_fecha transformation.
        /// </summary>
        public const string ErrorFormatoFechaNoValido = "Error, el formato de fecha especificado no es válido: ";
        /// <summary>
        /// 26000 is used only by the outer catch of the two Transformar methods, for exceptions
        /// that are not already Excepcion.
        /// </summary>
        public const int CodigoErrorTransformarDatos = 26000;
        public const int CodigoErrorNumeroFuncionesYCamposOrigenNoCoinciden = 26001;
        public const int CodigoErrorNumeroFuncionesYCamposDestinoNoCoinciden = 26002;
        public const int CodigoErrorNumeroFuncionesYParametrosNoCoinciden = 26003;
        /// <summary>
        /// Both transform methods raise 26004 when an input line's length differs from
        /// formatoEntrada.LongitudRegistro.
        /// </summary>
        public const int CodigoErrorLongitudRegistroYFormatoNoCoinciden = 26004;
        /// <summary>
        /// 26005 and 26006 come from both EjecutarFuncion and EjecutarComprobacion: 26005 for an
        /// unknown name, and 26006 for any non-Excepcion failure inside the dispatch.
        /// </summary>
        public const int CodigoErrorFuncionNoExiste = 26005;
        public const int CodigoErrorEjecutarFuncion = 26006;
        public const int CodigoErrorNumeroCondicionesYCamposNoCoinciden = 26101;
        public const int CodigoErrorNumeroCondicionesYParametrosNoCoinciden = 26102;
        public const int CodigoErrorNumeroFuncionesYCamposOrigenNoCoincidenVerdadero = 26103;
        public const int CodigoErrorNumeroFuncionesYCamposDestinoNoCoincidenVerdadero = 26104;
        public const int CodigoErrorNumeroFuncionesYParametrosNoCoincidenVerdadero = 26105;
        public const int CodigoErrorNumeroFuncionesYCamposOrigenNoCoincidenFalso = 26106;
        public const int CodigoErrorNumeroFuncionesYCamposDestinoNoCoincidenFalso = 26107;
        public const int CodigoErrorNumeroFuncionesYParametrosNoCoincidenFalso = 26108;
        /// <summary>
        /// 26109 is the only code in the 261xx range that does not come from a list check in
        /// TransformarCondicional.
        /// </summary>
        public const int CodigoErrorFormatoFechaNoValido = 26109;
    }
}
