namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    /// <summary>
    /// Names and paths for the ActualizarDatos settings file. The first group are keys ("Entrada",
    /// "ListaTablasDatos" and so on), the Nodo values are XML element names, and the Ruta values
    /// are absolute XPath strings built by concatenating them. Because every member is const, the
    /// paths are joined at compile time. Assemblies that use them keep the old text until they are
    /// rebuilt after a change. The tables sit one level deeper than the inputs: RutaTablas is
    /// "/ActualizarDatos/configuracion/tablas", while RutaEntrada is "/ActualizarDatos/entrada".
    /// Each table entry is a "tabla" element whose children are named by the NodoTablas constants.
    /// Only the element names for these children are given, so they are read relative to each
    /// "tabla" node. SeparadorListado is ';', which means a list value such as "id;codigo" splits
    /// into two fields. A field name that contains ';' cannot be stored in such a list.
    /// </summary>
    public static class CActualizarDatos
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
        /// The lista tablas datos
        /// </summary>
        public const string ListaTablasDatos = "ListaTablasDatos";
        /// <summary>
        /// The lista tablas estructuras
        /// </summary>
        public const string ListaTablasEstructuras = "ListaTablasEstructuras";
        /// <summary>
        /// The lista tablas campos clave tablas
        /// </summary>
        public const string ListaTablasCamposClaveTablas = "ListaTablasCamposClaveTablas";
        /// <summary>
        /// The lista tablas campos clave maestro
        /// </summary>
        public const string ListaTablasCamposClaveMaestro = "ListaTablasCamposClaveMaestro";
        /// <summary>
        /// The lista tablas campos fuente tablas
        /// </summary>
        public const string ListaTablasCamposFuenteTablas = "ListaTablasCamposFuenteTablas";
        /// <summary>
        /// The lista tablas campos destino maestro
        /// </summary>
        public const string ListaTablasCamposDestinoMaestro = "ListaTablasCamposDestinoMaestro";


        /// <summary>
        /// Raiz del fichero de configuracion
        /// </summary>
        public const string NodoRaiz = "ActualizarDatos";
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
        /// The nodo tablas
        /// </summary>
        public const string NodoTablas = "tablas";
        /// <summary>
        /// The nodo tabla
        /// </summary>
        public const string NodoTabla = "tabla";
        /// <summary>
        /// The nodo tablas datos
        /// </summary>
        public const string NodoTablasDatos = "datos";
        /// <summary>
        /// The nodo tablas estructuras
        /// </summary>
        public const string NodoTablasEstructuras = "estructura";
        /// <summary>
        /// The nodo tablas campos clave tabla
        /// </summary>
        public const string NodoTablasCamposClaveTabla = "campos_clave";
        /// <summary>
        /// The nodo tablas campos clave maestro
        /// </summary>
        public const string NodoTablasCamposClaveMaestro = "campos_clave_maestro";
        /// <summary>
        /// The nodo tablas campos fuente tabla
        /// </summary>
        public const string NodoTablasCamposFuenteTabla = "campos_fuente";
        /// <summary>
        /// The nodo tablas campos destino maestro
        /// </summary>
        public const string NodoTablasCamposDestinoMaestro = "campos_maestro_destino";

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
        /// The ruta tablas
        /// </summary>
        public const string RutaTablas = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoTablas;

        /// <summary>
        /// The separador listado
        /// </summary>
        public const char SeparadorListado = ';';
    }
}
