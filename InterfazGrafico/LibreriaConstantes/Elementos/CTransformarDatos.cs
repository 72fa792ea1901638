/*
 * Holds the node names and absolute paths for a document rooted at TransformarDatos. Its function
 * entries each name a function, a destination field, a source field and parameters. Two further
 * settings hold a sequence field and a current-date field. Paths are composed from the Nodo
 * constants, so renaming a node changes every path that includes it. As const values, they are
 * embedded in referencing assemblies at compile time.
 */
namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    public static class CTransformarDatos
    {
        public const string Entrada = "Entrada";
        public const string Salida = "Salida";
        public const string EstructuraEntrada = "EstructuraEntrada";
        public const string EstructuraSalida = "EstructuraSalida";
        public const string Funciones = "Funciones";
        public const string CamposDestino = "CamposDestino";
        public const string CamposOrigen = "CamposOrigen";
        public const string Parametros = "Parametros";
        public const string CampoSecuencia = "CampoSecuencia";
        /// <summary>
        /// The key is CampoFecha, but the matching node name is campo_fecha_actual, and its path
        /// constant is RutaFechaActual.
        /// </summary>
        public const string CampoFecha = "CampoFecha";
        public const string NodoRaiz = "TransformarDatos";
        public const string NodoEntrada = "entrada";
        public const string NodoSalida = "salida";
        public const string NodoEstructuraEntrada = "estructura_entrada";
        public const string NodoEstructuraSalida = "estructura_salida";
        public const string NodoConfiguracion = "configuracion";
        public const string NodoFunciones = "funciones";
        public const string NodoFuncionesFuncion = "funcion";
        /// <summary>
        /// Shares the value "funcion" with NodoFuncionesFuncion, yet it is a separate constant, so
        /// renaming one does not rename the other.
        /// </summary>
        public const string NodoFuncionesFuncionFuncion = "funcion";
        public const string NodoFuncionesFuncionDestino = "campo_destino";
        public const string NodoFuncionesFuncionOrigen = "campo_origen";
        public const string NodoFuncionesFuncionParametros = "parametros";
        public const string NodoFuncionesFuncionParametrosParametro = "parametro";
        public const string NodoSecuencia = "campo_secuencia";
        public const string NodoFechaActual = "campo_fecha_actual";
        public const string RutaNodoRaiz = "/" + NodoRaiz;
        public const string RutaEntrada = RutaNodoRaiz + "/" + NodoEntrada;
        public const string RutaSalida = RutaNodoRaiz + "/" + NodoSalida;
        /// <summary>
        /// The input and output structure paths sit directly under the root, for example
        /// "/TransformarDatos/estructura_salida".
        /// </summary>
        public const string RutaEstructuraEntrada = RutaNodoRaiz + "/" + NodoEstructuraEntrada;
        public const string RutaEstructuraSalida = RutaNodoRaiz + "/" + NodoEstructuraSalida;
        public const string RutaFunciones = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoFunciones;
        public const string RutaSecuencia = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoSecuencia;
        /// <summary>
        /// Gives "/TransformarDatos/configuracion/campo_fecha_actual". Likewise, RutaSecuencia
        /// gives "/TransformarDatos/configuracion/campo_secuencia" and RutaFunciones ends in
        /// "/funciones".
        /// </summary>
        public const string RutaFechaActual = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoFechaActual;
    }
}
