namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    /// <summary>
    /// Names and paths for the BDSql settings file. It has an input side plus a type, a connection
    /// string and the path of an SQL file, all three under "configuracion". For example,
    /// RutaFicheroSQL is "/BDSql/configuracion/fichero_sql". The statements come from that file
    /// rather than from an element in the settings file.
    /// </summary>
    public static class CBDSql
    {
        /// <summary>
        /// Constantes del Input
        /// </summary>
        public const string Entrada = "Entrada";
        /// <summary>
        /// Constantes de la EstructuraEntrada
        /// </summary>
        public const string EstructuraEntrada = "EstructuraEntrada";

        /// <summary>
        /// La cadena de conexion a la BD
        /// </summary>
        public const string CadenaConexion = "CadenaConexion";
        /// <summary>
        /// El fichero SQL que se va a ejecutar
        /// </summary>
        public const string FicheroSQL = "FicheroSQL";
        /// <summary>
        /// Tipo de BD a la que se va a conectar
        /// </summary>
        public const string TipoBD = "TipoBD";

        /// <summary>
        /// Raiz del fichero de configuracion
        /// </summary>
        public const string NodoRaiz = "BDSql";
        /// <summary>
        /// The nodo entrada
        /// </summary>
        public const string NodoEntrada = "entrada";
        /// <summary>
        /// The nodo estructura entrada
        /// </summary>
        public const string NodoEstructuraEntrada = "estructura_entrada";

        /// <summary>
        /// The nodo configuracion
        /// </summary>
        public const string NodoConfiguracion = "configuracion";
        /// <summary>
        /// The nodo tipo
        /// </summary>
        public const string NodoTipoBD = "tipo";
        /// <summary>
        /// The nodo cadena conexion
        /// </summary>
        public const string NodoCadenaConexion = "cadena_conexion";
        /// <summary>
        /// The nodo fichero SQL
        /// </summary>
        public const string NodoFicheroSQL = "fichero_sql";

        /// <summary>
        /// The ruta nodo raiz
        /// </summary>
        public const string RutaNodoRaiz = @"/" + NodoRaiz;
        /// <summary>
        /// The ruta entrada
        /// </summary>
        public const string RutaEntrada = @"/" + NodoRaiz + @"/" + NodoEntrada;
        /// <summary>
        /// The ruta estructura entrada
        /// </summary>
        public const string RutaEstructuraEntrada = @"/" + NodoRaiz + @"/" + NodoEstructuraEntrada;

        /// <summary>
        /// The ruta tipo BD
        /// </summary>
        public const string RutaTipoBD = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoTipoBD;
        /// <summary>
        /// The ruta cadena conexion
        /// </summary>
        public const string RutaCadenaConexion = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoCadenaConexion;
        /// <summary>
        /// The ruta fichero SQL
        /// </summary>
        public const string RutaFicheroSQL = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoFicheroSQL;

    }
}
