/*
 * Holds the node names and absolute paths for a document rooted at TransformarCondicional. Its
 * conditions carry a function, a field and parameters, and they branch into funcion_verdadero and
 * funcion_falso parts that each name a function, a destination field, a source field and
 * parameters. Paths are built only down to the conditions container. Because they are composed
 * from the Nodo constants, a renamed node updates every path that contains it. Being const, the
 * values are compiled into the assemblies that use them.
 */
namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    public static class CTransformarCondicional
    {
        public const string Entrada = "Entrada";
        public const string Salida = "Salida";
        public const string EstructuraEntrada = "EstructuraEntrada";
        public const string EstructuraSalida = "EstructuraSalida";
        public const string Condiciones = "Condiciones";
        public const string CamposCondiciones = "CamposCondiciones";
        public const string ParametrosCondiciones = "ParametrosCondiciones";
        /// <summary>
        /// The Verdadero and Falso groups mirror each other one for one: functions, destination
        /// fields, source fields and parameters. A change to one side usually needs the matching
        /// change on the other.
        /// </summary>
        public const string FuncionesVerdadero = "FuncionesVerdadero";
        public const string CamposDestinoVerdadero = "CamposDestinoVerdadero";
        public const string CamposOrigenVerdadero = "CamposOrigenVerdadero";
        public const string ParametrosVerdadero = "ParametrosVerdadero";
        public const string FuncionesFalso = "FuncionesFalso";
        public const string CamposDestinoFalso = "CamposDestinoFalso";
        public const string CamposOrigenFalso = "CamposOrigenFalso";
        public const string ParametrosFalso = "ParametrosFalso";
        public const string NodoRaiz = "TransformarCondicional";
        public const string NodoEntrada = "entrada";
        public const string NodoSalida = "salida";
        public const string NodoEstructuraEntrada = "estructura_entrada";
        public const string NodoEstructuraSalida = "estructura_salida";
        public const string NodoConfiguracion = "configuracion";
        public const string NodoCondiciones = "condiciones";
        public const string NodoCondicionesCondicion = "condicion";
        /// <summary>
        /// Shares the value "funcion" with NodoCondicionesCondicionFuncionFuncion, just as the two
        /// Parametros constants share "parametros" and the two ParametrosParametro constants share
        /// "parametro". Editing one leaves its twin unchanged.
        /// </summary>
        public const string NodoCondicionesCondicionFuncion = "funcion";
        public const string NodoCondicionesCondicionCampo = "campo";
        public const string NodoCondicionesCondicionParametros = "parametros";
        public const string NodoCondicionesCondicionParametrosParametro = "parametro";
        public const string NodoCondicionesCondicionFuncionVerdadero = "funcion_verdadero";
        public const string NodoCondicionesCondicionFuncionFalso = "funcion_falso";
        public const string NodoCondicionesCondicionFuncionFuncion = "funcion";
        public const string NodoCondicionesCondicionFuncionDestino = "campo_destino";
        public const string NodoCondicionesCondicionFuncionOrigen = "campo_origen";
        public const string NodoCondicionesCondicionFuncionParametros = "parametros";
        public const string NodoCondicionesCondicionFuncionParametrosParametro = "parametro";
        public const string RutaNodoRaiz = "/" + NodoRaiz;
        public const string RutaEntrada = RutaNodoRaiz + "/" + NodoEntrada;
        public const string RutaSalida = RutaNodoRaiz + "/" + NodoSalida;
        /// <summary>
        /// Both structure paths sit directly under the root, for example
        /// "/TransformarCondicional/estructura_entrada", with no configuracion step.
        /// </summary>
        public const string RutaEstructuraEntrada = RutaNodoRaiz + "/" + NodoEstructuraEntrada;
        public const string RutaEstructuraSalida = RutaNodoRaiz + "/" + NodoEstructuraSalida;
        /// <summary>
        /// Gives "/TransformarCondicional/configuracion/condiciones". The condicion elements and
        /// everything beneath them have names but no path constant.
        /// </summary>
        public const string RutaCondiciones = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoCondiciones;
    }
}
