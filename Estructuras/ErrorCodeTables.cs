/*
 * Declares three shared static string-to-int dictionaries; none is created here, so each starts
 * null.
 */
using System.Collections.Generic;

class ErrorCodeTables
{
    #region declaraciones

    internal static Dictionary<string, int> CodesByMessage;

    internal static Dictionary<string, int> CodesByTable;

    internal static Dictionary<string, int> CodesBySelection;

    #endregion
}
