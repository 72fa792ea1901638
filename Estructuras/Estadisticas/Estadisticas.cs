/*
 * Reads text records line by line, writes each one converted to the output format, and loads its
 * fields into an in-memory table. Once the input ends, each named filter expression is counted
 * against the table and the counts are saved under a new element of an XML statistics file, which
 * is created or cleared first as requested. Each phase wraps its failures in an Excepcion with its
 * own code.
 */
using System;
using System.Collections.Generic;
using Estructuras.Comunes;
using Estructuras.Estructura;
using System.IO;
using System.Data;
using System.Xml;

namespace Estructuras.Estadisticas
{
    public static class Estadisticas
    {
        /// <summary>
        /// Returns the number of input lines read; all rows stay in memory until the statistics are
        /// evaluated at the end.
        /// </summary>
        public static long CrearEstadisticas(TextReader entrada, TextWriter salida, string estadisticasSalida, bool sobreescribir, string nombreEstadisticas, Dictionary<string, string> estadisticas, Estructura.Estructura formato, Estructura.Estructura formatoSalida)
        {
            try
            {
                long registrosLeidos = 0;
                string registroAux = entrada.ReadLine();

                DataTable dt = new DataTable();
                foreach (string campo in formato.obtenerCampos())
                {
                    // Columns added by name are string-typed, so filters compare text; a repeated
                    // field name throws here and surfaces as code 18000.
                    dt.Columns.Add(campo);
                }

                XmlDocument estadisticasSalidaEstructura = new XmlDocument();
                // Keeps the loader from resolving external resources referenced by the statistics
                // file.
                estadisticasSalidaEstructura.XmlResolver = null;

                XmlElement nodoEstadistica = null;
                try
                {
                    // si el fichero no existe se crea el nuevo 
                    if (!File.Exists(estadisticasSalida))
                    {
                        StreamWriter sw = new StreamWriter(estadisticasSalida, false, System.Text.Encoding.Default);
                        sw.Write("<Estadisticas></Estadisticas>");
                        sw.Flush();
                        sw.Close();
                    }

                    if (sobreescribir)
                    {
                        estadisticasSalidaEstructura.Load(estadisticasSalida);
                        // RemoveAll discards the loaded content, so overwriting starts from a
                        // fresh root element.
                        estadisticasSalidaEstructura.RemoveAll();

                        nodoEstadistica = estadisticasSalidaEstructura.CreateElement(Constantes.ConstanteNodoRaizEstadisticas);
                        estadisticasSalidaEstructura.AppendChild(nodoEstadistica);
                    }
                    else
                    {
                        estadisticasSalidaEstructura.Load(estadisticasSalida);

                        if (estadisticasSalidaEstructura.DocumentElement == null)
                        {
                            nodoEstadistica = estadisticasSalidaEstructura.CreateElement(Constantes.ConstanteNodoRaizEstadisticas);
                            estadisticasSalidaEstructura.AppendChild(nodoEstadistica);
                        }
                    }

                 
                    // Added under the root in both modes, so appending runs accumulate one such
                    // element per run.
                    nodoEstadistica = estadisticasSalidaEstructura.CreateElement(nombreEstadisticas);
                    estadisticasSalidaEstructura.DocumentElement.AppendChild(nodoEstadistica);
                }
                catch (Exception)
                {
                    throw new Excepcion(Constantes.ErrorAbrirSalidaEstadisticas, Constantes.CodigoErrorAbrirSalidaEstadisticas);
                }


                while (registroAux != null)
                {
                    DataRow nuevaFila = dt.NewRow();

                    foreach (string campo in formato.obtenerCampos())
                    {
                        nuevaFila[campo] = formato.obtenerValorCampo(registroAux, campo);
                    }

                    dt.Rows.Add(nuevaFila);

                    // Output is written per record, so it is already complete if a later
                    // statistics step fails.
                    salida.WriteLine(formatoSalida.nuevoRegistro(registroAux, formato));

                    registroAux = entrada.ReadLine();
                    registrosLeidos++;
                }

                try
                {
                    foreach (string estadisticaActual in estadisticas.Keys)
                    {

                        // Rewrites != to <>, the inequality operator DataTable expressions accept.
                        string consulta = estadisticas[estadisticaActual].Replace("!=", "<>");

                        // Compared with true, so only rows where the expression is true count;
                        // with Tipo = 'A' matching three rows, the element text is 3.
                        int valorEstadistica = dt.Select("(" + consulta + ") = true").Length;

                        // The dictionary key becomes the element name, so it must be a valid XML
                        // name or this phase fails with code 18002.
                        XmlElement nodoValorEstadistica = estadisticasSalidaEstructura.CreateElement(estadisticaActual);
                        nodoValorEstadistica.InnerText = valorEstadistica.ToString();

                        nodoEstadistica.AppendChild(nodoValorEstadistica);
                    }
                }
                catch (Exception)
                {
                    throw new Excepcion(Constantes.ErrorAplicarEstadisticas, Constantes.CodigoErrorAplicarEstadisticas);
                }

                try
                {
                    estadisticasSalidaEstructura.Save(estadisticasSalida);
                }
                catch (Exception)
                {
                    throw new Excepcion(Constantes.ErrorGuardarSalidaEstadisticas, Constantes.CodigoErrorGuardarSalidaEstadisticas);
                }

                return registrosLeidos;
            }
            catch (Excepcion error)
            {
                // Errors already wrapped by an inner phase keep their own code instead of being
                // wrapped again as 18000.
                throw error;
            }
            catch (Exception error)
            {
                throw new Excepcion(Constantes.ErrorCrearEstadisticas + error.Message, Constantes.CodigoErrorCrearEstadisticas);
            }
        }
    }
}
