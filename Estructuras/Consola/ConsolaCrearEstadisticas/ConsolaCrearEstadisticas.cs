using System;
using System.Collections.Generic;
using System.IO;
using Estructuras.Comunes;
using Estructuras.Estadisticas;

namespace Estructuras.Consola.ConsolaCrearEstadisticas
{
    public class ConsolaCrearEstadisticas
    {
        /// <summary>
        /// The return value is the process exit code: 0 on success, the Excepcion code on known
        /// errors, 1 on any other exception.
        /// </summary>
        static int Main(string[] args)
        {
            long totalComparados;
            try
            {
                //Al comienzo se establece que no hay registros comparados
                totalComparados = 0;
                //Se da el comiendo de la ejecución
                Console.Error.WriteLine("Componente:\tCrearEstadisticas");
                // Start and end times and the record total go to standard error, which keeps
                // standard output free for the result data when Salida points there.
                Console.Error.WriteLine("Inicio:\t" + System.DateTime.Now.ToLocalTime());
                //Se comprueba que se reciba por parámetro el fichero de configuración
                if (args.Length != 1)
                    throw new Estructuras.Comunes.Excepcion("Se debe especificar una unica entrada, el fichero de configuracion.", Estructuras.Comunes.Constantes.CODIGO_ERROR_NUMERO_PARAMETROS_ENTRADA);
                //Se inicializan las propiedades que se leerán en el fichero de configuración
                PCrearEstadisticas propiedades = new PCrearEstadisticas();
                //Se abre el archivo de configuración del componente
                propiedades.leer(args[0]);
                //Se obtiene una instancia de la clase de obtener elementos
                ObtenerElementos generadorElementos = new ObtenerElementos();
                //Con la instancia Crear elementos se obtiene el origen de datos
                TextReader lector = generadorElementos.ObtenerOrigenDatos(propiedades.Entrada);
                //Con la instancia Crear elementos se obtiene el destino de datos
                TextWriter escritor = generadorElementos.ObtenerDestinoDatos(propiedades.Salida);
                //Con la instancia Crear elementos se obtiene la estructura de entrada
                Estructuras.Estructura.Estructura estructuraEntrada=generadorElementos.ObtenerEstructura(propiedades.EstructuraEntrada);
                //Con la instancia Crear elementos se obtiene la estructura de salida
                Estructuras.Estructura.Estructura estructuraSalida = generadorElementos.ObtenerEstructura(propiedades.EstructuraSalida);
                //Se obtienen los campos que definen la estadística
                Dictionary<string,string> definicionEstadistica=propiedades.leerEstadisticas(propiedades.FicheroEstadisticas);
                // The inner handlers prefix the message and keep the original as inner exception;
                // known errors keep their code, others get 1000.
                try
                {
                    //Creación de la estadística según las reglas definidas en el fichero de estadísticas
                    totalComparados = Estructuras.Estadisticas.Estadisticas.CrearEstadisticas(lector, escritor,
                        propiedades.SalidaEstadisticas, propiedades.SobrescribirEstadistica,propiedades.NombreEstadisticas,
                        definicionEstadistica,estructuraEntrada, estructuraSalida);
                }
                catch (Comunes.Excepcion cex)
                {
                    //Se lanza la excepción
                    throw new Estructuras.Comunes.Excepcion("Error al ejecutar la función: " + cex.Message, cex, cex.Codigo);
                }
                catch (Exception e)
                {
                    //Se lanza la excepción
                    throw new Estructuras.Comunes.Excepcion("Error al ejecutar la función: " + e.Message, e, Estructuras.Comunes.Constantes.CODIGO_ERROR_EJECUCION);
                }
                //Se cierran el origen y el destino de los datos
                generadorElementos.CerrarOrigenDatos(lector);
                // The reader and writer are closed only on success; if anything above throws,
                // control jumps to the outer catch without closing them.
                generadorElementos.CerrarDestinoDatos(escritor);
                Console.Error.WriteLine("Fin:\t" + System.DateTime.Now.ToLocalTime());
                // totalComparados is the count returned by CrearEstadisticas, printed only after
                // both streams have been closed.
                Console.Error.WriteLine("Registros totales:\t" + totalComparados.ToString());
                return 0;
            }
            catch (Comunes.Excepcion ex)
            {

                // Only the message is printed; the inner exception and stack trace are not shown.
                Console.Error.WriteLine(ex.Message);
                return ex.Codigo;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }
        
    }
}
