/*
 * Evaluates one named condition against one field of a fixed-layout record, and parses dates
 * written in a small fixed set of layouts. EjecutarComprobacion reads the field through the
 * Estructura, dispatches on the condition name and returns a boolean that TransformarCondicional
 * uses to choose the true or false function for the same position. ConvertirAFecha is shared with
 * the convertir_fecha transformation. Unknown names and unexpected failures surface as Excepcion
 * with codes from Constantes, while numeric and date conditions turn any failure into false.
 */
namespace Estructuras.Funciones.Transformar
{
    using System.Collections.Generic;
    using Comunes;
    using System.Text.RegularExpressions;

    public static class FuncionesCondicion
    {
        /// <summary>
        /// Función que comprueba si una función que se le pasa como parámetro se cumplen sobre el campo origen.
        /// </summary>
        /// <param name="formato">Formato aplicable al registro</param>
        /// <param name="registro">Registro con los datos origen</param>
        /// <param name="campo">Campo del registro a comprobar</param>
        /// <param name="funcion">Función a aplicar</param>
        /// <param name="parametros">Parámetros a aplicar</param>
        public static bool EjecutarComprobacion(Estructura.Estructura formato, ref string registro, string campo, string funcion, List<string> parametros)
        {
            // The field is read before the try, so a failure here reaches the caller unwrapped;
            // registro is only read in this method, never reassigned.
            string dato = formato.obtenerValorCampo(registro, campo);
            try
            {
                char[] charsToTrim = { ' ' };
                int longitud = 0;
                string campo2 = string.Empty;
                long numero = 0;
                long numero2 = 0;
                Regex expresion = null;
                // The number and date cases wrap their own try and return false on any exception,
                // including a missing entry in parametros. The length, contains and regex cases
                // let such errors reach the outer catch instead, where they become code 26006.
                switch (funcion)
                {
                    // Lengths ignore trailing spaces only, so padding in a fixed-width field does
                    // not count: AB followed by two spaces has length 2, and with parameter "1"
                    // the result is true. A non-integer parameter throws and is reported as 26006.
                    case "longitud_mayor_valor":
                        longitud = int.Parse(parametros[0]);
                        return dato.TrimEnd(charsToTrim).Length > longitud;

                    case "longitud_menor_valor":
                        longitud = int.Parse(parametros[0]);
                        return dato.TrimEnd(charsToTrim).Length < longitud;

                    // parametros[0] names a second field of the same record, which is trimmed the
                    // same way before the lengths are compared.
                    case "longitud_mayor_campo":
                        campo2 = formato.obtenerValorCampo(registro, parametros[0]);
                        return dato.TrimEnd(charsToTrim).Length > campo2.TrimEnd(charsToTrim).Length;

                    case "longitud_menor_campo":
                        campo2 = formato.obtenerValorCampo(registro, parametros[0]);
                        return dato.TrimEnd(charsToTrim).Length < campo2.TrimEnd(charsToTrim).Length;

                    // Only the field is trimmed and the search text is used as given, so a
                    // parameter ending in spaces can match only where those spaces lie inside the
                    // field.
                    case "contiene":
                        return dato.TrimEnd(charsToTrim).Contains(parametros[0]);

                    // The pattern runs against the untrimmed field and is unanchored, so a match
                    // anywhere counts unless the pattern uses ^ or $. An invalid pattern throws
                    // outside any inner handler and becomes 26006.
                    case "expresion_regular":
                        expresion = new Regex(parametros[0]);
                        return expresion.Match(dato).Success;

                    // long.Parse with its default styles accepts surrounding whitespace and a
                    // leading sign, so "  -42 " counts as a number. Empty, decimal or out-of-range
                    // text gives false.
                    case "es_numero":
                        try
                        {
                            numero = long.Parse(dato);
                            return true;
                        }
                        catch (System.Exception exs)
                        {
                            return false;
                        }

                    // A failure on either side gives false, so for a non-numeric field both
                    // numero_mayor_valor and numero_menor_valor return false.
                    case "numero_mayor_valor":
                        try
                        {
                            numero = long.Parse(dato);
                            numero2 = long.Parse(parametros[0]);
                            return numero > numero2;
                        }
                        catch (System.Exception exs)
                        {
                            return false;
                        }

                    case "numero_menor_valor":
                        try
                        {
                            numero = long.Parse(dato);
                            numero2 = long.Parse(parametros[0]);
                            return numero < numero2;
                        }
                        catch (System.Exception exs)
                        {
                            return false;
                        }

                    // parametros[0] names another field whose value is parsed. Any exception while
                    // reading or parsing that field also yields false.
                    case "numero_mayor_campo":
                        try
                        {
                            numero = long.Parse(dato);
                            numero2 = long.Parse(formato.obtenerValorCampo(registro, parametros[0]));
                            return numero > numero2;
                        }
                        catch (System.Exception exs)
                        {
                            return false;
                        }

                    case "numero_menor_campo":
                        try
                        {
                            numero = long.Parse(dato);
                            numero2 = long.Parse(formato.obtenerValorCampo(registro, parametros[0]));
                            return numero < numero2;
                        }
                        catch (System.Exception exs)
                        {
                            return false;
                        }

                    // parametros[0] is the date layout. An unsupported layout throws inside
                    // ConvertirAFecha and is caught here, so it yields false rather than error
                    // 26109.
                    case "es_fecha":
                        try
                        {
                            System.DateTime fecha = ConvertirAFecha(dato, parametros[0]);
                            return true;
                        }
                        catch (System.Exception exs)
                        {
                            return false;
                        }

                    // parametros[1] is a literal date written in the layout given by
                    // parametros[0]. For example, with layout yyyyMMdd and limit 20240101, a field
                    // holding 20240315 compares greater.
                    case "fecha_mayor_valor":
                        try
                        {
                            System.DateTime fecha = ConvertirAFecha(dato, parametros[0]);
                            System.DateTime fecha2 = ConvertirAFecha(parametros[1], parametros[0]);
                            return fecha > fecha2;
                        }
                        catch (System.Exception exs)
                        {
                            return false;
                        }

                    case "fecha_menor_valor":
                        try
                        {
                            System.DateTime fecha = ConvertirAFecha(dato, parametros[0]);
                            System.DateTime fecha2 = ConvertirAFecha(parametros[1], parametros[0]);
                            return fecha < fecha2;
                        }
                        catch (System.Exception exs)
                        {
                            return false;
                        }

                    // Here parametros[1] names a field rather than holding a date, and both values
                    // must be written in layout parametros[0].
                    case "fecha_mayor_campo":
                        try
                        {
                            System.DateTime fecha = ConvertirAFecha(dato, parametros[0]);
                            System.DateTime fecha2 = ConvertirAFecha(formato.obtenerValorCampo(registro, parametros[1]), parametros[0]);
                            return fecha > fecha2;
                        }
                        catch (System.Exception exs)
                        {
                            return false;
                        }

                    case "fecha_menor_campo":
                        try
                        {
                            System.DateTime fecha = ConvertirAFecha(dato, parametros[0]);
                            System.DateTime fecha2 = ConvertirAFecha(formato.obtenerValorCampo(registro, parametros[1]), parametros[0]);
                            return fecha < fecha2;
                        }
                        catch (System.Exception exs)
                        {
                            return false;
                        }

                    // An unknown name throws 26005, and the first catch rethrows it unchanged so
                    // it is not rewrapped as 26006.
                    default:
                        throw new Estructuras.Comunes.Excepcion("No se encuentra la funcion: " + funcion, Constantes.CodigoErrorFuncionNoExiste);
                }
            } catch (Estructuras.Comunes.Excepcion e)
            {
                throw e;
            }
            catch (System.Exception e)
            {
                // Any other exception that escapes the per-case handlers becomes 26006, carrying
                // the condition name and the original message.
                throw new Estructuras.Comunes.Excepcion("Error al ejecutar la funcion " + funcion + ": " + e.Message, Constantes.CodigoErrorEjecutarFuncion);
            }
        }

        /// <summary>
        /// These are the same eight layouts as the cases of ConvertirAFecha and the list checked by
        /// convertir_fecha, so adding a layout means updating all three.
        /// </summary>
        public static string[] formatosFechaValidos = { "yyyyMMdd", "dd/MM/yyyy", "d/M/yyyy", "MM/dd/yyyy", "yyyyddMM", "dd-MM-yyyy", "d-M-yyyy", "MM-dd-yyyy"};

        /// <summary>
        /// Parses dato in one of the supported layouts into a DateTime at midnight. An unsupported
        /// layout throws 26109; out-of-range parts, non-numeric text or a too-short string throw
        /// framework exceptions, which the callers either catch or wrap.
        /// </summary>
        public static System.DateTime ConvertirAFecha(string dato, string formato)
        {
            string[] subtokens;
            switch(formato)
            {
                // Reads fixed positions: "20240315" gives year 2024, month 03 and day 15. A value
                // shorter than eight characters makes Substring throw.
                case "yyyyMMdd":
                    return new System.DateTime(int.Parse(dato.Substring(0, 4)), int.Parse(dato.Substring(4, 2)), int.Parse(dato.Substring(6, 2)));

                // Both layouts share one branch that splits on the separator, so one-digit and
                // two-digit day and month are accepted either way: "5/3/2024" gives 5 March 2024.
                case "dd/MM/yyyy":
                case "d/M/yyyy":
                    subtokens = dato.Split(new string[] { "/" }, System.StringSplitOptions.None);
                    // Exactly three parts are required, so "15/03" and "15/03/2024/1" raise 26109
                    // rather than a framework exception.
                    if (subtokens.Length != 3)
                        throw new Estructuras.Comunes.Excepcion("Error, el formato de fecha especificado no es válido: " + formato, Constantes.CodigoErrorFormatoFechaNoValido);
                    return new System.DateTime(int.Parse(subtokens[2]), int.Parse(subtokens[1]), int.Parse(subtokens[0]));

                // The month comes first here, so "03/15/2024" is 15 March 2024.
                case "MM/dd/yyyy":
                    subtokens = dato.Split(new string[] { "/" }, System.StringSplitOptions.None);
                    if (subtokens.Length != 3)
                        throw new Estructuras.Comunes.Excepcion("Error, el formato de fecha especificado no es válido: " + formato, Constantes.CodigoErrorFormatoFechaNoValido);
                    return new System.DateTime(int.Parse(subtokens[2]), int.Parse(subtokens[0]), int.Parse(subtokens[1]));

                // This branch applies the same day-first handling as the slash branch, with "-" as
                // the separator.
                case "dd-MM-yyyy":
                case "d-M-yyyy":
                    subtokens = dato.Split(new string[] { "-" }, System.StringSplitOptions.None);
                    if (subtokens.Length != 3)
                        throw new Estructuras.Comunes.Excepcion("Error, el formato de fecha especificado no es válido: " + formato, Constantes.CodigoErrorFormatoFechaNoValido);
                    return new System.DateTime(int.Parse(subtokens[2]), int.Parse(subtokens[1]), int.Parse(subtokens[0]));

                case "MM-dd-yyyy":
                    subtokens = dato.Split(new string[] { "-" }, System.StringSplitOptions.None);
                    if (subtokens.Length != 3)
                        throw new Estructuras.Comunes.Excepcion("Error, el formato de fecha especificado no es válido: " + formato, Constantes.CodigoErrorFormatoFechaNoValido);
                    return new System.DateTime(int.Parse(subtokens[2]), int.Parse(subtokens[0]), int.Parse(subtokens[1]));

                // Day precedes month in this compact layout: "20241503" takes the day from
                // characters 4 to 5 and the month from characters 6 to 7, giving 15 March 2024.
                case "yyyyddMM":
                    return new System.DateTime(int.Parse(dato.Substring(0, 4)), int.Parse(dato.Substring(6, 2)), int.Parse(dato.Substring(4, 2)));

                default:
                    throw new Estructuras.Comunes.Excepcion("Error, el formato de fecha especificado no es válido: " + formato, Constantes.CodigoErrorFormatoFechaNoValido);
            }
        }

    }

}
