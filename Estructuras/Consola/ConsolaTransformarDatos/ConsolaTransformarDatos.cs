/*
 * Console entry point that runs one transformation job and returns its exit code. It loads the
 * settings named by its single argument through PTransformarDatos, then opens the input reader,
 * output writer and both record structures through ObtenerElementos. These are passed with the
 * parallel function lists to Transformar.TransformarDatos. Start time, end time and the record
 * total go to standard error so that standard output stays free for data.
 */
using System;
using System.IO;
using Estructuras.Consola.ConsolaTransformarDatos;
using Estructuras.Comunes;
using Estructuras.Estructura;
using Estructuras.Funciones.Transformar;

namespace Estructuras.Consola.ConsolaTransformarDatos{
  public class ConsolaTransformarDatos{
    private static int Main(String[] args) {
      try{
        Int64 total = 0;

        Console.Error.WriteLine("Componente:\t" + CTransformarDatos.NodoRaiz);
        Console.Error.WriteLine("Inicio:\t" + DateTime.Now.ToLocalTime ());
        // Any other argument count ends the run with the Excepcion code for a wrong parameter
        // count, which is returned as the exit code.
        if(args.Length != 1) throw new Excepcion("Se debe especificar una unica entrada, el fichero de configuracion.",Estructuras.Comunes.Constantes.CODIGO_ERROR_NUMERO_PARAMETROS_ENTRADA);
	PTransformarDatos p = new PTransformarDatos();
	p.leer(args[0]);

	ObtenerElementos obtenerElementos = new ObtenerElementos();
	TextReader origen = obtenerElementos.ObtenerOrigenDatos(p.Entrada);
	TextWriter destino = obtenerElementos.ObtenerDestinoDatos(p.Salida);
	Estructuras.Estructura.Estructura estructuraOrigen = obtenerElementos.ObtenerEstructura(p.EstructuraEntrada);
	Estructuras.Estructura.Estructura estructuraDestino = obtenerElementos.ObtenerEstructura(p.EstructuraSalida);

        try{
          total = Transformar.TransformarDatos(origen,destino,p.ListaFunciones,p.ListaCamposOrigen,p.ListaCamposDestino,p.ListaParametros,p.CampoSecuencia,p.CampoActual,estructuraOrigen,estructuraDestino);
        }catch(Excepcion ex){
          // Keeps the inner code so a known failure still reports its specific exit code.
          throw new Excepcion("Error al ejecutar la función: " + ex.Message,ex,ex.Codigo);
        }catch(Exception ex){
          // Unexpected errors are given the generic execution error code.
          throw new Excepcion("Error al ejecutar la función: " + ex.Message,ex,Estructuras.Comunes.Constantes.CODIGO_ERROR_EJECUCION);
        }

        // The reader and writer are closed only after the transformation returns normally.
        obtenerElementos.CerrarOrigenDatos(origen);
        obtenerElementos.CerrarDestinoDatos(destino);

        Console.Error.WriteLine("Fin:\t" + DateTime.Now.ToLocalTime ());
        Console.Error.WriteLine("Registros totales:\t" + total.ToString());
        return 0;
      }catch(Excepcion ex){
        Console.Error.WriteLine(ex.Message);
        // Exit code taken from the Excepcion. Other exception types end with 1.
        return ex.Codigo;
      }catch(Exception ex){
	Console.Error.WriteLine(ex.Message);
	return 1;
      }
    }
  }
}
