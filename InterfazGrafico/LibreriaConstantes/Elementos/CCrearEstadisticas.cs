namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    /// <summary>
    /// Names and paths for the CrearEstadisticas settings file. The statistics options sit under
    /// "configuracion", for example "/CrearEstadisticas/configuracion/sobrescribir_estadistica".
    /// NodoNombreEstadisticas is the singular "nombre_estadistica", and its path constant is
    /// RutaNombreEstadistica, so the plural and singular forms in the names do not line up.
    /// "nombre_estadistica" is also the element name used inside each Estadistica entry in
    /// CDefinicionEstadisticas.
    /// </summary>
    public static class CCrearEstadisticas
    {
        /// <summary>
        /// Constantes del Input
        /// </summary>
        public const string Entrada = "Entrada";
        /// <summary>
        /// Constantes del Output
        /// </summary>
        public const string Salida = "Salida";
        /// <summary>
        /// Constantes de la EstructuraEntrada
        /// </summary>
        public const string EstructuraEntrada = "EstructuraEntrada";
        /// <summary>
        /// Constantes de la EstructuraSalida
        /// </summary>
        public const string EstructuraSalida = "EstructuraSalida";

        /// <summary>
        /// The fichero estadisticas
        /// </summary>
        public const string FicheroEstadisticas = "FicheroEstadisticas";
        /// <summary>
        /// The salida estadisticas
        /// </summary>
        public const string SalidaEstadisticas = "SalidaEstadisticas";
        /// <summary>
        /// The nombre estadisticas
        /// </summary>
        public const string NombreEstadisticas = "NombreEstadisticas";
        /// <summary>
        /// The sobrescribir estadistica
        /// </summary>
        public const string SobrescribirEstadistica = "SobrescribirEstadistica";

        /// <summary>
        /// Raiz del fichero de configuracion
        /// </summary>
        public const string NodoRaiz = "CrearEstadisticas";
        /// <summary>
        /// The nodo entrada
        /// </summary>
        public const string NodoEntrada = "entrada";
        /// <summary>
        /// The nodo salida
        /// </summary>
        public const string NodoSalida = "salida";
        /// <summary>
        /// The nodo estructura entrada
        /// </summary>
        public const string NodoEstructuraEntrada = "estructura_entrada";
        /// <summary>
        /// The nodo estructura salida
        /// </summary>
        public const string NodoEstructuraSalida = "estructura_salida";

        /// <summary>
        /// The nodo configuracion
        /// </summary>
        public const string NodoConfiguracion = "configuracion";
        /// <summary>
        /// The nodo fichero estadisticas
        /// </summary>
        public const string NodoFicheroEstadisticas = "fichero_estadisticas";
        /// <summary>
        /// The nodo salida estadisticas
        /// </summary>
        public const string NodoSalidaEstadisticas = "salida_estadisticas";
        /// <summary>
        /// The nodo nombre estadisticas
        /// </summary>
        public const string NodoNombreEstadisticas = "nombre_estadistica";
        /// <summary>
        /// The nodo sobrescribir estadistica
        /// </summary>
        public const string NodoSobrescribirEstadistica = "sobrescribir_estadistica";

        /// <summary>
        /// The ruta nodo raiz
        /// </summary>
        public const string RutaNodoRaiz = @"/" + NodoRaiz;
        /// <summary>
        /// The ruta entrada
        /// </summary>
        public const string RutaEntrada = @"/" + NodoRaiz + @"/" + NodoEntrada;
        /// <summary>
        /// The ruta salida
        /// </summary>
        public const string RutaSalida = @"/" + NodoRaiz + @"/" + NodoSalida;
        /// <summary>
        /// The ruta estructura entrada
        /// </summary>
        public const string RutaEstructuraEntrada = @"/" + NodoRaiz + @"/" + NodoEstructuraEntrada;
        /// <summary>
        /// The ruta estructura salida
        /// </summary>
        public const string RutaEstructuraSalida = @"/" + NodoRaiz + @"/" + NodoEstructuraSalida;

        /// <summary>
        /// The ruta fichero estadisticas
        /// </summary>
        public const string RutaFicheroEstadisticas = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoFicheroEstadisticas;
        /// <summary>
        /// The ruta salida estadisticas
        /// </summary>
        public const string RutaSalidaEstadisticas = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoSalidaEstadisticas;
        /// <summary>
        /// The ruta nombre estadistica
        /// </summary>
        public const string RutaNombreEstadistica = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoNombreEstadisticas;
        /// <summary>
        /// The ruta sobrescribir estadistica
        /// </summary>
        public const string RutaSobrescribirEstadistica = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoSobrescribirEstadistica;
    }
}
