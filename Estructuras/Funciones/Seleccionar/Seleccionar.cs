/*
 * Loads every fixed-length line from the reader into an in-memory DataTable, with one column per
 * format field plus a numeric position column. Then, for each selection filter, it runs
 * DataTable.Select with the sort at the same index and writes the matching rows, rebuilt as
 * fixed-length records, to the writer at that index. The three lists pair up by index, and all
 * input is read before any output is written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace Estructuras.Funciones.Seleccionar
{
    public static class Seleccionar
    {
        // Devuelve una lista con el número de registros de entrada seguido del número de registros de cada fichero de salida.
        public static List<long> SeleccionarDatos(TextReader entrada, List<TextWriter> salidas,
            List<String> selecciones, List<String> ordenar, Estructura.Estructura formatoEntrada)
        {
            try
            {
                // Slot 0 counts input records; one slot per output is appended as each selection
                // runs.
                List<long> numeroRegistrosPorFichero = new List<long>();
                numeroRegistrosPorFichero.Add(0);

                if (selecciones.Count != ordenar.Count)
                    throw new Comunes.Excepcion(Constantes.ErrorNumeroSeleccionesYOrdenNoCoinciden, Constantes.CodigoErrorNumeroSeleccionesYOrdenNoCoinciden);
                if (selecciones.Count != salidas.Count)
                    throw new Comunes.Excepcion(Constantes.ErrorNumeroSeleccionesYSalidasNoCoinciden, Constantes.CodigoErrorNumeroSeleccionesYSalidasNoCoinciden);
                // With no selections the input is never read and the result is just [0].
                if (selecciones.Count == 0)
                    return numeroRegistrosPorFichero;

                String linea = entrada.ReadLine();
                DataTable tabla = new DataTable();
                // The hidden position column is named after the current time text and typed as
                // double so ordering by it is numeric.
                String columnaPosicion = DateTime.Now.ToString();
                tabla.Columns.Add(columnaPosicion, System.Type.GetType("System.Double"));

                foreach (String nombreCampo in formatoEntrada.obtenerCampos())
                {
                    tabla.Columns.Add(nombreCampo);
                }

                long j = 0;
                while (linea != null)
                {
                    // A single line whose length differs from the format aborts the call before
                    // any output is written.
                    if (linea.Length != formatoEntrada.LongitudRegistro)
                        throw new Comunes.Excepcion(Constantes.ErrorLongitudRegistroYFormatoNoCoinciden, Constantes.CodigoErrorLongitudRegistroYFormatoNoCoinciden);

                    DataRow dataRow = tabla.NewRow();
                    dataRow[columnaPosicion] = j;
                    foreach (String nombreCampo in formatoEntrada.obtenerCampos())
                    {
                        dataRow[nombreCampo] = formatoEntrada.obtenerValorCampo(linea, nombreCampo);
                    }
                    tabla.Rows.Add(dataRow);
                    linea = entrada.ReadLine();
                    j++;
                    numeroRegistrosPorFichero[0]++;
                }

                int i = 0;
                foreach (String seleccion in selecciones)
                {
                    numeroRegistrosPorFichero.Add(0);
                    DataRow[] filas = null;
                    // Select expressions use <> for inequality, so CAMPO != 'A' becomes CAMPO <>
                    // 'A'.
                    String seleccionSql = seleccion.Replace("!=", "<>");
                    // The position column is always the last sort key, so rows with equal sort
                    // values keep their input order.
                    if (string.Empty.Equals(ordenar[i]))
                        filas = tabla.Select(seleccionSql, columnaPosicion + " ASC");
                    else
                        filas = tabla.Select(seleccionSql, ordenar[i] + ", " + columnaPosicion + " ASC");
                    foreach (DataRow dr in filas)
                    {
                        String registro = formatoEntrada.nuevoRegistro();
                        foreach (String nombreCampo in formatoEntrada.obtenerCampos())
                        {
                            formatoEntrada.establecerValorCampo(ref registro, nombreCampo, dr[nombreCampo].ToString());
                        }
                        salidas[i].WriteLine(registro);
                        // Offset by one because slot 0 holds the input count.
                        numeroRegistrosPorFichero[i+1]++;
                    }
                    i++;
                }

                return numeroRegistrosPorFichero;

            }
            catch (Comunes.Excepcion e)
            {
                // Own exceptions pass through unchanged instead of being wrapped again.
                throw e;
            }
            catch (Exception e)
            {
                // Other failures, such as an invalid filter or sort expression, get the generic
                // prefix plus the original message.
                throw new Comunes.Excepcion(Constantes.ErrorSeleccionarDatos + e.Message, Constantes.CodigoErrorSeleccionarDatos);
            }
        }
    }
}
