using System;
using System.Collections.Generic;
using System.IO;
using Estructuras.Comunes;

namespace Estructuras.Funciones.Ordenar
{
    /// <summary>
    /// Clase que ordena, de manera ascendente o descendente, una lista de registcroa por uno o varios valores de campos
    /// </summary>
    public static class Ordenar
    {
        /// <summary>
        /// Metodo principal de la clase Ordenar
        /// Ordena el flujo de datos dado por entrada al flujo de datos salida
        /// </summary>
        /// <param name="entrada">TextReader (flujo de entrada) por el que entran los registros a ordenar</param>
        /// <param name="salida">TextWriter (flujo de salida) por el que salen los registros ordenados</param>
        /// <param name="campos">Lista, ordenada, de los nombres de los campos por los que ordenar los registros</param>
        /// <param name="ordenAscendente">Lista, ordenada, booleana indicando si el campo que corresponde en "campos" se ordena de forma acendente (true) o descendente (false)</param>
        /// <param name="formatoEntrada">Estructura del formato de entrada</param>
        /// <param name="formatoSalida">Estructura del formato de salida</param>
        /// <returns>Numero de registros ordenados</returns>
        /// <exception cref="Estructuras.Comunes.Excepcion">Error al ordenar los datos; codigo de error: 20000, numero de campos por el que ordenar no coincide con el numero de valores indicando el sentido de ordenacion; codigo de error: 20001, la longitud del registro de entrada y del formato no coinciden; codigo de error: 20002</exception>
        public static long OrdenarDatos(TextReader entrada, TextWriter salida, List<string> campos, List<bool> ordenAscendente, Estructura.Estructura formatoEntrada, Estructura.Estructura formatoSalida)
        {
            // Excepcion errors pass through with their own codes (20001, 20002). Any other failure
            // is wrapped with code 20000, and its message is appended to the ErrorOrdenarDatos
            // prefix.
            try
            {
                long numeroRegistrosOrdenados = 0;
                
                // Each sort field needs its own direction flag, and this check runs before any
                // input is read.
                if (campos.Count != ordenAscendente.Count)
                    throw new Estructuras.Comunes.Excepcion("Error, el numero de campos por el que ordenar no coincide con el numero de valores indicando el sentido de ordenacion", Constantes.CodigoErrorNumeroCamposOrdenarYValoresAscendenteNoCoinciden);

                /*lectura de registros*/
                List<string> registros = new List<string>();

                string linea = entrada.ReadLine();
                while (null != linea)
                {
                    // Every line must match the input layout length exactly. The first bad line
                    // stops the process, and nothing has been written yet because output only
                    // starts after all input is read.
                    if (linea.Length != formatoEntrada.LongitudRegistro)
                        throw new Estructuras.Comunes.Excepcion("Error, la longitud del registro de entrada y del formato no coinciden", Constantes.CodigoErrorLongitudRegistroYFormatoNoCoinciden);

                    registros.Add(linea);

                    linea = entrada.ReadLine();

                    // The count is of records read, and all of them are sorted and written, so it
                    // also equals the number of lines output.
                    numeroRegistrosOrdenados++;
                }

                /*ordenacion de los registros leidos*/
                OrdenarLista ordenar = new OrdenarLista(registros, campos, ordenAscendente, formatoEntrada);
                // The whole input is held in memory before sorting.
                registros = ordenar.Ordenar();

                /*escritura de los registros ordenados*/
                foreach (string registro in registros)
                {
                    // Each record is converted from the input layout to the output layout before
                    // it is written.
                    string nuevoRegistro = formatoSalida.nuevoRegistro(registro, formatoEntrada);

                    salida.WriteLine(nuevoRegistro);
                }

                return numeroRegistrosOrdenados;
            }
            catch (Excepcion excepcion) { throw excepcion; }
            catch (Exception excepcion) { throw new Excepcion(Constantes.ErrorOrdenarDatos + excepcion.Message, Constantes.CodigoErrorOrdenarDatos); }
        }
    }
}
