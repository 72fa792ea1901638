namespace Estructuras.Comunes
{
    /// <summary>
    /// Constantes para indicar el tipo de base de datos
    /// </summary>
    public enum TipoBaseDatos
    {
        /// <summary>
        /// Member names match the TipoBD string constants, so renaming either breaks matching.
        /// </summary>
        ODBC,
        Oracle,
        SQLServer,
    }
}
