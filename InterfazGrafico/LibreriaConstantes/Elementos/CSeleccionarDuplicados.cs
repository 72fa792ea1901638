/*
 * Holds the node names of a document rooted at SeleccionarDuplicados and absolute paths composed
 * from them, so a renamed node updates every path that uses it. The capitalized constants are a
 * separate set of names from the lowercase node names. As const values, they are copied into every
 * assembly that references them, and those assemblies need rebuilding when a value changes.
 */
namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    public static class CSeleccionarDuplicados
    {
        /// <summary>
        /// These capitalized names never appear inside any Ruta path. Only the lowercase Nodo
        /// constants make up the paths.
        /// </summary>
        public const string Entrada = "Entrada";
        public const string Estructura = "Estructura";
        public const string CamposClave = "CamposClave";
        public const string Salidas = "Salidas";
        public const string CriteriosDuplicados = "CriteriosDuplicados";
        public const string ParametrosCriterios = "ParametrosCriterios";
        public const string CampoVentana = "CampoVentana";
        public const string CampoSecuencia = "CampoSecuencia";
        public const string NodoRaiz = "SeleccionarDuplicados";
        public const string NodoEntrada = "entrada";
        public const string NodoEstructura = "estructura";
        public const string NodoConfiguracion = "configuracion";
        public const string NodoClaves = "claves";
        /// <summary>
        /// Only the claves container has a path. Its clave children have a name but no path of
        /// their own.
        /// </summary>
        public const string NodoClavesClave = "clave";
        public const string NodoSalidas = "salidas";
        public const string NodoSalida = "salida";
        public const string NodoSalidaDatos = "datos";
        public const string NodoSalidaDuplicados = "duplicados";
        public const string NodoSalidaParametro = "parametro";
        public const string NodoCampoVentana = "campo_ventana";
        public const string NodoCampoSecuencia = "campo_secuencia";
        public const string RutaNodoRaiz = "/" + NodoRaiz;
        public const string RutaEntrada = RutaNodoRaiz + "/" + NodoEntrada;
        public const string RutaEstructura = RutaNodoRaiz + "/" + NodoEstructura;
        public const string RutaClaves = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoClaves;
        public const string RutaSalidas = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoSalidas;
        /// <summary>
        /// Passes through configuracion, as RutaClaves and RutaSalidas do, giving
        /// "/SeleccionarDuplicados/configuracion/campo_ventana". RutaEntrada and RutaEstructura
        /// instead hang directly under the root.
        /// </summary>
        public const string RutaVentana = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoCampoVentana;
        public const string RutaSecuencia = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoCampoSecuencia;
    }
}
