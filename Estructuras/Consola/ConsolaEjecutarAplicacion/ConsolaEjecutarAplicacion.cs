/*
 * Console entry point that takes one configuration file path, loads the application and its
 * parameters from it, and runs them. Progress and errors are written to standard error, and every
 * failure is turned into a process exit code instead of escaping Main.
 */
using System;
using Estructuras.Comunes;
using Estructuras.Funciones.Ejecutar;

namespace Estructuras.Consola.ConsolaEjecutarAplicacion
{
    class ConsolaEjecutarAplicacion
    {
        static int Main(string[] args)
        {
            
            try
            {
                Console.Error.WriteLine("Componente:\tEjecutarAplicacion");
                Console.Error.WriteLine("Inicio:\t" + DateTime.Now.ToLocalTime());

                // Both zero and two or more arguments fail here, and the outer handler turns the
                // error into the parameter-count exit code.
                if (args.Length != 1) throw (new Excepcion("Se debe especificar una unica entrada, el fichero de configuracion.", Estructuras.Comunes.Constantes.CODIGO_ERROR_NUMERO_PARAMETROS_ENTRADA));
                
                PEjecutarAplicacion p = new PEjecutarAplicacion();
                p.leer(args[0]);

                // Execution failures are wrapped with a prefixed message: an Excepcion keeps its
                // own code, while any other exception gets the generic execution error code.
                try
                {
                    Ejecutar.EjecutarAplicacion(p.Aplicacion, p.Parametros);
                }
                catch (Excepcion excepcion)
                {
                    throw (new Excepcion("Error al ejecutar la función: " + excepcion.Message, excepcion, excepcion.Codigo));
                }
                catch (Exception exception)
                {
                    throw (new Excepcion("Error al ejecutar la función: " + exception.Message, exception, Estructuras.Comunes.Constantes.CODIGO_ERROR_EJECUCION));
                }

                // The end time is printed only when execution succeeds.
                Console.Error.WriteLine("Fin:\t" + DateTime.Now.ToLocalTime());

                return (0);
            }
            catch (Excepcion excepcion)
            {
                Console.Error.WriteLine(excepcion.Message);
                return (excepcion.Codigo);
            }
            catch (Exception exception)
            {
                // Any exception that is not an Excepcion leaves with exit code 1.
                Console.Error.WriteLine(exception.Message);
                return (1);
            }
        }
    }
}
