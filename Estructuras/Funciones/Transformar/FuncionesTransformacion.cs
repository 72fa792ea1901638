/*
 * Applies one named transformation to a fixed-layout record, reading a source field and writing a
 * destination field through the Estructura, which receives the record by reference.
 * TransformarDatos and TransformarCondicional call EjecutarFuncion once per configured function,
 * in list order, so each step sees the record as the previous step left it and can read a field
 * that an earlier step wrote. The private mask helpers classify characters as letters or digits
 * and rearrange them for the mask-based functions. Failures come back as Excepcion carrying codes
 * from Constantes.
 */
namespace Estructuras.Funciones.Transformar
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.Contracts;
    using System.Text.RegularExpressions;
    using Estructuras.Comunes;

    public static class FuncionesTransformacion
    {
        /// <summary>
        /// Función que ejecuta la fución que se le pasa como parámetro con los parámetros especificados en el campo de origen, y devuelve el resultado en el campo de destino.
        /// </summary>
        /// <param name="formato">Formato aplicable al registro</param>
        /// <param name="registro">Registro con los datos origen</param>
        /// <param name="campoOrigen">Campo del registro sobre el que se aplica la función</param>
        /// <param name="campoDestino">Campo del registro sobre el que se devolverá el resultado</param>
        /// <param name="funcion">Función a aplicar</param>
        /// <param name="parametrosEntrada">Parámetros a aplicar</param>
        public static void EjecutarFuncion(Estructura.Estructura formato, ref string registro, string campoOrigen, string campoDestino, string funcion, List<string> parametrosEntrada)
        {
            // Obtenemos el dato del campo de origen del registro
            string infoOrigen = formato.obtenerValorCampo(registro, campoOrigen);

            // Aplicamos la función solicitada
            try
            {
                string aux = string.Empty;
                string aux1 = string.Empty;
                Regex expresion = null;
                Match resultado = null;
                string mascara = string.Empty;
                string[] subtokens;
                int posicion = -1;
                // Each case reads the source field again from the current registro, and every
                // write goes through establecerValorCampo with registro passed by reference.
                switch (funcion)
                {
                    // parametros[0] is the start and parametros[1] the length. For the field
                    // "ABCDEFGH", the parameters "2","3" give "CDE" because 8 > 5, and "6","5"
                    // give "GH" because only 8 > 6 holds. A negative or non-integer value throws
                    // and is reported as 26006.
                    case "substring":
                        aux = formato.obtenerValorCampo(registro, campoOrigen);
                        if (formato.obtenerValorCampo(registro, campoOrigen).Length > int.Parse(parametrosEntrada[0]) + int.Parse(parametrosEntrada[1]))
                            aux = formato.obtenerValorCampo(registro, campoOrigen).Substring(int.Parse(parametrosEntrada[0]), int.Parse(parametrosEntrada[1]));
                        else if (formato.obtenerValorCampo(registro, campoOrigen).Length > int.Parse(parametrosEntrada[0]))
                            aux = formato.obtenerValorCampo(registro, campoOrigen).Substring(int.Parse(parametrosEntrada[0]));
                        // When the start is at or past the end, for example "9","1", aux keeps the
                        // whole field, so the destination receives an unchanged copy rather than
                        // an empty string.
                        formato.establecerValorCampo(ref registro, campoDestino, aux);
                        break;

                    // Trim strips whitespace at both ends, unlike the TrimEnd used by the
                    // concatenation cases.
                    case "trim":
                        formato.establecerValorCampo(ref registro, campoDestino, formato.obtenerValorCampo(registro, campoOrigen).Trim());
                        break;

                    // Replaces every occurrence of parametros[0] with parametros[1]. An empty
                    // search text makes String.Replace throw, which is reported as 26006.
                    case "reemplazar":
                        formato.establecerValorCampo(ref registro, campoDestino, formato.obtenerValorCampo(registro, campoOrigen).Replace(parametrosEntrada[0], parametrosEntrada[1]));
                        break;

                    // ToUpper and ToLower apply the rules of the current culture.
                    case "mayusculas":
                        formato.establecerValorCampo(ref registro, campoDestino, formato.obtenerValorCampo(registro, campoOrigen).ToUpper());
                        break;

                    case "minusculas":
                        formato.establecerValorCampo(ref registro, campoDestino, formato.obtenerValorCampo(registro, campoOrigen).ToLower());
                        break;

                    // Trailing padding of the source is dropped before the other field is
                    // appended, and that field keeps its own padding: "AB  " and "CD " give "ABCD
                    // ". The _espacio variant inserts a single space between the two.
                    case "concatenar_campo":
                        string valor = formato.obtenerValorCampo(registro, parametrosEntrada[0]);
                        formato.establecerValorCampo(ref registro, campoDestino, formato.obtenerValorCampo(registro, campoOrigen).TrimEnd() + valor);
                        break;

                    case "concatenar_campo_espacio":
                        string valor2 = formato.obtenerValorCampo(registro, parametrosEntrada[0]);
                        formato.establecerValorCampo(ref registro, campoDestino, formato.obtenerValorCampo(registro, campoOrigen).TrimEnd() + " " + valor2);
                        break;

                    case "copiar_campo":
                        formato.establecerValorCampo(ref registro, campoDestino, formato.obtenerValorCampo(registro, campoOrigen));
                        break;

                    // Writes parametros[0] as given and does not use the source value.
                    case "copiar_valor":
                        formato.establecerValorCampo(ref registro, campoDestino, parametrosEntrada[0]);
                        break;

                    // Has the same rule as reemplazar: an empty parametros[0] throws and is
                    // reported as 26006.
                    case "eliminar":
                        formato.establecerValorCampo(ref registro, campoDestino, formato.obtenerValorCampo(registro, campoOrigen).Replace(parametrosEntrada[0], string.Empty));
                        break;

                    // When the text is not found, the destination keeps its previous value,
                    // because this case writes nothing.
                    case "buscar":
                        if (formato.obtenerValorCampo(registro, campoOrigen).Contains(parametrosEntrada[0]))
                            formato.establecerValorCampo(ref registro, campoDestino, parametrosEntrada[1]);
                        break;

                    // Works like concatenar_campo but appends the literal parametros[0] instead of
                    // a field.
                    case "concatenar_valor":
                        formato.establecerValorCampo(ref registro, campoDestino, formato.obtenerValorCampo(registro, campoOrigen).TrimEnd() + parametrosEntrada[0]);
                        break;

                    // Runs an unanchored match on the untrimmed source. On success it writes the
                    // fixed text parametros[1]; otherwise the destination is left untouched.
                    case "buscar_expresion":
                        expresion = new Regex(parametrosEntrada[0]);
                        resultado = expresion.Match(formato.obtenerValorCampo(registro, campoOrigen));
                        if (resultado.Success)
                            formato.establecerValorCampo(ref registro, campoDestino, parametrosEntrada[1]);
                        break;

                    // Only the comparison with parametros[0] (for example "AA-NN") uses the
                    // trimmed mask. The untrimmed mask is passed on so its positions stay aligned
                    // with the field's characters.
                    case "transformar_mascara":
                        mascara = obtenerMascara(formato.obtenerValorCampo(registro, campoOrigen));
                        if (mascara.Trim().Equals(parametrosEntrada[0]))
                            formato.establecerValorCampo(ref registro, campoDestino, modificarMascara(formato.obtenerValorCampo(registro, campoOrigen), mascara, parametrosEntrada[1]));
                        break;

                    // Writes the mask itself, so "AB-12" becomes "AA-NN".
                    case "obtener_mascara":
                        mascara = obtenerMascara(formato.obtenerValorCampo(registro, campoOrigen));
                        formato.establecerValorCampo(ref registro, campoDestino, mascara);
                        break;

                    // Every character of parametros[0] acts as a delimiter, and empty pieces are
                    // dropped: "A;B;;C" split on ";" gives A, B, C.
                    case "token":
                        subtokens = formato.obtenerValorCampo(registro, campoOrigen).Split(parametrosEntrada[0].ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        posicion = int.Parse(parametrosEntrada[1]);
                        // The index is clamped to the available range, so position 7 returns the
                        // last token "C" and -1 returns the first. A field with no tokens gives an
                        // empty array; the clamp then lands on 0 and indexing throws, which is
                        // reported as 26006.
                        if (posicion >= subtokens.Length)
                            posicion = subtokens.Length - 1;
                        if (posicion < 0)
                            posicion = 0;
                        formato.establecerValorCampo(ref registro, campoDestino, subtokens[posicion]);
                        break;

                    // parametros[0] is the layout the source is written in and parametros[1] the
                    // layout to write. Both must appear in the fixed list, or 26109 is thrown
                    // before any parsing.
                    case "convertir_fecha":
                        aux = formato.obtenerValorCampo(registro, campoOrigen);
                        if (!new List<string>(new string[] { "yyyyMMdd","dd/MM/yyyy","d/M/yyyy","MM/dd/yyyy","yyyyddMM","dd-MM-yyyy","d-M-yyyy","MM-dd-yyyy"}).Contains(parametrosEntrada[0]))
                            throw new Estructuras.Comunes.Excepcion("Error, el formato de fecha especificado no es válido: " + parametrosEntrada[0], Constantes.CodigoErrorFormatoFechaNoValido);
                        if (!new List<string>(new string[] { "yyyyMMdd","dd/MM/yyyy","d/M/yyyy","MM/dd/yyyy","yyyyddMM","dd-MM-yyyy","d-M-yyyy","MM-dd-yyyy" }).Contains(parametrosEntrada[1]))
                            throw new Estructuras.Comunes.Excepcion("Error, el formato de fecha especificado no es válido: " + parametrosEntrada[1], Constantes.CodigoErrorFormatoFechaNoValido);

                        // The output is produced with a DateTime custom format string, in which
                        // "/" becomes the current culture's date separator while "-" stays
                        // literal. "20240315" read as yyyyMMdd and written as dd-MM-yyyy gives
                        // "15-03-2024".
                        aux1 = FuncionesCondicion.ConvertirAFecha(aux, parametrosEntrada[0]).ToString(parametrosEntrada[1]);
                        formato.establecerValorCampo(ref registro, campoDestino, aux1);
                        break;

                    // An unknown name throws 26005, and the first catch below rethrows it
                    // unchanged.
                    default:
                        throw new Estructuras.Comunes.Excepcion("No se encuentra la funcion: " + funcion, Constantes.CodigoErrorFuncionNoExiste);
                }
            } catch (Estructuras.Comunes.Excepcion e)
            {
                throw e;
            }
            catch (Exception e)
            {
                // Any other exception becomes 26006, carrying the function name and the original
                // message.
                throw new Estructuras.Comunes.Excepcion("Error al ejecutar la funcion " + funcion + ": " + e.Message, Constantes.CodigoErrorEjecutarFuncion);
            }
        }


        /// <summary>
        /// Return the mask for the string specified.
        /// </summary>
        /// <param name="dato">a String with the data to calculate the mask</param>
        /// <returns>a String with the mask for the data</returns>
        private static string obtenerMascara(string dato)
        {
            // Builds the mask one character at a time, so the mask always has the same length as
            // dato, and an empty dato gives an empty mask.
            string sMask = string.Empty;

            for (int i = 0; i < dato.Length; i++)
            {
                // char.IsNumber also accepts numeric characters outside ASCII. Anything that is
                // neither numeric nor a letter, spaces included, is copied as is, so "AB-12 "
                // becomes "AA-NN ".
                if (char.IsNumber(dato, i)) sMask += "N";
                else if (char.IsLetter(dato, i)) sMask += "A";
                else sMask += dato[i];
            }

            return sMask;
        }

        /// <summary>
        /// Modifies the string to use the mask in the output specified
        /// </summary>
        /// <param name="dato">The string to transform</param>
        /// <param name="mascaraEntrada">The mask of the string to transform</param>
        /// <param name="mascaraSalida">The output mask</param>
        /// <returns>a String with the data following the output mask</returns>
        private static string modificarMascara(string dato, string mascaraEntrada, string mascaraSalida)
        {
            string res = string.Empty;
            // Separate cursors for letters and digits let the output mask reorder the two classes
            // independently. Each cursor only moves forward, so the characters of a class are
            // taken in their input order.
            Dictionary<char, int> posInDato = new Dictionary<char, int>();
            posInDato.Add('A', 0);
            posInDato.Add('N', 0);

            // For "AB-12" with input mask "AA-NN" and output mask "NN/AA", the digits are taken
            // first, then the literal "/" is copied, then the letters, giving "12/AB".
            for (int i = 0; i < mascaraSalida.Length; i++)
            {
                if (!mascaraSalida[i].Equals('A') && !mascaraSalida[i].Equals('N'))
                    res += mascaraSalida[i];
                else
                {
                    // Once a class cursor reaches the end of dato, further A or N positions for
                    // that class are skipped: output mask "NNN" on "AB-12" gives "12".
                    if (posInDato[mascaraSalida[i]] < dato.Length)
                    {
                        // Skips positions of the other class or of literals until the cursor sits
                        // on the wanted class. If none remains, the cursor runs to the end of the
                        // mask and the next indexing throws IndexOutOfRangeException, reported by
                        // EjecutarFuncion as 26006; output mask "AAA" on "AB-12" does this.
                        while (mascaraEntrada.Length > posInDato[mascaraSalida[i]] && mascaraEntrada[posInDato[mascaraSalida[i]]] != mascaraSalida[i])
                            posInDato[mascaraSalida[i]]++;
                        // Reading dato at a mask position relies on the input mask having the same
                        // length as dato, which obtenerMascara provides.
                        if (mascaraEntrada[posInDato[mascaraSalida[i]]] == mascaraSalida[i])
                        {
                            res += dato[posInDato[mascaraSalida[i]]];
                            posInDato[mascaraSalida[i]]++;
                        }
                    }
                }
            }

            return res;
        }
    }

}
