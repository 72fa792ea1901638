/*
 * Merges a fixed-length master file with one or more lookup tables: every table is read fully into
 * memory, then each master record is copied into the output layout and, for each table, the first
 * table record whose key fields equal the master's key fields supplies values for the listed
 * output fields. Output has one line per master record, in input order. The returned list counts
 * master records at index 0 and, at index i+1, the master records that matched table i. Failures
 * surface as `Excepcion` carrying a code from `Constantes`.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Estructuras.Estructura;
using Estructuras.Comunes;

namespace Estructuras.Funciones.Actualizar
{

    public static class Actualizar
    {
        /// <summary>
        /// The key lists and field lists are parallel to `entradaTablas` and are indexed by table
        /// position. Within one table, fields are paired by position: `camposMaestroClave[t][i]` is
        /// compared with `camposTablaClave[t][i]`, and `camposMaestroActualizar[t][j]` receives
        /// `camposTablaFuente[t][j]`. The table readers are read to the end, and the master reader
        /// is read line by line.
        /// </summary>
        public static List<long> ActualizarDatos(TextReader entradaMaestro, List<TextReader> entradaTablas, TextWriter salida,
                    List<List<string>> camposMaestroClave, List<List<string>> camposTablaClave,
                    List<List<string>> camposMaestroActualizar, List<List<string>> camposTablaFuente,
                    Estructura.Estructura formatoMaestro, List<Estructura.Estructura> formatoTabla, Estructura.Estructura formatoSalida)
        {
            try
            {
                // Starts as [0] for the master count. One zero is appended per table during
                // loading, so if the master is empty the method returns just [0].
                List<long> registrosLeidos = new List<long>();
                registrosLeidos.Add(0);
                if (entradaTablas.Count != camposMaestroClave.Count)
                    throw new Excepcion(Constantes.ErrorNumeroTablasYGruposCamposClaveNoCoinciden, Constantes.CodigoErrorNumeroTablasYGruposCamposClaveNoCoinciden);
                if (entradaTablas.Count != camposTablaClave.Count)
                    throw new Excepcion(Constantes.ErrorNumeroTablasYGruposCamposClaveNoCoincidenTabla, Constantes.CodigoErrorNumeroTablasYGruposCamposClaveNoCoincidenTabla);

                if (entradaTablas.Count != camposMaestroActualizar.Count)
                    throw new Excepcion(Constantes.ErrorNumeroTablasYGruposCamposActualizarNoCoinciden, Constantes.CodigoErrorNumeroTablasYGruposCamposActualizarNoCoinciden);
                if (entradaTablas.Count != camposTablaFuente.Count)
                    throw new Excepcion(Constantes.ErrorNumeroTablasYGruposCamposFuenteNoCoincidenTabla, Constantes.CodigoErrorNumeroTablasYGruposCamposFuenteNoCoincidenTabla);

                //Cargamos todas las tablas
                List<List<string>> tablasMemoria = new List<List<string>>();
                // The tables are loaded only when the master has at least one record, so an empty
                // master leaves the tables unread and the output empty.
                string registroMaestro = entradaMaestro.ReadLine();
                if (registroMaestro != null)
                {
                    if (registroMaestro.Length != formatoMaestro.LongitudRegistro)
                        throw new Excepcion(Constantes.ErrorLongitudRegistroYFormatoNoCoincidenMaestro, Constantes.CodigoErrorLongitudRegistroYFormatoNoCoincidenMaestro);
                    // `idxTabla` ties each reader to its format in `formatoTabla`. Every table
                    // line must match that format's `LongitudRegistro` exactly, or the whole run
                    // fails.
                    int idxTabla = 0;
                    foreach (TextReader tabla in entradaTablas)
                    {
                        List<string> camposTabla = new List<string>();
                        string registroTabla = tabla.ReadLine();
                        while (registroTabla != null)
                        {
                            if (registroTabla.Length != formatoTabla[idxTabla].LongitudRegistro)
                                throw new Excepcion(Constantes.ErrorLongitudRegistroYFormatoNoCoincidenTabla, Constantes.CodigoErrorLongitudRegistroYFormatoNoCoincidenTabla);
                            camposTabla.Add(registroTabla);
                            registroTabla = tabla.ReadLine();
                        }
                        tablasMemoria.Add(camposTabla);
                        idxTabla++;
                        registrosLeidos.Add(0);
                    }
                }
                while (registroMaestro != null)
                {
                    // Counts each master record before its length check, so a failing record is
                    // still counted, although the exception means the list is never returned.
                    registrosLeidos[0]++;
                    if (registroMaestro.Length != formatoMaestro.LongitudRegistro)
                        throw new Excepcion(Constantes.ErrorLongitudRegistroYFormatoNoCoincidenMaestro, Constantes.CodigoErrorLongitudRegistroYFormatoNoCoincidenMaestro);
                    int idxTabla = 0;
                    // The output record is built from the master using both formats. Updates are
                    // then applied to this copy in table order, so when two tables set the same
                    // field, the later table's value wins.
                    string registroSalida = formatoSalida.nuevoRegistro(registroMaestro, formatoMaestro);
                    foreach (List<string> tablaMemoria in tablasMemoria)
                    {
                        // These size checks run again for every master record and are reached only
                        // when there is at least one table.
                        if (camposMaestroClave[idxTabla].Count != camposTablaClave[idxTabla].Count)
                            throw new Excepcion(Constantes.ErrorNumeroCamposClaveMaestroYTablaNoCoinciden, Constantes.CodigoErrorNumeroCamposClaveMaestroYTablaNoCoinciden);
                        if (camposMaestroActualizar[idxTabla].Count != camposTablaFuente[idxTabla].Count)
                            throw new Excepcion(Constantes.ErrorNumeroCamposActualizarMaestroYTablaNoCoinciden, Constantes.CodigoErrorNumeroCamposActualizarMaestroYTablaNoCoinciden);

                        bool coincidenClaves = false;
                        int k = 0;
                        // Linear search that stops at the first match. Because `k` is incremented
                        // after the match is tested, the matching record is at `k - 1`. For
                        // example, a match on the third table line leaves `k` at 3.
                        while (k < tablaMemoria.Count && !coincidenClaves)
                        {
                            coincidenClaves = CoincidenClaves(registroMaestro, tablaMemoria[k],
                                                camposMaestroClave[idxTabla], camposTablaClave[idxTabla],
                                                formatoMaestro, formatoTabla[idxTabla]);
                            k++;
                        }
                        if (coincidenClaves)
                        {
                            //Actualizamos los campos que correspondan del maestro
                            registrosLeidos[idxTabla + 1]++;
                            int idxCampo = 0;
                            foreach (string campo in camposMaestroActualizar[idxTabla])
                            {
                                // Wraps any failure while reading or writing one field into an
                                // `Excepcion` that names the master field. The outer handler
                                // rethrows it unchanged because it is already an `Excepcion`.
                                try
                                {
                                    formatoSalida.establecerValorCampo(ref registroSalida, campo,
                                        formatoTabla[idxTabla].obtenerValorCampo(tablaMemoria[k - 1], camposTablaFuente[idxTabla][idxCampo]));
                                    idxCampo++;
                                }
                                catch (Exception)
                                {
                                    throw new Excepcion(Constantes.ErrorActualizarDatosMaestroCampo + campo, Constantes.CodigoErrorActualizarDatosMaestroCampo);
                                }
                            }
                        }
                        idxTabla++;
                    }
                    salida.WriteLine(registroSalida);
                    registroMaestro = entradaMaestro.ReadLine();
                }
                return registrosLeidos;
            }
            catch (Excepcion ex)
            {
                // Errors already converted to `Excepcion` keep their own message and code instead
                // of being wrapped a second time.
                throw ex;
            }
            catch (Exception e)
            {
                // Any other exception, such as a reader failure, becomes code 11000 with the
                // original message appended to the generic text.
                throw new Excepcion(Constantes.ErrorActualizarDatos + e.Message, Constantes.CodigoErrorActualizarDatos);
            }
        }

        /// <summary>
        /// Compares key values pairwise by position with `==` and stops at the first difference. An
        /// empty key list leaves the result true, so the first table record matches every master
        /// record.
        /// </summary>
        private static bool CoincidenClaves(string registroMaestro, string registroTabla, List<string> camposMaestroClave,
                            List<string> camposTablaClave, Estructura.Estructura formatoMaestro, Estructura.Estructura formatoTabla)
        {
            bool coincidenClaves = true;
            int i = 0;
            while (i < camposMaestroClave.Count && coincidenClaves == true)
            {
                coincidenClaves = formatoMaestro.obtenerValorCampo(registroMaestro, camposMaestroClave[i]) ==
                            formatoTabla.obtenerValorCampo(registroTabla, camposTablaClave[i]);
                i++;
            }
            return coincidenClaves;
        }
    }
}
