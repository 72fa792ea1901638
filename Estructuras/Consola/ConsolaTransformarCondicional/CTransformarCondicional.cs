/*
 * Holds the string constants for the conditional-transform console tool: property keys, XML
 * element names and absolute XML paths into its configuration file. The first group has the same
 * text as the keys PTransformarCondicional passes to its property store. The Nodo group names
 * elements of the configuration file. The Ruta group joins those names into the paths that
 * PTransformarCondicional.leer hands to LeerXml.
 */
namespace Estructuras.Consola.ConsolaTransformarCondicional
{
    public static class CTransformarCondicional
    {
        /// <summary>
        /// Property keys. Each value equals its constant's name, and PTransformarCondicional writes
        /// the same text as string literals, so renaming a key here has to be matched there for the
        /// properties to keep finding their values.
        /// </summary>
        public const string Entrada = "Entrada";
        public const string Salida = "Salida";
        public const string EstructuraEntrada = "EstructuraEntrada";
        public const string EstructuraSalida = "EstructuraSalida";
        public const string Condiciones = "Condiciones";
        public const string CamposCondiciones = "CamposCondiciones";
        public const string ParametrosCondiciones = "ParametrosCondiciones";
        public const string FuncionesVerdadero = "FuncionesVerdadero";
        public const string CamposDestinoVerdadero = "CamposDestinoVerdadero";
        public const string CamposOrigenVerdadero = "CamposOrigenVerdadero";
        public const string ParametrosVerdadero = "ParametrosVerdadero";
        public const string FuncionesFalso = "FuncionesFalso";
        public const string CamposDestinoFalso = "CamposDestinoFalso";
        public const string CamposOrigenFalso = "CamposOrigenFalso";
        public const string ParametrosFalso = "ParametrosFalso";

        /// <summary>
        /// Root element of the configuration document; every Ruta path below starts from it.
        /// </summary>
        public const string NodoRaiz = "TransformarCondicional";
        public const string NodoEntrada = "entrada";
        public const string NodoSalida = "salida";
        public const string NodoEstructuraEntrada = "estructura_entrada";
        public const string NodoEstructuraSalida = "estructura_salida";
        public const string NodoConfiguracion = "configuracion";
        public const string NodoCondiciones = "condiciones";
        /// <summary>
        /// Element names inside one condition node: its function name, field and parameter list,
        /// plus the funcion_verdadero and funcion_falso blocks. Each of those blocks carries its
        /// own funcion, campo_destino, campo_origen and parametros, which is why funcion,
        /// parametros and parametro appear twice.
        /// </summary>
        public const string NodoCondicionesCondicion = "condicion";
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

        /// <summary>
        /// Absolute paths are built by constant concatenation. For example, RutaEntrada is
        /// "/TransformarCondicional/entrada".
        /// </summary>
        public const string RutaNodoRaiz = "/" + CTransformarCondicional.NodoRaiz;
        public const string RutaEntrada = "/" + CTransformarCondicional.NodoRaiz + "/" + CTransformarCondicional.NodoEntrada;
        public const string RutaSalida = "/" + CTransformarCondicional.NodoRaiz + "/" + CTransformarCondicional.NodoSalida;
        public const string RutaEstructuraEntrada = "/" + CTransformarCondicional.NodoRaiz + "/" + CTransformarCondicional.NodoEstructuraEntrada;
        public const string RutaEstructuraSalida = "/" + CTransformarCondicional.NodoRaiz + "/" + CTransformarCondicional.NodoEstructuraSalida;
        /// <summary>
        /// Conditions sit one level deeper, at "/TransformarCondicional/configuracion/condiciones".
        /// leer indexes each condition from this base and resolves that condition's children
        /// relative to it.
        /// </summary>
        public const string RutaCondiciones = "/" + CTransformarCondicional.NodoRaiz + "/" + CTransformarCondicional.NodoConfiguracion + "/" + CTransformarCondicional.NodoCondiciones;
    }
}
