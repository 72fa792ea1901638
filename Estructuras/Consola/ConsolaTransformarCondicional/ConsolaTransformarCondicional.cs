/*
 * Runs the conditional transform from the command line. It takes the path of one XML configuration
 * file and loads it into PTransformarCondicional. It then opens the input reader, the output
 * writer and the two record structures that the file names. All of these, with the parsed
 * condition lists, go to Transformar.TransformarCondicional. The component name, start and end
 * times and the returned record count are written to standard error. The exit code is 0 on
 * success, the code carried by an Excepcion on a handled error, or 1 for any other exception.
 */
using Estructuras.Comunes;
using Estructuras.Estructura;
using Estructuras.Funciones.Transformar;
using System;
using System.IO;

namespace Estructuras.Consola.ConsolaTransformarCondicional
{
    public class ConsolaTransformarCondicional
    {
        private static int Main(string[] args)
        {
            try
            {
                // Stays 0 unless the transform returns a count; it is printed as the total at the
                // end.
                long registros = 0;

                Console.Error.WriteLine("Componente:\tTransformarCondicional");
                Console.Error.WriteLine("Inicio:\t" + DateTime.Now.ToLocalTime());

                // Exactly one argument is accepted. Zero or several raise an Excepcion, and the
                // outer handler turns its code into the exit code.
                if (args.Length != 1) throw new Excepcion("Se debe especificar una unica entrada, el fichero de configuracion.", Estructuras.Comunes.Constantes.CODIGO_ERROR_NUMERO_PARAMETROS_ENTRADA);

                PTransformarCondicional parametros = new PTransformarCondicional();

                // Reading has to come first, because every later call takes its paths and lists
                // from these properties.
                parametros.leer(args[0]);

                ObtenerElementos obtenerElementos = new ObtenerElementos();
                TextReader entrada = obtenerElementos.ObtenerOrigenDatos(parametros.Entrada);
                TextWriter salida = obtenerElementos.ObtenerDestinoDatos(parametros.Salida);
                Estructuras.Estructura.Estructura estruturaEntrada = obtenerElementos.ObtenerEstructura(parametros.EstructuraEntrada);
                Estructuras.Estructura.Estructura estruturaSalida = obtenerElementos.ObtenerEstructura(parametros.EstructuraSalida);

                try
                {
                    // Each list argument is index-aligned: entry i of every list describes the
                    // same condition, as built by PTransformarCondicional.leer.
                    registros = Estructuras.Funciones.Transformar.Transformar.TransformarCondicional(
                        entrada,
                        salida,
                        parametros.ListaCondiciones,
                        parametros.ListaCamposCondiciones,
                        parametros.ListaParametrosCondiciones,
                        parametros.ListaFuncionesVerdadero,
                        parametros.ListaCamposOrigenVerdadero,
                        parametros.ListaCamposDestinoVerdadero,
                        parametros.ListaParametrosVerdadero,
                        parametros.ListaFuncionesFalso,
                        parametros.ListaCamposOrigenFalso,
                        parametros.ListaCamposDestinoFalso,
                        parametros.ListaParametrosFalso
                        , estruturaEntrada, estruturaSalida);
                }
                catch (Excepcion ex)
                {
                    // Rewrapping adds context to the message while keeping the inner error's own
                    // code, so that code still reaches the exit value.
                    throw new Excepcion("Error al ejecutar la función: " + ex.Message, ex, ex.Codigo);
                }
                catch (Exception ex)
                {
                    // Exceptions of other types get the generic execution code instead of the
                    // fallback 1 used by the outer handler.
                    throw new Excepcion("Error al ejecutar la función: " + ex.Message, ex, Estructuras.Comunes.Constantes.CODIGO_ERROR_EJECUCION);
                }

                // The reader and writer are closed after the transform has finished consuming
                // entrada and writing salida.
                obtenerElementos.CerrarOrigenDatos(entrada);
                obtenerElementos.CerrarDestinoDatos(salida);

                Console.Error.WriteLine("Fin:\t" + DateTime.Now.ToLocalTime());
                Console.Error.WriteLine("Registros totales:\t" + registros);

                return 0;
            }
            catch (Excepcion ex)
            {
                Console.Error.WriteLine(ex.Message);
                // The Excepcion's code becomes the process exit code.
                return ex.Codigo;
            }
            catch (Exception ex)
            {
                // Failures that were not raised as Excepcion end with exit code 1.
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }
    }
}
