/*
 * Command-line entry point that reads a configuration file named by its single argument, opens the
 * input and output it names and loads the input and output structures, then converts the input's
 * records from one structure to the other. Start time, end time and the record count go to
 * standard error. Any failure is reported there and turned into the process exit code.
 */
using System;
using System.IO;
using Estructuras.Comunes;
using Estructuras.Estructura;
using Estructuras.Funciones.Adaptar;

namespace Estructuras.Consola.ConsolaAdaptarEstructura
{
public class ConsolaAdaptarEstructura
{
	static int Main(String[] args)
	{
		long registrosTotales= 0;
		try
		{
			Console.Error.WriteLine("Componente:\t" + "AdaptarEstructura");
			Console.Error.WriteLine("Inicio:\t" + DateTime.Now.ToLocalTime());

			//LECTURA DE PARÁMETROS
			if(args.Length!=1)
				throw new Excepcion("Se debe especificar una unica entrada, el fichero de configuracion.", Estructuras.Comunes.Constantes.CODIGO_ERROR_NUMERO_PARAMETROS_ENTRADA);
			PAdaptarEstructura parametros= new PAdaptarEstructura();
			// The configuration must be read before anything else, since it supplies all four
			// sources used below.
			parametros.leer(args[0]);

			//ENTRADA/SALIDA DE DATOS
			ObtenerElementos obtenerElementos= new ObtenerElementos();
			TextReader entrada= obtenerElementos.ObtenerOrigenDatos(parametros.Entrada);
			TextWriter salida= obtenerElementos.ObtenerDestinoDatos(parametros.Salida);
			Estructura.Estructura estructura_entrada= obtenerElementos.ObtenerEstructura(parametros.EstructuraEntrada);
			Estructura.Estructura estructura_salida= obtenerElementos.ObtenerEstructura(parametros.EstructuraSalida);


			//INICIO PROCESO
			try
			{
				// The returned count is kept and logged after closing.
				registrosTotales= Adaptar.AdaptarEstructura(entrada, salida, estructura_entrada, estructura_salida);
			}
			catch(Excepcion e)
			{
				// Rewrapping keeps the inner error code; other exceptions get the generic
				// execution code instead.
				throw new Excepcion("Error al ejecutar la función: " + e.Message, e, e.Codigo);
			}
			catch(Exception e)
			{
				throw new Excepcion("Error al ejecutar la función: " + e.Message, e, Estructuras.Comunes.Constantes.CODIGO_ERROR_EJECUCION);
			}


			// Input and output are closed only after a successful conversion, before the end time
			// is logged.
			obtenerElementos.CerrarOrigenDatos(entrada);
			obtenerElementos.CerrarDestinoDatos(salida);
			Console.Error.WriteLine("Fin:\t" + DateTime.Now.ToLocalTime());

			Console.Error.WriteLine("Registros totales:\t" + registrosTotales.ToString());
			// Zero signals success.
			return 0;
		}
		catch(Excepcion e)
		{
			Console.Error.WriteLine(e.Message);
			// Exit code comes from the exception, so callers can tell failures apart; unexpected
			// exceptions exit with 1.
			return e.Codigo;
		}
		catch(Exception e)
		{
			Console.Error.WriteLine(e.Message);
			return 1;
		}
	}
}
}
