/*
 * Reads records line by line, splits chosen fields of each record into tagged pieces and turns
 * each field's sequence of tags into a pattern string. Where that pattern has an alias entry, the
 * code writes the pieces into fields of an output record. For each field, PreprocesadoDatos
 * uppercases and cleans the value, ObtenerTags builds a binary tree whose in-order walk gives the
 * pieces in text order, PreprocesadoPatron numbers the tags into a pattern plus a lookup keyed by
 * numbered tag, and FormarSalida joins the pieces each alias asks for. Every input line yields one
 * output line, and two reports are written after the last record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using Estructuras.Comunes;
using Estructuras.Estructura;

namespace Estructuras.Funciones.Analizar
{
    public static class AnalizarDatos
    {
        

        /// <summary>
        /// Runs the whole pass until the reader returns null. It returns three counts: records
        /// read, fields with at least one unassigned word, and fields whose pattern had no alias
        /// entry. Each pattern in listaPatronesAlias maps an output alias to the list of numbered
        /// tags to join, and diccionarioAliasCampos maps an alias to an output field name. Aliases
        /// with no field mapping are ignored.
        /// </summary>
        public static List<long> Analizar(TextReader entrada, TextWriter salida, TextWriter salidaPalabrasNoEncontradas,
            TextWriter salidaPatronesNoEncontrados, Dictionary<string, Valor> listaValores,
                            Dictionary<string, Mascara> listaMascaras,
                            Dictionary<string, Dictionary<string, List<string>>> listaPatronesAlias,
                            Dictionary<string, string> diccionarioAliasCampos,
                            List<string> camposAnalizar,
                            List<char> separadores,
                            List<char> caracteresEspeciales,
                            List<string> caracteresEliminarInicio,
                            Dictionary<string, string> caracteresModificarInicio,
                            Estructura.Estructura formatoEntrada,
                            Estructura.Estructura formatoSalida)
        {
            try
            {
                // Slot 0 counts records during the loop. Slots 1 and 2 are only appended after the
                // loop ends.
                List<long> estadisticas = new List<long>();
                estadisticas.Add(0);
                string registroOriginal = string.Empty;
                // One tag finder serves every record and field. Its unassigned-word list is copied
                // and reset after each field so the words do not pile up.
                ObtenerTags obtenerTags = new ObtenerTags(listaValores, listaMascaras, separadores, caracteresEspeciales);
                PDatosNoEncontrados datosNoEncontrados = new PDatosNoEncontrados();
                PRegistrosNoEncontrados registrosNoEncontrados = new PRegistrosNoEncontrados();
                registroOriginal = entrada.ReadLine();
                while (registroOriginal != null)
                {
                    // The output record is created once per input line, and every analysed field
                    // then writes into it in camposAnalizar order.
                    string registroSalida = formatoSalida.nuevoRegistro(registroOriginal, formatoEntrada);
                    foreach (string campoAnalizar in camposAnalizar)
                    {
                        string valorCampoAnalizar = formatoEntrada.obtenerValorCampo(registroOriginal, campoAnalizar);
                        DatosNoEncontrados dne = new DatosNoEncontrados();
                        dne.Campo = campoAnalizar;
                        // The unassigned-words report keeps the raw field value, while the
                        // unknown-pattern report below gets the value after preprocessing.
                        dne.RegistroOriginal = valorCampoAnalizar;

                        valorCampoAnalizar = AnalizarDatos.PreprocesadoDatos(valorCampoAnalizar, caracteresEliminarInicio, caracteresModificarInicio);

                        ArbolBinario<ValorSalida> arbol = null;
                        // The tree starts null and is created through the ref parameter. It stays
                        // null when the value is empty or only separators.
                        obtenerTags.Analizar(valorCampoAnalizar, ref arbol);
                        // The copy must be taken before the reset, because the reset replaces the
                        // list and the copy keeps only this field's words.
                        dne.ListaDatos = new List<string>(obtenerTags.DatosNoAsignados);
                        obtenerTags.reiniciarListaDatosNoEncontrados();

                        List<ValorSalida> valoresArbol = new List<ValorSalida>();
                        // A blank field gives no tree and so no pieces.
                        if (arbol != null)
                            valoresArbol = ArbolBinario<ValorSalida>.Listar(arbol, valoresArbol);
                        string patronAlterado = string.Empty;
                        Dictionary<string, ValorSalida> elementosPatron;
                        // Example: "MAYOR 5" with no matching keys gives PALABRA and NUMERO-1
                        // pieces, so the pattern is "PALABRA_0 NUMERO-1_0".
                        elementosPatron = PreprocesadoPatron(valoresArbol, ref patronAlterado);

                        dne.PatronRegistro = patronAlterado;
                        // Lookup is by exact pattern text. An unknown pattern sets no output
                        // fields for this field, but the record is still written.
                        if (!listaPatronesAlias.ContainsKey(patronAlterado))
                        {
                            RegistroNoEncontrado dato = new RegistroNoEncontrado();
                            dato.Campo = campoAnalizar;
                            dato.RegistroOriginal = valorCampoAnalizar;
                            dato.PatronRegistro = patronAlterado;
                            registrosNoEncontrados.ListaRegistros.Add(dato);
                        }
                        else
                        {
                            Dictionary<string, string> valoresAliasOtrosTags = new Dictionary<string, string>();
                            foreach (string aliasSalida in listaPatronesAlias[patronAlterado].Keys)
                            {
                                if (diccionarioAliasCampos.ContainsKey(aliasSalida))
                                {
                                    // Each alias value is the pieces for its listed numbered tags
                                    // joined with spaces. The extra tags of those pieces gather in
                                    // valoresAliasOtrosTags across all aliases of this field.
                                    string nuevovalor = FormarSalida(elementosPatron, listaPatronesAlias[patronAlterado][aliasSalida], ref valoresAliasOtrosTags);
                                    formatoSalida.establecerValorCampo(ref registroSalida, diccionarioAliasCampos[aliasSalida], nuevovalor);
                                }
                            }
                            // Extra tags are written after every pattern alias of the field, so an
                            // extra tag whose alias is also a pattern alias overwrites that
                            // field's value.
                            foreach (string aliasSalida in valoresAliasOtrosTags.Keys)
                            {
                                if (diccionarioAliasCampos.ContainsKey(aliasSalida))
                                    formatoSalida.establecerValorCampo(ref registroSalida, diccionarioAliasCampos[aliasSalida], valoresAliasOtrosTags[aliasSalida]);
                            }
                        }

                        // A field is reported once however many words it left unassigned, so the
                        // second count is a count of fields, not words.
                        if (dne.ListaDatos.Count > 0)
                            datosNoEncontrados.ListaDatos.Add(dne);

                    }

                    salida.WriteLine(registroSalida);

                    estadisticas[0]++;
                    registroOriginal = entrada.ReadLine();
                }
                estadisticas.Add(datosNoEncontrados.ListaDatos.Count);
                estadisticas.Add(registrosNoEncontrados.ListaRegistros.Count);
                EscribirPalabrasNoEncontradas(salidaPalabrasNoEncontradas, datosNoEncontrados);
                EscribirPatronesNoEncontrados(salidaPatronesNoEncontrados, registrosNoEncontrados);
                
                return estadisticas;
            }
            catch(Excepcion e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new Excepcion( Constantes.ErrorAnalizarDatos + e.Message, Constantes.CodigoErrorAnalizarDatos);
            }
        }


        static void EscribirPalabrasNoEncontradas(TextWriter salida, PDatosNoEncontrados palabrasNoEncontradas)
        {
            palabrasNoEncontradas.escribir(salida);
        }


        static void EscribirPatronesNoEncontrados(TextWriter salida, PRegistrosNoEncontrados registrosNoEncontrados)
        {
            registrosNoEncontrados.escribir(salida);
        }

        /// <summary>
        /// Uppercases the value, then removes every occurrence of each string in eliminar, then
        /// applies each replacement in modificar anywhere in the text. Each step works on the
        /// result of the one before. Example: "av. sol" with eliminar ["."] becomes "AV SOL".
        /// </summary>
        static string PreprocesadoDatos(string dato, List<string> eliminar, Dictionary<string, string> modificar)
        {
            string salida = dato.ToUpper();
            foreach (string eliminarCaracter in eliminar)
            {
                salida = salida.Replace(eliminarCaracter, string.Empty);
            }
            foreach (string modificarCaracter in modificar.Keys)
            {
                salida = salida.Replace(modificarCaracter, modificar[modificarCaracter]);
            }
            return salida;
        }

        /// <summary>
        /// Builds the pattern as space-separated "TAG_n" items in piece order, with n counting
        /// occurrences of that tag. Pieces with the same tag and the same output share the index
        /// given at their first sighting. The returned dictionary maps each "TAG_n" to the first
        /// piece that got it. Example: CALLE/MAYOR, NUMERO/5, CALLE/MAYOR gives "CALLE_0 NUMERO_0
        /// CALLE_0", and a later different CALLE piece would get CALLE_2.
        /// </summary>
        static Dictionary<string, ValorSalida> PreprocesadoPatron (List<ValorSalida> lista, ref string patronAlterado)
        {
            patronAlterado = string.Empty;
            Dictionary<string, int> contenidoSalida = new Dictionary<string, int>();
            Dictionary<string, int> contadoresTags = new Dictionary<string, int>();

            Dictionary<string, ValorSalida> resultado = new Dictionary<string, ValorSalida>();
            
            for (int i = 0; i < lista.Count; i++)
            {
                int j = 0;
                bool encontrado = false;
                // Looks for any other piece with the same tag and output. This compares every
                // pair, so the cost grows with the square of the piece count.
                while ((j < lista.Count) && (!encontrado))
                {
                    if (j != i)
                    {
                        if ((lista[i].Tag.Equals(lista[j].Tag)) && (lista[i].Salida.Equals(lista[j].Salida)))
                        {
                            encontrado = true;
                        }
                    }
                    j++;
                }

                if (encontrado)
                {
                    if (!contadoresTags.ContainsKey(lista[i].Tag))
                        contadoresTags.Add(lista[i].Tag, 0);
                    // The key joins tag and output, so the index is fixed the first time that pair
                    // appears and reused for every repeat.
                    if (!contenidoSalida.ContainsKey(lista[i].Tag + " - " + lista[i].Salida))
                        contenidoSalida.Add(lista[i].Tag + " - " + lista[i].Salida, contadoresTags[lista[i].Tag]);

                    patronAlterado += lista[i].Tag + "_" + contenidoSalida[lista[i].Tag + " - " + lista[i].Salida].ToString() + " ";
                    
                    if (!resultado.ContainsKey(lista[i].Tag + "_" + contenidoSalida[lista[i].Tag + " - " + lista[i].Salida].ToString()))
                        resultado.Add(lista[i].Tag + "_" + contenidoSalida[lista[i].Tag + " - " + lista[i].Salida].ToString(), lista[i]);
                    // The counter also advances for repeats, so numbering counts occurrences, not
                    // distinct values.
                    contadoresTags[lista[i].Tag] = contadoresTags[lista[i].Tag] + 1;
                }
                else
                {
                    if (!contadoresTags.ContainsKey(lista[i].Tag))
                        contadoresTags.Add(lista[i].Tag, 0);
                    patronAlterado += lista[i].Tag + "_" + contadoresTags[lista[i].Tag].ToString() + " ";

                    if (!resultado.ContainsKey(lista[i].Tag + "_" + contadoresTags[lista[i].Tag].ToString()))
                        resultado.Add(lista[i].Tag + "_" + contadoresTags[lista[i].Tag].ToString(), lista[i]);
                    contadoresTags[lista[i].Tag] = contadoresTags[lista[i].Tag] + 1;
                }
            }

            // Removes the trailing space. An empty list leaves the pattern empty.
            if (patronAlterado.Length > 0)
                patronAlterado = patronAlterado.Substring(0, patronAlterado.Length - 1);
            return resultado;
        }

        /// <summary>
        /// Joins the output text of each listed numbered tag present in tagsInternos, each followed
        /// by a space, so a non-empty result keeps a trailing space. Listed tags that the pattern
        /// lacks are skipped. It also merges the extra tags of the used pieces into
        /// valoresAliasOtrosTags.
        /// </summary>
        static string FormarSalida(Dictionary<string, ValorSalida> tagsInternos, 
                                    List<string> tagsSalida,
                                    ref Dictionary<string, string> valoresAliasOtrosTags)
        {
            string salida = string.Empty;
            foreach (string tag in tagsSalida)
            {
                if (tagsInternos.ContainsKey(tag))
                {
                    salida += tagsInternos[tag].Salida + " ";
                    foreach (string tagTmp in tagsInternos[tag].OtrosTags.Keys)
                    {
                        // The first piece that brings an extra-tag alias wins. Later pieces with
                        // the same alias do not replace it.
                        if (!valoresAliasOtrosTags.ContainsKey(tagTmp))
                            valoresAliasOtrosTags.Add(tagTmp, tagsInternos[tag].OtrosTags[tagTmp]);
                    }
                }
            }
            return salida;
        }
    }

    /// <summary>
    /// The message prefix and error code used when wrapping unexpected failures in Analizar.
    /// </summary>
    public class Constantes
    {
        public const string ErrorAnalizarDatos = "Error al analizar los datos; ";
        public const int CodigoErrorAnalizarDatos = 30000;
    }
}
