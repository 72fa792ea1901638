using System;
using System.IO;

using Estructuras.Comunes;
using Estructuras.Estructura;

namespace Estructuras.Consola.ConsolaBDSql
{
	/// <summary>
	/// Clase principal de la consola.
	/// A de recibir:
	///		- Fichero de configuración.
	/// </summary>
	public class ConsolaBDSql
	{
		/// <summary>
		/// Función principal de la consola BDSql.
		/// </summary>
		/// <param name="args">Argumentos del sistema.</param>
		/// <returns>0 si todo ha ido bien, el código de error en otro caso.</returns>
		private static int Main(string[] args)
		{
			long numReg = 0;
			PBDSql parametros;
			ObtenerElementos oElementos;
			TextReader entrada;
			Estructura.Estructura estrEntrada;
			TextReader ficheroSQL;
			try
			{
				// Escribimos en la salida de error.
				Console.Error.WriteLine("Componente:\tBDSql");
				Console.Error.WriteLine("Inicio:\t" + DateTime.Now.ToLocalTime());

				// Obtenemos los parámetros.
				if(args.Length != 1)
					throw new Excepcion("Se debe especificar una unica entrada, el fichero de configuracion.", Estructuras.Comunes.Constantes.CODIGO_ERROR_NUMERO_PARAMETROS_ENTRADA);
				parametros = new PBDSql();
				parametros.leer(args[0]);

				oElementos = new ObtenerElementos();

				// Recogemos la entrada estándar.
				entrada = oElementos.ObtenerOrigenDatos(parametros.Entrada);

				// Cargamos la estructura de entrada.
				estrEntrada = oElementos.ObtenerEstructura(parametros.EstructuraEntrada);

				// Abrimos el fichero con la Query.
				ficheroSQL = oElementos.ObtenerOrigenDatos(parametros.FicheroSQL);

				// Inner errors are wrapped with a common prefix. An Excepcion keeps its own code,
				// and any other exception is given code 1000.
				try
				{
					// Each database type has its own EjecutarSQL with the same arguments, and each
					// one returns the number of records it processed.
					switch(parametros.TipoBD)
					{
						case TipoBaseDatos.ODBC:
							numReg = Funciones.BaseDatos.Ejecutar.EjecutarSQL(entrada, ficheroSQL, parametros.CadenaConexion, estrEntrada);
							break;
						case TipoBaseDatos.Oracle:
							numReg = Funciones.BaseDatos.Oracle.Ejecutar.EjecutarSQL(entrada, ficheroSQL, parametros.CadenaConexion, estrEntrada);
							break;
						case TipoBaseDatos.SQLServer:
							numReg = Funciones.BaseDatos.SqlServer.Ejecutar.EjecutarSQL(entrada, ficheroSQL, parametros.CadenaConexion, estrEntrada);
							break;
						default:
							// Reached only when the configured type converts to a value that has
							// no branch here; it exits with code 10104.
							throw new Excepcion("Error, el tipo de base de datos indicado no es válido: ", Estructuras.Comunes.Constantes.CODIGO_ERROR_TIPO_BASE_DATOS_NO_DEFINIDO);
					}
				}
				catch(Excepcion ex)
				{
					throw new Excepcion("Error al ejecutar la función: "+ex.Message, ex, ex.Codigo);
				}
				catch(Exception ex)
				{
					throw new Excepcion("Error al ejecutar la función: "+ex.Message, ex, Estructuras.Comunes.Constantes.CODIGO_ERROR_EJECUCION);
				}

				// Cerramos el fichero SQL.
				oElementos.CerrarOrigenDatos(ficheroSQL);

				// Cerramos el origen de datos.
                oElementos.nombreFicheroEntrada = parametros.Entrada;
				// The file name is set on oElementos just before the input is closed, because
				// closing it may need the name.
				oElementos.CerrarOrigenDatos(entrada);

				// Mostramos la hora de fin y el total de registros.
				Console.Error.WriteLine("Fin:\t" + DateTime.Now.ToLocalTime());
				// These lines run only when both sources closed without an error; on failure only
				// the message is written.
				Console.Error.WriteLine("Registros totales:\t" + numReg.ToString());
				return 0;
			}
			catch(Excepcion ex)
			{
				Console.Error.WriteLine(ex.Message);
				// The exit code is the Excepcion code, for example 10000 when the number of
				// arguments is not exactly one.
				return ex.Codigo;
			}
			catch(Exception ex)
			{
				Console.Error.WriteLine(ex.Message);
				// Any other exception exits with code 1.
				return 1;
			}
		}
	}
}
