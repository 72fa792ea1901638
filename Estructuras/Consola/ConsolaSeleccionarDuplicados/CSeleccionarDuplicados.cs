/*
 * Holds the string constants shared by the duplicate-selection console program. The first group is
 * the property keys under which PSeleccionarDuplicados stores each setting. The second group is
 * the XML element names, and the absolute paths used to read those settings from the configuration
 * file. The paths are built from the node names at compile time, so renaming a node constant
 * changes every path built from it.
 */
namespace Estructuras.Consola.ConsolaSeleccionarDuplicados
{
    public static class CSeleccionarDuplicados
    {
        #region parámetros

        /// <summary>
        /// Each key must be distinct, because a property getter and setter both address the stored
        /// value by this key. Two settings sharing a key would read and write the same value.
        /// </summary>
        public const string Entrada = "Entrada";
        public const string Estructura = "Estructura";
        public const string CamposClave = "CamposClave";
        public const string Salidas = "Salidas";
        public const string CriteriosDuplicados = "CriteriosDuplicados";
        public const string ParametrosCriterios = "ParametrosCriterios";
        public const string CampoVentana = "CampoVentana";
        public const string CampoSecuencia = "CampoSecuencia";

        #endregion parámetros

        #region XML

        #region Nodos

        public const string NodoRaiz = "SeleccionarDuplicados";
        /// <summary>
        /// entrada and estructura sit directly under the root element. claves, salidas,
        /// campo_ventana and campo_secuencia sit under configuracion, as the paths below show.
        /// </summary>
        public const string NodoEntrada = "entrada";
        public const string NodoEstructura = "estructura";
        public const string NodoConfiguracion = "configuracion";
        public const string NodoClaves = "claves";
        public const string NodoClavesClave = "clave";
        public const string NodoSalidas = "salidas";
        public const string NodoSalida = "salida";
        public const string NodoSalidaDatos = "datos";
        /// <summary>
        /// datos, duplicados and parametro are read relative to each child of salidas, with a "./"
        /// prefix added in PSeleccionarDuplicados.leer.
        /// </summary>
        public const string NodoSalidaDuplicados = "duplicados";
        public const string NodoSalidaParametro = "parametro";
        public const string NodoCampoVentana = "campo_ventana";
        public const string NodoCampoSecuencia = "campo_secuencia";

        #endregion Nodos

        #region Rutas

        /// <summary>
        /// Each path is a constant concatenation. For example, RutaClaves evaluates to
        /// "/SeleccionarDuplicados/configuracion/claves".
        /// </summary>
        public const string RutaNodoRaiz = "/" + NodoRaiz;
        public const string RutaEntrada = RutaNodoRaiz + "/" + NodoEntrada;
        public const string RutaEstructura = RutaNodoRaiz + "/" + NodoEstructura;
        public const string RutaClaves = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoClaves;
        public const string RutaSalidas = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoSalidas;
        public const string RutaVentana = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoCampoVentana;
        public const string RutaSecuencia = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoCampoSecuencia;

        #endregion Rutas

        #endregion XML
    }
}
