/*
 * Converts TipoBaseDatos values to their text names and back, so ODBC, Oracle and SQLServer
 * round-trip; any unrecognised value falls back to ODBC in both directions.
 */
namespace InterfazGrafico.LibreriaClases.Clases
{
    public static class ConversionesTipoBaseDatos
    {
        public static string ToString(TipoBaseDatos tipo)
        {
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

        public static TipoBaseDatos ToTipoBD(string tipo)
        {
            // Matching is exact and case-sensitive, so "oracle", an empty string or null all reach
            // the default and give ODBC.
            switch (tipo)
            {
                case "ODBC":
                    return TipoBaseDatos.ODBC;
                case "Oracle":
                    return TipoBaseDatos.Oracle;
                case "SQLServer":
                    return TipoBaseDatos.SQLServer;
                default:
                    return TipoBaseDatos.ODBC;
            }
        }
    }
}
