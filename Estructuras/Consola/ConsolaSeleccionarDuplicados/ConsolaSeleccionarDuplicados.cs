/*
 * Runs the duplicate selection as a command-line program. It takes the configuration file path as
 * its single argument and loads the settings through PSeleccionarDuplicados. It then uses
 * ObtenerElementos to open the input reader, the structure, and one writer per configured output,
 * and passes everything to Duplicados.SeleccionarDuplicados. On success it closes the input and
 * the outputs and writes start, end and record counts to standard error. Errors are reported on
 * standard error, and the Excepcion code becomes the process exit code.
 */
using Estructuras.Comunes;
using Estructuras.Estructura;
using Estructuras.Funciones.Duplicados;
using System;
using System.Collections.Generic;
using System.IO;

namespace Estructuras.Consola.ConsolaSeleccionarDuplicados
{
    public class ConsolaSeleccionarDuplicados
    {
        /// <summary>
        /// Returns 0 on success and the Codigo of an Excepcion for known errors. Any other
        /// exception returns 1.
        /// </summary>
        private static int Main(string[] args)
        {
            // As printed below, index 0 is the total record count and index i is the count for
            // output number i. If the returned list is empty, reading index 0 throws, and the
            // outer general catch returns 1.
            List<long> total_registros = new List<long>();

            try
            {
                Console.Error.WriteLine("Componente:\tSeleccionarDuplicados");
                Console.Error.WriteLine("Inicio:\t" + DateTime.Now.ToLocalTime());

                // Any argument count other than exactly one fails with the parameter-count code
                // before anything is opened.
                if(args.Length != 1)
                    throw new Excepcion("Se debe especificar una unica entrada, el fichero de configuracion."
                        , Estructuras.Comunes.Constantes.CODIGO_ERROR_NUMERO_PARAMETROS_ENTRADA);

                PSeleccionarDuplicados p = new PSeleccionarDuplicados();
                p.leer(args[0]);

                ObtenerElementos obtenerElementos = new ObtenerElementos();

                TextReader entrada = obtenerElementos.ObtenerOrigenDatos(p.Entrada);
                Estructura.Estructura estructura = obtenerElementos.ObtenerEstructura(p.Estructura);
                List<TextWriter> salidas = new List<TextWriter>();

                // The writers are added in the same order as ListaSalidas. So salidas[i] pairs
                // with the i-th entries of the criteria and parameter lists passed to the
                // function.
                for (int i = 0; i < p.ListaSalidas.Count; ++i)
                    salidas.Add(obtenerElementos.ObtenerDestinoDatos(p.ListaSalidas[i]));

                // Prefixes the message of any error raised by the selection. An Excepcion keeps
                // its own code, while any other exception gets CODIGO_ERROR_EJECUCION.
                try
                {
                    total_registros = Funciones.Duplicados.Duplicados.SeleccionarDuplicados(
                        entrada, salidas, p.ListaCamposClave, p.ListaCriteriosDuplicados,
                        p.ListaParametrosCriterios, p.CampoVentana, p.CampoSecuencia, estructura);
                }
                catch (Excepcion e)
                {
                    throw new Excepcion("Error al ejecutar la función: " + e.Message, e, e.Codigo);
                }
                catch (Exception e)
                {
                    throw new Excepcion("Error al ejecutar la función: " + e.Message, e, Estructuras.Comunes.Constantes.CODIGO_ERROR_EJECUCION);
                }

                // Closing happens only on the success path. If the selection throws, control goes
                // straight to the outer catch without reaching these calls.
                obtenerElementos.CerrarOrigenDatos(entrada);

                for (int i = 0; i < p.ListaSalidas.Count; ++i)
                {
                    // The output name is set before each close, so CerrarDestinoDatos sees the
                    // name that matches the writer at the same index.
                    obtenerElementos.nombreFicheroSalida = p.ListaSalidas[i];
                    obtenerElementos.CerrarDestinoDatos(salidas[i]);
                }

                Console.Error.WriteLine("Fin:\t" + DateTime.Now.ToLocalTime());
                
                Console.Error.WriteLine("Registros totales:\t" + total_registros[0].ToString());

                // The loop starts at 1 because index 0 is the total. For example, {100, 7, 3}
                // prints 100 as the total, then 7 for output 1 and 3 for output 2.
                for (int i = 1; i < total_registros.Count; ++i)
                    Console.Error.WriteLine(total_registros[i].ToString() + "\tRegistros seleccionados en la salida número " + i.ToString());

                return 0;
            }
            catch (Excepcion e)
            {
                Console.Error.WriteLine(e.Message);

                return e.Codigo;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);

                return 1;
            }
        }
    }
}
