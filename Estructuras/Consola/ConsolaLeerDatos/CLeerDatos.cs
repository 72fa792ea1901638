/*
 * Holds the string keys under which the read settings are stored in the properties class, and the
 * XML node names and absolute paths used to read those settings from the configuration file. Input
 * and output sit directly under the root node, while delimiter, header and output structure sit
 * under a configuration node.
 */
namespace Estructuras.Consola.ConsolaLeerDatos
{
    public static class CLeerDatos
    {
        #region PLeerDatos
        public const string Entrada = "Entrada";
        public const string Salida = "Salida";
        public const string Delimitador = "Delimitador";
        public const string Cabecera = "Cabecera";
        public const string EstructuraSalida = "EstructuraSalida";
        #endregion

        #region XML
        public const string NodoRaiz = "LeerDatos";
        public const string NodoEntrada = "entrada";
        public const string NodoSalida = "salida";
        public const string NodoConfiguracion = "configuracion";
        public const string NodoDelimitador = "delimitador";
        public const string NodoCabecera = "cabecera";
        public const string NodoEstructuraSalida = "estructura_salida";

        public const string RutaNodoRaiz = "/"+NodoRaiz;
        public const string RutaEntrada = RutaNodoRaiz + "/" + NodoEntrada;
        public const string RutaSalida = RutaNodoRaiz + "/" + NodoSalida;
        /// <summary>
        /// Example: this concatenates at compile time to "/LeerDatos/configuracion/delimitador".
        /// </summary>
        public const string RutaDelimitador = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoDelimitador;
        public const string RutaCabecera = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoCabecera;
        public const string RutaEstructuraSalida = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoEstructuraSalida;
        #endregion
    }
}
