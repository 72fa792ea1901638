/*
 * Runs stored procedures on SQL Server through SqlClient, each inside a transaction.
 * ProcedimientoAlmacenadoParametros reads fixed-length records and passes selected fields as named
 * input parameters, calling the procedure once per record. It copies each record into the output
 * format, fills in the output-parameter values, writes it, and commits in batches of
 * frecuenciaCommit. ProcedimientoAlmacenado runs a parameterless procedure once and commits. Each
 * method opens and closes its own connection and turns failures into an Excepcion carrying a
 * Constantes code.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data.SqlClient;
using Estructuras.Estructura;
using Estructuras.Comunes;

namespace Estructuras.Funciones.BaseDatos.SqlServer
{
	public static partial class Ejecutar
	{
		/// <summary>
		/// Returns how many records were sent to the procedure. The keys of both dictionaries
		/// become parameter names prefixed with "@". Their values name fields in formatoEntrada for
		/// inputs and in formatoSalida for outputs.
		/// </summary>
		public static long ProcedimientoAlmacenadoParametros(TextReader entrada, TextWriter salida, string cadenaConexion, string nombreProcedimiento, Dictionary<string, string> parametrosEntrada, Dictionary<string, string> parametrosSalida, long frecuenciaCommit, Estructura.Estructura formatoEntrada, Estructura.Estructura formatoSalida)
		{
			SqlConnection cn;
			// Open failures are reported with the open-connection code before any cleanup logic
			// that depends on cn exists.
			try
			{
				cn = new SqlConnection(cadenaConexion);
				cn.Open();
			}
			catch (Exception x)
			{
				throw new Estructuras.Comunes.Excepcion("Error al abrir la conexión con la base de datos: "+x.Message, Constantes.CodigoErrorAbrirConexionBBDD);
			}

			try
			{
				long contador = 0;

				SqlCommand cd = cn.CreateCommand();
				SqlTransaction tr = cn.BeginTransaction();
				cd.CommandType = System.Data.CommandType.StoredProcedure;
				cd.CommandText = nombreProcedimiento;

				string linea,registroSalida;
				SqlParameter prm;

				linea = entrada.ReadLine();
				while(linea != null) 
				{
					// A line whose length differs from formatoEntrada.LongitudRegistro stops
					// processing, leaving work since the last commit uncommitted.
					if(linea.Length != formatoEntrada.LongitudRegistro) throw new Estructuras.Comunes.Excepcion("Error, la longitud del registro de entrada y del formato no coinciden", Constantes.CodigoErrorLongitudRegistroYFormatoNoCoinciden);

					// The same SqlCommand serves every record, so the old parameters are cleared
					// first.
					cd.Parameters.Clear();

					foreach(string nombre in parametrosEntrada.Keys)
					{
						// SqlClient matches parameters by name, so each "@" + key must match a
						// parameter name declared by the procedure.
						prm = new SqlParameter("@" + nombre, (formatoEntrada.obtenerValorCampo(linea, parametrosEntrada[nombre]))); 
						prm.Direction = System.Data.ParameterDirection.Input;
						cd.Parameters.Add(prm);
					}
					foreach(string nombre in parametrosSalida.Keys)
					{
						// Output values come back through a VarChar parameter sized at 255.
						prm = new SqlParameter("@" + nombre, System.Data.SqlDbType.VarChar, 255);
						prm.Direction = System.Data.ParameterDirection.Output;
						cd.Parameters.Add(prm);
					}

					try
					{
						// tr changes after each periodic commit, so it is assigned to the command
						// again before every execution.
						cd.Transaction = tr;
						cd.ExecuteNonQuery();
					}
					catch(Exception x)
					{
						// The rollback covers only records since the last commit, and the error
						// carries code 14201.
						tr.Rollback();
						throw new Estructuras.Comunes.Excepcion("Error al ejecutar el procedimiento almacenado con parámetros: "+x.Message, Constantes.CodigoErrorEjecutarProcedimientoParametrosBBDD);
					}

					// formatoSalida.nuevoRegistro produces the starting output record from the
					// input line and its format. Then each output value is written into the field
					// mapped in parametrosSalida.
					registroSalida = formatoSalida.nuevoRegistro(linea, formatoEntrada);
					foreach(string nombre in parametrosSalida.Keys)
					{
						string valor = string.Empty;
						// A DBNull output turns into an empty string through ToString, and a null
						// keeps the empty default.
						if(cd.Parameters["@" + nombre].Value != null) valor = cd.Parameters["@" + nombre].Value.ToString();
						formatoSalida.establecerValorCampo(ref registroSalida, parametrosSalida[nombre], valor);
					}

					salida.WriteLine(registroSalida);
					contador++;
					linea = entrada.ReadLine();
					// Example with frecuenciaCommit 2 and 5 records: commits happen after records
					// 2 and 4, and record 5 is committed after the loop because 5 % 2 is 1.
					if(frecuenciaCommit > 0 && (contador%frecuenciaCommit == 0))
					{
						tr.Commit();
						tr = cn.BeginTransaction();
					}
				}

				// If the count divides evenly by frecuenciaCommit, or is zero with a positive
				// frequency, the last transaction holds nothing and is not committed.
				if(frecuenciaCommit <= 0 || (contador%frecuenciaCommit != 0)) tr.Commit();

				try
				{
					cn.Close();
					cn.Dispose();
				}
				catch(Exception x)
				{
					throw new Estructuras.Comunes.Excepcion("Error al cerrar la conexión con la base de datos: "+x.Message, Constantes.CodigoErrorCerrarConexionBBDD);
				}

				return contador;
			}
			catch(Estructuras.Comunes.Excepcion x)
			{
				if(cn.State != System.Data.ConnectionState.Closed)
				{
					cn.Close();
					cn.Dispose();
				}
				throw x;
			}
			catch(Exception x)
			{
				if(cn.State != System.Data.ConnectionState.Closed)
				{
					cn.Close();
					cn.Dispose();
				}
				throw new Estructuras.Comunes.Excepcion("Error al ejecutar el procedimiento almacenado con parámetros en la base de datos; "+x.Message, Constantes.CodigoErrorEjecutarProcedimientoParametros);
			}
		}
		/// <summary>
		/// Runs the procedure once with no parameters. A failed execution is rolled back and
		/// reported with code 14301, and other failures with 14300.
		/// </summary>
		public static void ProcedimientoAlmacenado(string cadenaConexion, string nombreProcedimiento)
		{
			SqlConnection cn;
			try
			{
				cn = new SqlConnection(cadenaConexion);
				cn.Open();
			}
			catch (Exception x)
			{
				throw new Estructuras.Comunes.Excepcion("Error al abrir la conexión con la base de datos: "+x.Message, Constantes.CodigoErrorAbrirConexionBBDD);
			}

			try
			{
				SqlCommand cd = cn.CreateCommand();
				SqlTransaction tr = cn.BeginTransaction();
				cd.CommandType = System.Data.CommandType.StoredProcedure;
				cd.CommandText = nombreProcedimiento;

				try
				{
					cd.Transaction = tr;
					cd.ExecuteNonQuery();
					tr.Commit();
				}
				catch(Exception x)
				{
					tr.Rollback();
					throw new Estructuras.Comunes.Excepcion("Error al ejecutar el procedimiento almacenado: "+x.Message, Constantes.CodigoErrorEjecutarProcedimientoBBDD);
				}

				try
				{
					cn.Close();
					cn.Dispose();
				}
				catch(Exception x)
				{
					throw new Estructuras.Comunes.Excepcion("Error al cerrar la conexión con la base de datos: "+x.Message, Constantes.CodigoErrorCerrarConexionBBDD);
				}
			}
			catch(Estructuras.Comunes.Excepcion x)
			{
				if(cn.State != System.Data.ConnectionState.Closed)
				{
					cn.Close();
					cn.Dispose();
				}
				throw x;
			}
			catch(Exception x)
			{
				if(cn.State != System.Data.ConnectionState.Closed)
				{
					cn.Close();
					cn.Dispose();
				}
				throw new Estructuras.Comunes.Excepcion("Error al ejecutar el procedimiento almacenado en la base de datos; "+x.Message, Constantes.CodigoErrorEjecutarProcedimiento);
			}
		}
	}
}
