/*
 * Runs the data-analysis component from the command line. It loads the configuration file named by
 * the single argument, opens the input reader, three output writers and two structures through
 * ObtenerElementos, and loads the data and record definitions the configuration points to. All of
 * this is handed to AnalizarDatos.Analizar. Afterwards it closes the streams and prints the three
 * counters the analysis returns to standard error. Failures become process exit codes: 0 on
 * success, the Codigo of an Excepcion, or 1 for any other exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Estructuras.Comunes;
using Estructuras.Funciones.Analizar;
using Estructuras.Estructura;

namespace Estructuras.Consola.ConsolaAnalizarDatos
{
    public class ConsolaAnalizarDatos
    {
        #region main
        static int Main(string[] args)
        {
            try
            {
                // Every progress and total message in this method goes to Console.Error rather
                // than to standard output.
                Console.Error.WriteLine("Componente:\tAnalizarDatos");
                Console.Error.WriteLine("Inicio:\t" + DateTime.Now.ToLocalTime());
                // comprobamos los argumentos de entrada del componente
                if (args.Length != 1)
                    throw new Estructuras.Comunes.Excepcion("Se debe especificar una unica entrada, el fichero de configuracion.", Estructuras.Comunes.Constantes.CODIGO_ERROR_NUMERO_PARAMETROS_ENTRADA);
                // leemos las propiedades de las entradas del componente
                PAnalizarDatos Propiedades = new PAnalizarDatos();
                // Every property used below is filled by this call, so it must come first; errors
                // here skip the inner catch and go straight to the outer handlers.
                Propiedades.leer(args[0]);
                // creamos la clase de acceso a ficheros
                ObtenerElementos obtenerElementos = new ObtenerElementos();
                // creamos datos de entrada
                TextReader Datos = obtenerElementos.ObtenerOrigenDatos(Propiedades.Entrada);
                TextWriter Palabras = obtenerElementos.ObtenerDestinoDatos(Propiedades.Salida);
                TextWriter DatosNoEncontrados = obtenerElementos.ObtenerDestinoDatos(Propiedades.SalidaPalabrasNoEncontradas);
                TextWriter PatronesNoEncontrados = obtenerElementos.ObtenerDestinoDatos(Propiedades.SalidaPatronesNoEncontrados);
                Estructura.Estructura EstructuraEntrada = obtenerElementos.ObtenerEstructura(Propiedades.EstructuraEntrada);
                Estructura.Estructura EstructuraSalida = obtenerElementos.ObtenerEstructura(Propiedades.EstructuraSalida);
                // leemos la definición de los datos
                PDefinicionDatos PropiedadesDatos = new PDefinicionDatos(); 
                // The definition files are named inside the main configuration, so they can only
                // be read after Propiedades.leer.
                PropiedadesDatos.leer(Propiedades.DefinicionDatos);
                // leemos la definición de los registros
                PDefinicionRegistro PropiedadesRegistros = new PDefinicionRegistro(); 
                PropiedadesRegistros.leer(Propiedades.DefinicionRegistros);
                // realizamos la ejecución de la función               
                List<long> result;
                // Only the analysis call is wrapped. An Excepcion keeps its Codigo with a prefixed
                // message, anything else gets CODIGO_ERROR_EJECUCION, and both are rethrown to the
                // outer handlers. Excepcion must be caught before Exception, or the C# compiler
                // rejects the unreachable clause.
                try
                {
                    result = AnalizarDatos.Analizar(Datos, Palabras, DatosNoEncontrados, PatronesNoEncontrados,
                                                    PropiedadesDatos.DiccionarioValores, PropiedadesDatos.DiccionarioMascaras, 
                                                    PropiedadesRegistros.DiccionarioPatrones, 
                                                    Propiedades.DiccionarioAliasCampos, Propiedades.ListaCamposAnalizar, 
                                                    Propiedades.ListaSeparadores, Propiedades.ListaCaracteresEspeciales, 
                                                    Propiedades.ListaDatosEliminar, Propiedades.DiccionarioDatosModificar,                                                    
                                                    EstructuraEntrada, EstructuraSalida);
                }
                catch (Excepcion e)
                {
                    throw new Excepcion("Error al ejecutar la función: " + e.Message, e, e.Codigo);
                }
                catch (Exception e)
                {
                    throw new Excepcion("Error al ejecutar la función: " + e.Message, e, Estructuras.Comunes.Constantes.CODIGO_ERROR_EJECUCION);
                }
                // cerramos los ficheros de entrada/salida.
                obtenerElementos.CerrarOrigenDatos(Datos);
                // nombreFicheroSalida is set to each writer's configured path right before that
                // writer is closed; PatronesNoEncontrados is closed before either assignment.
                obtenerElementos.CerrarDestinoDatos(PatronesNoEncontrados);
                obtenerElementos.nombreFicheroSalida = Propiedades.SalidaPalabrasNoEncontradas;
                obtenerElementos.CerrarDestinoDatos(DatosNoEncontrados);
                obtenerElementos.nombreFicheroSalida = Propiedades.Salida;
                obtenerElementos.CerrarDestinoDatos(Palabras);
                // mostramos el final del componente
                Console.Error.WriteLine("Fin:\t" + DateTime.Now.ToLocalTime());
                // The list from Analizar must hold at least three entries, in this order: total
                // records, data not found in the value definitions, and records matching no
                // pattern.
                Console.Error.WriteLine("Registros totales:\t" + result[0]);
                Console.Error.WriteLine(result[1] + "\tDatos no se encuentran en la lista de datos indicada");
                Console.Error.WriteLine(result[2] + "\tRegistros no se encuentran en la lista de patrones indicada");
                //
                return 0;
            }
            catch (Excepcion e)
            {
                // Component errors report their message and return their own code as the exit
                // status.
                Console.Error.WriteLine(e.Message);
                return e.Codigo;
            }
            catch (Exception e)
            {
                // Any other exception exits with 1.
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }
        #endregion
    }
}
