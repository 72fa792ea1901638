using System;
using System.Collections.Generic;
using System.IO;
using Estructuras.Comunes;
using Estructuras.Estructura;

namespace Estructuras.Funciones.Unir
{
    /// <summary>
    /// Clase para unificar n ficheros usando un formato estructura intermedio para unificarlos
    /// </summary>
    public static class Unir
    {
        /// <summary>
        /// Método que realiza la union de datos
        /// </summary>
        /// <param name="entradas">Ficheros de entrada</param>
        /// <param name="salida">Fichero de salida</param>
        /// <param name="campoRellenar">Campo de salida que utilizaremos para rellenar el campo con el valor del relleno</param>
        /// <param name="valoresRelleno">Valor para rellenar el campo</param>
        /// <param name="formatosEntrada">Formatos de entrada usados para parsear los ficheros de entrada y unificarlos en uno teniendo en cuenta los valores de relleno</param>
        /// <param name="formatoSalida">Formato de salida usado para generar la salida</param>
        /// <exception cref="Excepcion">Excepción que archiva algun tipo de error en la union de datos</exception>
        /// <returns>Lista de numeros de registros realizados por cada fichero de entrada</returns>
        public static List<long> UnirDatos(List<TextReader> entradas, TextWriter salida, string campoRellenar, List<string> valoresRelleno, List<Estructura.Estructura> formatosEntrada, Estructura.Estructura formatoSalida)
        {
            try
            {
                // Index 0 holds the total record count; index i + 1 holds the count for input i,
                // so the list ends up one longer than the inputs.
                List<long> numeroRegistrosEntradaActual = new List<long>();
                numeroRegistrosEntradaActual.Add(0);

                // Both counts are checked before any line is written, so a mismatch leaves the
                // output untouched.
                if (entradas.Count != formatosEntrada.Count)
                    throw new Excepcion(Constantes.ErrorNumeroEntradasYEstructurasNoCoinciden, Constantes.CodigoErrorNumeroEntradasYEstructurasNoCoinciden);

                if (entradas.Count != valoresRelleno.Count)
                    throw new Excepcion(Constantes.ErrorNumeroEntradasYValoresRellenarNoCoinciden, Constantes.CodigoErrorNumeroEntradasYValoresRellenarNoCoinciden);


                int i = 0;
                foreach (var fichero in entradas)
                {
                    string linea = fichero.ReadLine();
                    numeroRegistrosEntradaActual.Add(0);

                    while (linea != null)
                    {
                        try
                        {
                            var registroSalida = formatoSalida.nuevoRegistro(linea, formatosEntrada[i]);

                            // An empty fill value means that input's records keep the field as
                            // built from the line.
                            if (!string.Empty.Equals(valoresRelleno[i]))
                                formatoSalida.establecerValorCampo(ref registroSalida, campoRellenar, valoresRelleno[i]);

                            salida.WriteLine(registroSalida);

                            numeroRegistrosEntradaActual[0]++;
                        }
                        catch (Exception ex)
                        {
                            // The message carries the zero-based input index; any output already
                            // written stays written.
                            throw new Excepcion(Constantes.ErrorEstablecerValoresSalidaEntradaNumero + i + ": " + ex.Message, Constantes.CodigoErrorEstablecerValoresSalidaEntradaNumero);
                        }
                        
                        linea = fichero.ReadLine();
                        // Counted after the line is written, so a failing line is not counted for
                        // its input.
                        numeroRegistrosEntradaActual[i + 1]++;
                    }
                    i++;
                }

                return numeroRegistrosEntradaActual;
            }
            catch (Excepcion ex)
            {
                // Coded errors pass through with their own code; anything else, such as a read
                // failure, becomes code 30000.
                throw ex;
            }
            catch (Exception ex)
            {
                throw new Excepcion(Constantes.ErrorUnirDatos + ex.Message, Constantes.CodigoErrorUnirDatos);
            }
        }
    }
}
