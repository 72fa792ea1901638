/*
 * Runs a console command that takes one configuration file path and loads the input, output and
 * output-structure settings from it. It hands the opened reader, writer and structure to
 * Leer.LeerDatosXML and then closes the reader and writer. Start time, end time and record count
 * go to standard error. Failures become a numeric exit code rather than an unhandled exception.
 */
using System;
using System.IO;
using Estructuras.EntradaSalida.Leer;
using Estructuras.Estructura;
using Estructuras.Comunes;


namespace Estructuras.Consola.ConsolaLeerDatosXML
{
	public class ConsolaLeerDatosXML
	{
		
		static int Main(String[] args)
		{
			try
			{
				long tRegistros = 0;
				Console.Error.WriteLine("Componente:\tLeerDatosXML");
				Console.Error.WriteLine("Inicio:\t" + DateTime.Now.ToLocalTime());

				// Exactly one argument is accepted. Zero or several arguments fail with the
				// parameter-count code, which the outer handler returns as the exit code.
				if (args.Length != 1)
					throw new Excepcion("Se debe especificar una unica entrada, el fichero de configuracion.", Estructuras.Comunes.Constantes.CODIGO_ERROR_NUMERO_PARAMETROS_ENTRADA);

				PLeerDatosXML propiedades = new PLeerDatosXML();
				propiedades.leer(args[0]);

				ObtenerElementos obtenerElementos = new ObtenerElementos();
				TextReader entrada = obtenerElementos.ObtenerOrigenDatos(propiedades.Entrada);
				TextWriter salida = obtenerElementos.ObtenerDestinoDatos(propiedades.Salida);
				Estructura.Estructura estructuraSalida = obtenerElementos.ObtenerEstructura(propiedades.EstructuraSalida);

				// Conversion errors get a message prefix. An Excepcion keeps its own code, and any
				// other exception gets the execution-error code.
				try
				{
					tRegistros = Leer.LeerDatosXML(entrada, salida, estructuraSalida);
				}
				catch (Excepcion e)
				{
					throw new Excepcion("Error al ejecutar la función: " + e.Message, e, e.Codigo);
				}
				catch (Exception e)
				{
					throw new Excepcion("Error al ejecutar la función: " + e.Message, e, Estructuras.Comunes.Constantes.CODIGO_ERROR_EJECUCION);
				}

				obtenerElementos.CerrarOrigenDatos(entrada);
				obtenerElementos.CerrarDestinoDatos(salida);

				Console.Error.WriteLine("Fin:\t" + DateTime.Now.ToLocalTime());
				Console.Error.WriteLine("Registros totales:\t" + tRegistros.ToString());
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
