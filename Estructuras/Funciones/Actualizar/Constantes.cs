/*
 * Error messages and numeric codes for the update routine, kept in matched pairs. Each message is
 * passed to `Excepcion` together with its code.
 */
namespace Estructuras.Funciones.Actualizar
{
    /// <summary>
    /// Each `Error...` text has a `CodigoError...` with the same suffix, and the two are always
    /// used together.
    /// </summary>
    public class Constantes
    {

        public const string ErrorNumeroTablasYGruposCamposClaveNoCoinciden =
                    "Error, el numero de tablas no coincide con el numero de grupos de campos clave en el maestro";

        public const string ErrorNumeroTablasYGruposCamposClaveNoCoincidenTabla =
                     "Error, el numero de tablas no coincide con el numero de grupos de campos clave de las tablas";

        public const string ErrorNumeroTablasYGruposCamposActualizarNoCoinciden =
                     "Error, el numero de tablas no coincide con el numero de grupos de campos a actualizar en el maestro";

        public const string ErrorNumeroTablasYGruposCamposFuenteNoCoincidenTabla =
                     "Error, el numero de tablas no coincide con el numero de grupos de campos fuente de las tablas";

        public const string ErrorLongitudRegistroYFormatoNoCoincidenMaestro =
                     "Error, la longitud del registro de entrada maestro y del formato no coinciden";

        public const string ErrorLongitudRegistroYFormatoNoCoincidenTabla =
                     "Error, la longitud del registro de entrada de la tabla y del formato no coinciden";

        public const string ErrorNumeroCamposClaveMaestroYTablaNoCoinciden =
                     "Error, el numero de campos clave en el maestro y en la tabla son diferentes";

        public const string ErrorNumeroCamposActualizarMaestroYTablaNoCoinciden =
                     "Error, el numero de campos a actualizar en el maestro no coincide con el numero de campos fuente de la tabla";

        /// <summary>
        /// The caller appends the name of the master field that failed to this text, which is why
        /// it ends with a colon and a space.
        /// </summary>
        public const string ErrorActualizarDatosMaestroCampo = "Error al actualizar los datos del maestro en el campo: ";

        /// <summary>
        /// The caller appends the message of an unexpected exception after the semicolon and space.
        /// </summary>
        public const string ErrorActualizarDatos = "Error al actualizar los datos; ";

        /// <summary>
        /// Codes run from 11000 to 11009. 11000 is the catch-all wrapper for unexpected exceptions,
        /// and 11001 to 11009 identify specific validation or field-update failures.
        /// </summary>
        public const int CodigoErrorActualizarDatos = 11000;

        /// <summary>
        /// Codes 11001 to 11004 report a mismatch between the number of table readers and one of
        /// the four parallel field-group lists, and they are checked before any input is read.
        /// </summary>
        public const int CodigoErrorNumeroTablasYGruposCamposClaveNoCoinciden = 11001;

        public const int CodigoErrorNumeroTablasYGruposCamposClaveNoCoincidenTabla = 11002;

        public const int CodigoErrorNumeroTablasYGruposCamposActualizarNoCoinciden = 11003;

        public const int CodigoErrorNumeroTablasYGruposCamposFuenteNoCoincidenTabla = 11004;

        /// <summary>
        /// Codes 11005 and 11006 report a record whose length differs from its format's
        /// `LongitudRegistro`, for the master and a table respectively.
        /// </summary>
        public const int CodigoErrorLongitudRegistroYFormatoNoCoincidenMaestro = 11005;

        public const int CodigoErrorLongitudRegistroYFormatoNoCoincidenTabla = 11006;

        /// <summary>
        /// Codes 11007 and 11008 report mismatched key counts or update/source field counts for one
        /// table, and they are checked again for each master record.
        /// </summary>
        public const int CodigoErrorNumeroCamposClaveMaestroYTablaNoCoinciden = 11007;

        public const int CodigoErrorNumeroCamposActualizarMaestroYTablaNoCoinciden = 11008;

        public const int CodigoErrorActualizarDatosMaestroCampo = 11009;
    }
}
