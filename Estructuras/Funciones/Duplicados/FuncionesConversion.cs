using System;
using System.Collections.Generic;
using System.Linq;

namespace Estructuras.Funciones.Duplicados
{
    /// <summary>
    /// Static helpers that turn names into phonetic keys (Soundex, NYSIIS) or measure how far apart
    /// two strings are, for use in duplicate detection.
    /// </summary>
    public static class FuncionesConversion
    {
        /// <summary>
        /// Builds a four-character key: the first letter as typed, then up to three digit codes,
        /// padded with '0'. For example, "Robert" becomes R,O,B,E,R,T, which codes to 6,0,1,0,6,3,
        /// and the result is "R163".
        /// </summary>
        public static String ConversionSoundex(String dato)
        {
            // Any digit in the input yields an empty key instead of a code.
            if (dato.Contains("0") || dato.Contains("1") || dato.Contains("2") || 
                dato.Contains("3") || dato.Contains("4") || dato.Contains("5") || 
                dato.Contains("6") || dato.Contains("7") || dato.Contains("8") || dato.Contains("9"))
                return String.Empty;
            else
            {
                Char[] datos = dato.ToUpper().ToCharArray();
                // The first letter is kept before the loop overwrites every position with its
                // digit, so it appears uppercased but not coded.
                Char primeraLetra = datos[0];
                for (Int32 indice = 0; indice < datos.Length; indice++)
                {
                    // Vowels, H, W, Y and every non-letter fall to the default and become '0',
                    // which acts as a separator.
                    switch (datos[indice])
                    {
                        case 'B':
                        case 'F':
                        case 'P':
                        case 'V':
                            datos[indice] = '1'; break;
                        case 'C':
                        case 'G':
                        case 'J':
                        case 'K':
                        case 'Q':
                        case 'S':
                        case 'X':
                        case 'Z':
                            datos[indice] = '2'; break;
                        case 'D':
                        case 'T':
                            datos[indice] = '3'; break;
                        case 'L':
                            datos[indice] = '4'; break;
                        case 'M':
                        case 'N':
                            datos[indice] = '5'; break;
                        case 'R':
                            datos[indice] = '6'; break;
                        default:
                            datos[indice] = '0'; break;
                    }
                }
                String resultado = String.Empty + primeraLetra;
                // Index 0 still holds the first letter's code, so a second letter with the same
                // code is dropped, as with "PF". A '0' between two equal codes lets the second one
                // be kept.
                for (Int32 indice = 1; indice < datos.Length; indice++)
                    if (datos[indice] != datos[indice - 1] && datos[indice] != '0') resultado += datos[indice];
                // Padding then cutting to four gives a fixed length whether the name produced
                // fewer or more than three codes.
                resultado += "0000";
                return resultado.Substring(0, 4);
            }
        }

        /// <summary>
        /// Computes the edit distance with two rolling rows instead of a full matrix.
        /// </summary>
        public static Int32 DistanciaLevenshtein(String dato1, String dato2)
        {
            String datoLargo = dato1;
            String datoCorto = dato2;
            // The shorter string is padded with spaces to the longer length, so both loops run
            // over the same length n. Each padded space is compared like an ordinary character.
            // For example, "ab" against "abc" becomes "ab " against "abc" and gives 1.
            if (datoLargo.Length < datoCorto.Length)
            {
                Int32 diferencia = datoCorto.Length - datoLargo.Length;
                for (Int32 indice = 0; indice < diferencia; indice++) datoLargo += " ";
            }
            else
            {
                Int32 diferencia = datoLargo.Length - datoCorto.Length;
                for (Int32 indice = 0; indice < diferencia; indice++) datoCorto += " ";
            }

            Int32[] analisis = new Int32[datoCorto.Length + 1];
            Int32[] analisisPasado = new Int32[datoCorto.Length + 1];

            // The first row holds 0..n, the cost of building each prefix of the second string from
            // nothing.
            analisis[0] = 0;
            for (Int32 indice = 1; indice <= datoCorto.Length; indice++) analisis[indice] = analisis[indice - 1] + 1;

            for (Int32 indice = 1; indice <= datoCorto.Length; indice++)
            {
                // Column 0 of the row being filled equals the row number. Here `analisis` is the
                // finished previous row and `analisisPasado` is the row being built, despite the
                // names.
                analisisPasado[0] = analisis[0] + 1;
                for (Int32 indice2 = 1; indice2 <= datoCorto.Length; indice2++)
                {
                    Int32 eliminacion = analisis[indice2] + 1;
                    Int32 insercion = analisisPasado[indice2 - 1] + 1;
                    // Characters of `datoLargo` index the rows and characters of `datoCorto` index
                    // the columns. A match adds nothing to the diagonal cost.
                    Int32 sustitucion = analisis[indice2 - 1] + ((datoLargo[indice - 1] == datoCorto[indice2 - 1]) ? 0 : 1);
                    analisisPasado[indice2] = System.Math.Min(System.Math.Min(eliminacion, insercion), sustitucion);
                }
                // The swap leaves the newest row in `analisis`, and the old array is reused as the
                // next row's buffer. Without it the next row would read stale values.
                Int32[] temporal = analisis;
                analisis = analisisPasado;
                analisisPasado = temporal;
            }

            // With two empty inputs the loops never run, and this returns 0.
            return analisis[datoCorto.Length];
        }

        /// <summary>
        /// Builds a six-character NYSIIS-style key, padded with spaces. For example, "Knight" turns
        /// into "NIGHT", then "NAGHT", then "NAGGT", and is returned as "NAGGT ".
        /// </summary>
        public static String ConversionNysiis(String dato)
        {
            // As with Soundex, any digit makes the key empty.
            if (dato.Contains("0") || dato.Contains("1") || dato.Contains("2") ||
                dato.Contains("3") || dato.Contains("4") || dato.Contains("5") ||
                dato.Contains("6") || dato.Contains("7") || dato.Contains("8") || dato.Contains("9"))
                return String.Empty;
            else
            {
                String datoMayusculas = dato.ToUpper();

                // Only the first matching prefix rule applies. "KN" is tested before "K", so "KN"
                // is not turned into "CN".
                if (datoMayusculas.StartsWith("MAC")) datoMayusculas = "MCC" + datoMayusculas.Substring(3);
                else if (datoMayusculas.StartsWith("PH")) datoMayusculas = "FF" + datoMayusculas.Substring(2);
                else if (datoMayusculas.StartsWith("KN")) datoMayusculas = "N" + datoMayusculas.Substring(2);
                else if (datoMayusculas.StartsWith("K")) datoMayusculas = "C" + datoMayusculas.Substring(1);
                else if (datoMayusculas.StartsWith("SCH")) datoMayusculas = "SSS" + datoMayusculas.Substring(3);

                // Only one suffix rule fires. "EE" and "IE" become "Y", and the listed consonant
                // pairs collapse to "D".
                if (datoMayusculas.EndsWith("EE")) datoMayusculas = datoMayusculas.Substring(0, datoMayusculas.Length - 2) + "Y";
                else if (datoMayusculas.EndsWith("IE")) datoMayusculas = datoMayusculas.Substring(0, datoMayusculas.Length - 2) + "Y";
                else if (datoMayusculas.EndsWith("DT") || datoMayusculas.EndsWith("RT") || datoMayusculas.EndsWith("RD") || datoMayusculas.EndsWith("NT") || datoMayusculas.EndsWith("ND"))
                    datoMayusculas = datoMayusculas.Substring(0, datoMayusculas.Length - 2) + "D";

                // These replacements run over the whole string, including the first letter. 'E' is
                // handled later in the loop, so it is left alone here.
                datoMayusculas = datoMayusculas.Replace('I', 'A');
                datoMayusculas = datoMayusculas.Replace('O', 'A');
                datoMayusculas = datoMayusculas.Replace('U', 'A');

                Char[] datos = datoMayusculas.ToCharArray();
                Char primeraLetra = datos[0];
                List<Int32> posicionesEliminar = new List<Int32>();

                Int32 indice;
                // The loop starts at 1, so the first letter is never changed by these rules. Some
                // cases advance `indice` past the characters they rewrote, so those characters are
                // not processed again.
                for (indice = 1; indice < datos.Length; indice++)
                {
                    // Edits happen in place, so checks of `datos[indice - 1]` see the already
                    // converted previous character.
                    switch (datos[indice])
                    {
                        case 'E':
                            datos[indice] = 'A';
                            if (indice < datos.Length - 1 && datos[indice + 1] == 'V')
                            {
                                datos[indice + 1] = 'F';
                                indice++;
                            }
                            break;
                        case 'Q':
                            datos[indice] = 'G';
                            break;
                        case 'Z':
                            datos[indice] = 'S';
                            break;
                        case 'M':
                            datos[indice] = 'N';
                            break;
                        // A 'K' followed by 'N' becomes a single 'N'. The following position is
                        // blanked and recorded so it can be removed after the loop, which keeps
                        // indexes stable while iterating.
                        case 'K':
                            if (indice < datos.Length - 1 && datos[indice + 1] == 'N')
                            {
                                datos[indice] = 'N';
                                datos[indice + 1] = ' ';
                                posicionesEliminar.Add(indice + 1);
                                indice++;
                            }
                            else datos[indice] = 'C';
                            break;
                        case 'S':
                            // "SCH" becomes "SSS". The leading 'S' stays and both following
                            // characters are skipped.
                            if (indice < datos.Length - 2 && datos[indice + 1] == 'C' && datos[indice + 2] == 'H')
                            {
                                datos[indice + 1] = 'S';
                                datos[indice + 2] = 'S';
                                indice += 2;
                            }
                            break;
                        case 'P':
                            if (indice < datos.Length - 1 && datos[indice + 1] == 'H')
                            {
                                datos[indice] = 'F';
                                datos[indice + 1] = 'F';
                                indice++;
                            }
                            break;
                        case 'H':
                            // After the vowel folding, "AE" covers the vowels. 'H' copies the
                            // previous letter when it sits after index 2, is not the final
                            // character, and has a non-vowel on either side.
                            if (indice < datos.Length - 1 && indice > 2 && (!"AE".Contains(datos[indice - 1].ToString()) || !"AE".Contains(datos[indice + 1].ToString())))
                                datos[indice] = datos[indice - 1];
                            break;
                        case 'W':
                            // 'W' after 'A' becomes 'A', again only after index 2.
                            if (indice > 2 && datos[indice - 1] == 'A')
                                datos[indice] = datos[indice - 1];
                            break;
                    }
                }
                String datoSinHuecos = new String(datos);
                // Removal runs from the highest recorded position down, so earlier positions are
                // not shifted by later removals.
                for (Int32 posicion = posicionesEliminar.Count - 1; posicion >= 0; posicion--) datoSinHuecos = datoSinHuecos.Remove(posicionesEliminar[posicion], 1);
                datos = datoSinHuecos.ToCharArray();

                // A trailing 'S' is dropped. Otherwise a trailing "AY" shrinks to "Y".
                if (new String(datos).EndsWith("S")) datos = new String(datos).Substring(0, datos.Length - 1).ToCharArray();
                else if (new String(datos).EndsWith("AY"))
                {
                    String datoConY = new String(datos).Substring(0, datos.Length - 2) + "Y";
                    datos = datoConY.ToCharArray();
                }

                // This runs after the previous step, so removing an 'S' can expose an 'A' that is
                // then removed too.
                if (new String(datos).EndsWith("A")) datos = new String(datos).Substring(0, datos.Length - 1).ToCharArray();

                // Six spaces of padding guarantee that `Substring(0, 6)` has enough characters.
                // Longer keys are truncated to six.
                String result = new String(datos) + "      ";
                return result.Substring(0, 6);
            }
        }
    }
}
