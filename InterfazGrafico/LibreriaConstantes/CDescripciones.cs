/*
 * Holds one descriptive text per component as a compile-time constant. The member names match
 * those in the component display-name and configuration-file classes, so a component can be
 * matched across the three classes by member name. Nothing in these classes enforces that pairing,
 * so adding a component means adding a member to each of them.
 */
namespace InterfazGrafico.LibreriaConstantes
{
    /// <summary>
    /// Descripciones para cada componente
    /// </summary>
    public static class CDescripciones
    {
        /// <summary>
        /// The texts are plain Spanish sentences without trailing punctuation; only ComponerDatos
        /// carries line breaks.
        /// </summary>
        public const string LeerDatos = "Lee datos en formato delimitado y los devuelve con el formato fijo indicado";

        public const string ActualizarDatos = "Actualiza los datos de un fichero usando otros como tablas";

        public const string AdaptarEstructura = "Adapta la estructura de un fichero de datos a otra especificada";

        public const string AnalizarDatos = "Analiza los datos del fichero de entrada clasificándolos según las propiedades de cada dato";

        public const string BuscarDuplicados = "Busca registros duplicados en base a una serie de reglas";

        /// <summary>
        /// Embedded newlines and tabs lay out a sample of the XML the fixed-format data is turned
        /// into: a datos root holding one registro element per record, each with one child element
        /// per field, named after the field.
        /// </summary>
        public const string ComponerDatos = "Aplica una transformacion XSL a los datos en formato fijo, que previamente son transformado al formato XML:\n<datos>\n\t<registro>\n\t\t<campo1>ValorCampo1</campo1>\n\t\t<campo2>ValorCampo2</campo2>\n\t\t...\n\t</registro>\n\t<registro>\n\t\t<campo1>ValorCampo1</campo1>\n\t\t<campo2>ValorCampo2</campo2>\n\t\t...\n\t</registro>\n\t...\n</datos>\n";

        public const string CrearEstadisticas = "Crea estadísticas de los datos en empleando criterios SQL de selección";

        public const string EjecutarAplicacion = "Ejecuta una aplicación externa con los parámetros deseados";

        public const string EscribirDatos = "Lee datos en formato fijo y los escribe en un fichero en formato delimitado";

        public const string EscribirDatosXML = "Lee datos en formato fijo y los escribe en un fichero en formato XML";

        public const string EstandarizarDuplicados = "Estandariza el contenido de unos registros seleccionados en base al contenido de otro campo";

        public const string LeerDatosXML = "Lee datos en formato XML y los devuelve con el formato fijo indicado";

        public const string OrdenarDatos = "Ordena los datos de entrada usando como claves los campos seleccionados";

        public const string SeleccionarDatos = "Selecciona aquellos registros que cumplen las especificaciones solicitadas";

        public const string SeleccionarDuplicados = "Selecciona aquellos registros de un grupo de registros duplicados que cumplen las especificaciones solicitadas";

        public const string TransformarDatos = "Transforma los datos de entrada empleando las transformaciones definidas";
        
        public const string TransformarCondicional = "Realiza comprobaciones y en base a los resultados transforma los datos de entrada empleando las transformaciones definidas";

        public const string UnirDatos = "Une varios ficheros de entrada en un unico fichero de salida";

        public const string BuscarDuplicadosConTabla = "Busca registros duplicados en base a una serie de reglas usando una tabla como referencia";

        public const string BDModificar = "Lanza una sentencia SQL por cada registro a la entrada";

        public const string BDSeleccionar = "Realiza una consulta SQL y envía los resultados a la salida";

        public const string BDSQL = "Ejecuta un script SQL por cada registro a la entrada";

    }
}
