/*
 * Maps each component to the file name of its configuration. Every value already ends in .cfg, the
 * same text as the configuration extension in the project folder constants. The names are lower
 * case with underscores and mostly follow the member name, though some shorten or reword it.
 */
namespace InterfazGrafico.LibreriaConstantes
{
    /// <summary>
    /// Ficheros que contienen la configuración de cada componente
    /// </summary>
    public static class CFicherosConfiguracion
    {
        public const string LeerDatos = "leer_datos.cfg";

        public const string ActualizarDatos = "actualizar_datos.cfg";

        public const string AnalizarDatos = "analizar_datos.cfg";

        public const string AdaptarEstructura = "adaptar_estructura.cfg";

        public const string BuscarDuplicados = "buscar_duplicados.cfg";

        public const string ComponerDatos = "componer_datos.cfg";

        public const string CrearEstadisticas = "crear_estadisticas.cfg";

        public const string EjecutarAplicacion = "ejecutar_aplicacion.cfg";

        public const string EscribirDatos = "escribir_datos.cfg";

        public const string EscribirDatosXML = "escribir_datos_xml.cfg";

        public const string EstandarizarDuplicados = "estandarizar_duplicados.cfg";

        public const string LeerDatosXML = "leer_datos_xml.cfg";

        public const string OrdenarDatos = "ordenar_datos.cfg";

        public const string SeleccionarDatos = "seleccionar_datos.cfg";

        public const string SeleccionarDuplicados = "seleccionar_duplicados.cfg";

        public const string TransformarDatos = "transformar_datos.cfg";
        
        public const string TransformarCondicional = "transformar_condicional.cfg";

        public const string UnirDatos = "unir_datos.cfg";

        /// <summary>
        /// The file name shortens the member name and drops con, so it cannot be derived
        /// mechanically from the member name.
        /// </summary>
        public const string BuscarDuplicadosConTabla = "buscar_duplicados_tabla.cfg";

        /// <summary>
        /// The database components use a basedatos_ prefix rather than the BD of their member
        /// names.
        /// </summary>
        public const string BDModificar = "basedatos_modificar.cfg";

        public const string BDSeleccionar = "basedatos_seleccionar.cfg";

        public const string BDSQL = "basedatos_sql.cfg";

    }
}
