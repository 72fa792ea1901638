namespace Estructuras.Comunes
{
    /// <summary>
    /// Converts between TipoBaseDatos and the text identifiers "ODBC", "Oracle" and "SQLServer".
    /// </summary>
    public static class ConversionesTipoBaseDatos
    {
        /// <summary>
        /// Elemento static para convertir un tipo de base de datos en su cadena identificadora
        /// </summary>
        /// <param name="tipo">Tipo de base de datos</param>
        /// <returns>identificador del tipo de base de datos</returns>
        public static string ToString(TipoBaseDatos tipo)
        {
            // Any value outside the three named cases maps to "ODBC", so this method never throws.
            switch (tipo)
            {
                case TipoBaseDatos.ODBC:
                    return "ODBC";
                case TipoBaseDatos.Oracle:
                    return "Oracle";
                case TipoBaseDatos.SQLServer:
                    return "SQLServer";
                default:
                    return "ODBC";
            }
           
        }

        /// <summary>
        /// Métdoo estático para convertir en tipo de base de datos el identificador recibido como parámetro
        /// </summary>
        /// <param name="tipo">identificador del tipo de base de datos</param>
        /// <returns>tipo de base de datos</returns>
        public static TipoBaseDatos ToTipoBD(string tipo)
        {
            // Matching is exact and case-sensitive: "oracle" or null throws 10104. For the three
            // named values, ToTipoBD(ToString(x)) returns x.
            switch (tipo)
            {
                case "ODBC":
                    return TipoBaseDatos.ODBC;
                case "Oracle":
                    return TipoBaseDatos.Oracle;
                case "SQLServer":
                    return TipoBaseDatos.SQLServer;
            }
            throw new Excepcion("Error, el tipo de base de datos indicado no es válido: " + tipo, Constantes.CODIGO_ERROR_TIPO_BASE_DATOS_NO_DEFINIDO);
        }
    }
}
