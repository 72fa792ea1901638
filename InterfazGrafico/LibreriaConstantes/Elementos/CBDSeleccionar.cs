namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    /// <summary>
    /// Names and paths for the BDSeleccionar settings file. This is the counterpart of
    /// BDModificacion and has only an output side: "salida" and "estructura_salida" sit directly
    /// under the root. The type, connection string and statement sit under "configuracion", for
    /// example "/BDSeleccionar/configuracion/sentencia". There is no table or commit element here.
    /// </summary>
    public static class CBDSeleccionar
    {
        /// <summary>
        /// Constantes del Output
        /// </summary>
        public const string Salida = "Salida";
        /// <summary>
        /// Constantes de la EstructuraSalida
        /// </summary>
        public const string EstructuraSalida = "EstructuraSalida";

        /// <summary>
        /// La cadena de conexion a la BD
        /// </summary>
        public const string CadenaConexion = "CadenaConexion";
        /// <summary>
        /// Sentencia a ejecutar contra la BD
        /// </summary>
        public const string Sentencia = "Sentencia";
        /// <summary>
        /// Tipo de BD contra la que vamos a seleccionar
        /// </summary>
        public const string TipoBD = "TipoBD";
        /// <summary>
        /// Raiz del fichero de configuracion
        /// </summary>
        public const string NodoRaiz = "BDSeleccionar";
        /// <summary>
        /// The nodo salida
        /// </summary>
        public const string NodoSalida = "salida";
        /// <summary>
        /// The nodo estructura salida
        /// </summary>
        public const string NodoEstructuraSalida = "estructura_salida";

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
        /// The nodo sentencia
        /// </summary>
        public const string NodoSentencia = "sentencia";

        /// <summary>
        /// The ruta nodo raiz
        /// </summary>
        public const string RutaNodoRaiz = @"/" + NodoRaiz;
        /// <summary>
        /// The ruta salida
        /// </summary>
        public const string RutaSalida = @"/" + NodoRaiz + @"/" + NodoSalida;
        /// <summary>
        /// The ruta estructura salida
        /// </summary>
        public const string RutaEstructuraSalida = @"/" + NodoRaiz + @"/" + NodoEstructuraSalida;

        /// <summary>
        /// The ruta tipo BD
        /// </summary>
        public const string RutaTipoBD = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoTipoBD;
        /// <summary>
        /// The ruta cadena conexion
        /// </summary>
        public const string RutaCadenaConexion = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoCadenaConexion;
        /// <summary>
        /// The ruta sentencia
        /// </summary>
        public const string RutaSentencia = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoSentencia;
    }
}
