namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    /// <summary>
    /// Names and paths for the BDModificacion settings file. The root element is "BDModificacion"
    /// even though the class is named BDModificar, so saved files must use that spelling. This step
    /// has only an input side. The database options live under "configuracion", for example
    /// RutaFrecuenciaCommit is "/BDModificacion/configuracion/commit". The connection string is
    /// read from that element and stored as text in the settings file.
    /// </summary>
    public static class CBDModificar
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
        /// Nombre de la tabla a modificar
        /// </summary>
        public const string Tabla = "Tabla";
        /// <summary>
        /// Sentencia a ejecutar contra la BD
        /// </summary>
        public const string Sentencia = "Sentencia";
        /// <summary>
        /// Frecuencia con la que se hara el comit de los datos
        /// </summary>
        public const string FrecuenciaCommit = "FrecuenciaCommit";
        /// <summary>
        /// Tipo de BD contra la que vamos a modificar
        /// </summary>
        public const string TipoBD = "TipoBD";

        /// <summary>
        /// Raiz del fichero de configuracion
        /// </summary>
        public const string NodoRaiz = "BDModificacion";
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
        /// The nodo tabla
        /// </summary>
        public const string NodoTabla = "tabla";
        /// <summary>
        /// The nodo sentencia
        /// </summary>
        public const string NodoSentencia = "sentencia";
        /// <summary>
        /// The nodo frecuencia commit
        /// </summary>
        public const string NodoFrecuenciaCommit = "commit";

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
        /// The ruta tabla
        /// </summary>
        public const string RutaTabla = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoTabla;
        /// <summary>
        /// The ruta sentencia
        /// </summary>
        public const string RutaSentencia = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoSentencia;
        /// <summary>
        /// The ruta frecuencia commit
        /// </summary>
        public const string RutaFrecuenciaCommit = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoFrecuenciaCommit;

    }
}
