using System;
using System.Collections.Generic;
using System.IO;

using Estructuras.Comunes;
using Estructuras.Estructura;
using Estructuras.Funciones.BaseDatos;

using Estructuras.Consola.ConsolaBDModificacion;

namespace Estructuras.Consola.ConsolaBDModificacion
{
	/// <summary>
	/// Componente BDModificacion.
	/// </summary>
	public class ConsolaBDModificacion
	{
		/// <summary>
		/// Exit code is 0 on success, the Excepcion code on a known failure, and 1 on any other
		/// exception.
		/// </summary>
		static int Main(string[] args)
		{
			List<long> contadorRegistros = null;

			try
			{
				Console.Error.WriteLine("Componente:\tBDModificacion");				// Se logea la información correspondiente al componente
				Console.Error.WriteLine("Inicio:\t" + DateTime.Now.ToLocalTime());
				// Exactly one argument, the settings file path, is accepted; anything else ends
				// with code 10000.
				if (args.Length != 1)
					throw new Excepcion("Se debe especificar una unica entrada, el fichero de configuracion.", Estructuras.Comunes.Constantes.CODIGO_ERROR_NUMERO_PARAMETROS_ENTRADA);
				PBDModificacion propiedades = new PBDModificacion();					// se leen los parámetros de configuración
				propiedades.leer(args[0]);
				ObtenerElementos obtencionElementos = new ObtenerElementos();
				TextReader entrada = obtencionElementos.ObtenerOrigenDatos(propiedades.Entrada);			// se toma el stream de entrada de datos
				Estructura.Estructura estructuraEntrada = obtencionElementos.ObtenerEstructura(propiedades.EstructuraEntrada);	// se toma el stream de entrada de la estructura de datos

				try														// se actualizan los datos de la base de datos
				{
					// Each database type has its own ModificarDatos with the same arguments. All
					// of them return a list where item 0 is the records read and item 1 is the
					// rows affected.
					switch (propiedades.TipoBD)
					{
						case TipoBaseDatos.ODBC:
							contadorRegistros = Modificar.ModificarDatos(entrada, propiedades.CadenaConexion, propiedades.Sentencia, propiedades.Commit, estructuraEntrada);
							break;													// Modificación de datos en base de datos ODBC

						case TipoBaseDatos.Oracle:
							contadorRegistros = Funciones.BaseDatos.Oracle.Modificar.ModificarDatos(entrada, propiedades.CadenaConexion, propiedades.Sentencia, propiedades.Commit, estructuraEntrada);
							break;													// Modificación de datos en base de datos Oracle

						case TipoBaseDatos.SQLServer:
							contadorRegistros = Funciones.BaseDatos.SqlServer.Modificar.ModificarDatos(entrada, propiedades.CadenaConexion, propiedades.Sentencia, propiedades.Commit, estructuraEntrada);
							break;													// Modificación de datos en base de datos SqlServer

						default:
							throw new Excepcion("Error, el tipo de base de datos indicado no es válido: ", Estructuras.Comunes.Constantes.CODIGO_ERROR_TIPO_BASE_DATOS_NO_DEFINIDO);
					}
				}
				catch (Excepcion e)
				{
					throw new Excepcion("Error al ejecutar la función: " + e.Message, e, e.Codigo);
				}
				catch (Exception e)
				{
					throw new Excepcion("Error al ejecutar la función: " + e.Message, e, Estructuras.Comunes.Constantes.CODIGO_ERROR_EJECUCION);
				}

				// The input is closed only after a successful run. When an error is thrown this
				// line is skipped.
				obtencionElementos.CerrarOrigenDatos(entrada);									// se cierran los flujos de datos utilizados
				Console.Error.WriteLine("Fin:\t" + DateTime.Now.ToLocalTime());
				Console.Error.WriteLine("Registros totales:\t" + contadorRegistros[0].ToString());
				// The affected-rows line is written only when the count is above zero.
				if (contadorRegistros[1] > 0)
					Console.Error.WriteLine(contadorRegistros[1].ToString() + "\tRegistros afectados en la base de datos.");
				return 0;
			}
			catch (Excepcion e)
			{
				Console.Error.WriteLine(e.Message);								// Se notifica al sistema operativo sobre la ejecución incorrecta del componente
				return e.Codigo;
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e.Message);								// Se notifica al sistema operativo sobre la ejecución incorrecta del componente
				return 1;
			}
		}
	}
}
