/*
 * Runs the BDSeleccionar component from the command line. It reads the XML configuration file
 * passed as the only argument, then opens the output destination and the output structure that
 * file names. It runs the configured statement against ODBC, Oracle or SQL Server and writes
 * start, end and the record total to standard error. Errors become the process exit code: an
 * Excepcion's own code, or 1 for any other exception.
 */
namespace Estructuras.Consola.ConsolaBDSeleccionar
{
using Estructuras.Comunes;
using Estructuras.Estructura;
using Estructuras.Funciones.BaseDatos;

using System;
using System.IO;

/** Clase que ejecuta el componente BDSeleccionar */
public class ConsolaBDSeleccionar
{
	 /** Método para ejecutar el componente mediante la consola */
	static int Main(string[] args)
	{
		long numRegsTotal = 0;
		PBDSeleccionar param;
		ObtenerElementos obtenerElementos;
		TextWriter salida;
		Estructura estructuraSalida;
		try
		{
			numRegsTotal = 0;
			Console.Error.WriteLine("Componente:\tBDSeleccionar");
			Console.Error.WriteLine("Inicio:\t" + DateTime.Now.ToLocalTime());

			// Zero arguments or more than one abort with the parameter-count error code.
			if (args.Length != 1)
				throw new Excepcion("Se debe especificar una unica entrada, el fichero de configuracion.", Estructuras.Comunes.Constantes.CODIGO_ERROR_NUMERO_PARAMETROS_ENTRADA);
			
			param = new PBDSeleccionar();
			// leer must run before the property reads below, since it fills every value they
			// return.
			param.leer(args[0]);
			obtenerElementos = new ObtenerElementos();
			salida = obtenerElementos.ObtenerDestinoDatos(param.Salida);
			estructuraSalida = obtenerElementos.ObtenerEstructura(param.EstructuraSalida);

			try
			{
				switch(param.TipoBD)
				{
					case TipoBaseDatos.ODBC:
						numRegsTotal = Seleccionar.SelectDatos(salida, param.CadenaConexion,
							param.Sentencia, estructuraSalida);
						break;
					case TipoBaseDatos.Oracle:
						numRegsTotal = Estructuras.Funciones.BaseDatos.Oracle.Seleccionar.SelectDatos(salida, param.CadenaConexion,
							param.Sentencia, estructuraSalida);
						break;
					case TipoBaseDatos.SQLServer:
						numRegsTotal = Estructuras.Funciones.BaseDatos.SqlServer.Seleccionar.SelectDatos(salida, param.CadenaConexion,
							param.Sentencia, estructuraSalida);
						break;
					default:
						throw new Excepcion("Error, el tipo de base de datos indicado no es válido: ", Estructuras.Comunes.Constantes.CODIGO_ERROR_TIPO_BASE_DATOS_NO_DEFINIDO );
				}
			}
			catch(Excepcion error)
			{
				// Rewrapping keeps the inner error's code so it reaches the exit status; any other
				// exception gets the generic execution code instead.
				throw new Excepcion("Error al ejecutar la función: " + error.Message, error, error.Codigo);
			}
			catch(Exception error)
			{
				throw new Excepcion("Error al ejecutar la función: " + error.Message, error, Estructuras.Comunes.Constantes.CODIGO_ERROR_EJECUCION );
			}


			// The destination is closed here only after the query returns without throwing.
			obtenerElementos.CerrarDestinoDatos(salida);
			Console.Error.WriteLine("Fin:\t" + DateTime.Now.ToLocalTime());
			Console.Error.WriteLine("Registros totales:\t" + numRegsTotal);
			// Zero is the success exit code.
			return 0;
		}
		catch(Excepcion error)
		{
			Console.Error.WriteLine(error.Message);
			return error.Codigo;
		}
		catch(Exception error)
		{
			Console.Error.WriteLine(error.Message);
			return 1;
		}
	}
}
}
