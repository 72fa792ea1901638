namespace Estructuras.Consola.ConsolaCrearEstadisticas
{
    /// <summary>
    /// Clase que almacena las constantes generales de la componente para crear
    /// estadísticas
    /// </summary>
    public static class CCrearEstadisticas
    {
        //Declaración de constantes de las propiedades de la aplicación        
        /// <summary>
        /// Campo del fichero de configuración donde se especifica el origen de datos del fichero de entrada
        /// </summary>
        public const string Entrada="Entrada";
        /// <summary>
        /// Campo del fichero de configuración donde se especifica el destino de datos del fichero de salida
        /// </summary>
        public const string Salida="Salida";
        /// <summary>
        /// Campo del fichero de configuración donde se especifica el fichero de estructura de entrada
        /// </summary>
        public const string EstructuraEntrada = "EstructuraEntrada";
        /// <summary>
        /// Campo del fichero de configuración donde se especifica el fichero de estructura de salida
        /// </summary>
        public const string EstructuraSalida = "EstructuraSalida";
        /// <summary>
        /// Campo del fichero de configuración donde se especifica el fichero de definición de las estadísticas
        /// </summary>
        public const string FicheroEstadisticas = "FicheroEstadisticas";
        /// <summary>
        /// Campo del fichero de configuración donde se especifica dónde se escribirán las estadísticas
        /// </summary>
        public const string SalidaEstadisticas = "SalidaEstadisticas";
        /// <summary>
        /// Campo del fichero de configuración donde se especifica el nombre de la estadística
        /// </summary>
        public const string NombreEstadisticas = "NombreEstadisticas";
        /// <summary>
        /// Campo del fichero de configuración donde se especifica si la estadística debe sobrescribirse
        /// </summary>
        public const string SobrescribirEstadistica = "SobrescribirEstadistica";

        /// <summary>
        /// Nodo raíz del fichero de configuración
        /// </summary>
        public const string NodoRaiz = "CrearEstadisticas";
        /// <summary>
        /// Nodo donde se encuentra el parámetro de la ruta del fichero de entrada
        /// </summary>
        public const string NodoEntrada = "entrada";
        /// <summary>
        /// Nodo donde se encuentra el parámetro de la ruta del fichero de salida
        /// </summary>
        public const string NodoSalida = "salida";
        /// <summary>
        /// Nodo donde se encuentra el parámetro del fichero de estructura de entrada
        /// </summary>
        public const string NodoEstructuraEntrada = "estructura_entrada";
        /// <summary>
        /// Nodo donde se encuentra el parámetro del fichero de estructura de salida
        /// </summary>
        public const string NodoEstructuraSalida = "estructura_salida";
        /// <summary>
        /// Nodo donde se encuentran los parámetros de configuración de la estadística
        /// </summary>
        public const string NodoConfiguracion = "configuracion";
        /// <summary>
        /// Nodo donde se encuentra el parámetro del fichero de definición de las estadísticas
        /// </summary>
        public const string NodoFicheroEstadisticas = "fichero_estadisticas";
        /// <summary>
        /// Nodo donde se encuentra el parámetro de la salida de las estadísticas
        /// </summary>
        public const string NodoSalidaEstadisticas = "salida_estadisticas";
        /// <summary>
        /// Nodo donde se encuentra el parámetro del nombre de la estadística
        /// </summary>
        public const string NodoNombreEstadisticas = "nombre_estadistica";
        /// <summary>
        /// Nodo donde se encuentra el parámetro que indica si se sobrescribe la estadística
        /// </summary>
        public const string NodoSobrescribirEstadistica = "sobrescribir_estadistica";
        /// <summary>
        /// Ruta del Nodo raíz del fichero XML
        /// </summary>
        public const string RutaNodoRaiz = "/" + NodoRaiz;
        /// <summary>
        /// Ruta del Nodo raíz del fichero XML con el parámetro de la ruta del fichero de entrada
        /// </summary>
        public const string RutaEntrada = RutaNodoRaiz + "/" + NodoEntrada;
        /// <summary>
        /// Ruta del Nodo raíz del fichero XML con el parámetro de la ruta del fichero de salida
        /// </summary>
        public const string RutaSalida = RutaNodoRaiz + "/" + NodoSalida;
        /// <summary>
        /// Ruta en el fichero XML del parámetro del fichero de estructura de entrada
        /// </summary>
        public const string RutaEstructuraEntrada = RutaNodoRaiz + "/" + NodoEstructuraEntrada;
        /// <summary>
        /// Ruta en el fichero XML del parámetro del fichero de estructura de salida
        /// </summary>
        public const string RutaEstructuraSalida = RutaNodoRaiz + "/" + NodoEstructuraSalida;
        /// <summary>
        /// Ruta en el fichero XML del parámetro del fichero de definición de las estadísticas
        /// </summary>
        public const string RutaFicheroEstadisticas = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoFicheroEstadisticas;
        /// <summary>
        /// Ruta en el fichero XML del parámetro de la salida de las estadísticas
        /// </summary>
        public const string RutaSalidaEstadisticas = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoSalidaEstadisticas;

       /// <summary>
       /// Ruta en el fichero XML del parámetro del nombre de la estadística
       /// </summary>
        public const string RutaNombreEstadistica = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoNombreEstadisticas;
        /// <summary>
        /// Ruta en el fichero XML del parámetro que indica si se sobrescribe la estadística
        /// </summary>
        public const string RutaSobrescribirEstadistica = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoSobrescribirEstadistica;

        /// <summary>
        /// Nodo de definición de las estadísticas a realizar
        /// </summary>
        public const string NodoEstadisticas = "Estadisticas";
        /// <summary>
        /// Nodo donde se almacena el nombre de la estadística
        /// </summary>
        public const string NodoEstadisticaNombre = "nombre_estadistica";
        /// <summary>
        /// Nodo donde se almacena la regla para generar la estadística
        /// </summary>
        public const string NodoEstadisticaRegla = "regla_estadistica";
        /// <summary>
        /// Ruta del Nodo raíz de la definición de las estadísticas en el fichero XML
        /// </summary>
        public const string RutaNodoRaizEstadísticas = "/" + NodoEstadisticas;
    }
}
