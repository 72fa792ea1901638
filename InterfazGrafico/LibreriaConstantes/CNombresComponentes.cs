/*
 * Holds two names per component as compile-time constants: a display name with spaces between
 * words, and a console node name. The member names line up with those of the other component
 * constant classes, so the same key gives a component's display name, description and
 * configuration file.
 */
namespace InterfazGrafico.LibreriaConstantes
{
    /// <summary>
    /// Nombres de todos los componentes disponibles en V-Data
    /// </summary>
    public static class CNombresComponentes
    {
        public const string LeerDatos = "Leer Datos";

        public const string ActualizarDatos = "Actualizar Datos";

        public const string AnalizarDatos = "Analizar Datos";

        public const string AdaptarEstructura = "Adaptar Estructura";
        
        public const string BuscarDuplicados = "Buscar Duplicados";

        public const string ComponerDatos = "Componer Datos";

        /// <summary>
        /// Display names drop accents, for example Estadisticas and Aplicacion, unlike the accented
        /// description texts.
        /// </summary>
        public const string CrearEstadisticas = "Crear Estadisticas";

        public const string EjecutarAplicacion = "Ejecutar Aplicacion";

        public const string EscribirDatos = "Escribir Datos";

        public const string EscribirDatosXML = "Escribir Datos XML";

        public const string EstandarizarDuplicados = "Estandarizar Duplicados";

        public const string LeerDatosXML = "Leer Datos XML";

        public const string OrdenarDatos = "Ordenar Datos";

        public const string SeleccionarDatos = "Seleccionar Datos";

        public const string SeleccionarDuplicados = "Seleccionar Duplicados";

        public const string TransformarDatos = "Transformar Datos";

        public const string TransformarCondicional = "Transformar Condicional";
        
        public const string UnirDatos = "Unir Datos";

        /// <summary>
        /// This display name is abbreviated, unlike the others, which spell out every word.
        /// </summary>
        public const string BuscarDuplicadosConTabla = "Buscar Dup. Tabla";

        public const string BDModificar = "BaseDatos Modificar";

        public const string BDSeleccionar = "BaseDatos Seleccionar";

        public const string BDSQL = "BaseDatos SQL";

        //Nombres nodos Consolas
        public const string ConsolaLeerDatos = "ConsolaLeerDatos";
        /// <summary>
        /// Console node names mostly equal Consola plus the member name; for example,
        /// ActualizarDatos gives ConsolaActualizarDatos.
        /// </summary>
        public const string ConsolaActualizarDatos = "ConsolaActualizarDatos";
        public const string ConsolaAdaptarEstructura = "ConsolaAdaptarEstructura";
        public const string ConsolaAnalizarDatos = "ConsolaAnalizarDatos";
        public const string ConsolaBuscarDuplicados = "ConsolaBuscarDuplicados";
        public const string ConsolaComponerDatos = "ConsolaComponerDatos";
        public const string ConsolaCrearEstadisticas = "ConsolaCrearEstadisticas";
        public const string ConsolaEjecutarAplicacion = "ConsolaEjecutarAplicacion";
        public const string ConsolaEscribirDatos = "ConsolaEscribirDatos";
        public const string ConsolaEscribirDatosXML = "ConsolaEscribirDatosXML";
        public const string ConsolaEstandarizarDuplicados = "ConsolaEstandarizarDuplicados";
        public const string ConsolaLeerDatosXML = "ConsolaLeerDatosXML";
        public const string ConsolaOrdenarDatos = "ConsolaOrdenarDatos";
        public const string ConsolaSeleccionarDatos = "ConsolaSeleccionarDatos";
        public const string ConsolaSeleccionarDuplicados = "ConsolaSeleccionarDuplicados";
        public const string ConsolaTransformarDatos = "ConsolaTransformarDatos";
        public const string ConsolaTransformarCondicional = "ConsolaTransformarCondicional";
        public const string ConsolaUnirDatos = "ConsolaUnirDatos";
        public const string ConsolaBuscarDuplicadosConTabla = "ConsolaBuscarDuplicadosConTabla";
        /// <summary>
        /// The value breaks that pattern, ConsolaBDModificacion rather than ConsolaBDModificar, so
        /// code has to use this constant and cannot build the string from the member name.
        /// </summary>
        public const string ConsolaBDModificar = "ConsolaBDModificacion";
        /// <summary>
        /// Likewise, this value ends in Select, not Seleccionar.
        /// </summary>
        public const string ConsolaBDSeleccionar = "ConsolaBDSelect";
        public const string ConsolaBDSQL = "ConsolaBDSQL";
    }
}
