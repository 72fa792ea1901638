/*
 * Runs one SQL template per fixed-length input record on SQL Server, replacing %?field% markers
 * with the record's field values. It commits every frecuenciaCommit records, or once at the end
 * when frecuenciaCommit is zero or less. It counts both the records processed and the rows the
 * database reports as affected, and reports failures as an Excepcion with a Constantes code.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data.SqlClient;
using Estructuras.Estructura;
using Estructuras.Comunes;

namespace Estructuras.Funciones.BaseDatos.SqlServer
{
	public static class Modificar
	{
		/// <summary>
		/// Returns a two-element list: [0] is the number of records processed and [1] is the sum of
		/// ExecuteNonQuery results. A statement that reports no row count returns -1 and lowers
		/// that sum.
		/// </summary>
		public static List<long> ModificarDatos(TextReader entrada, string cadenaConexion, string sentencia, long frecuenciaCommit, Estructura.Estructura formatoEntrada)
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
				string sentenciaOriginal = sentencia;
				List<long> contador = new List<long>() {0, 0};

				SqlCommand cd = cn.CreateCommand();
				SqlTransaction tr = cn.BeginTransaction();

				string linea = entrada.ReadLine();
				while(linea != null) 
				{
					// Restoring the template for each record is required because the previous
					// record's values have already replaced its markers.
					sentencia = sentenciaOriginal;
					if(linea.Length != formatoEntrada.LongitudRegistro) throw new Estructuras.Comunes.Excepcion("Error, la longitud del registro de entrada y del formato no coinciden", Constantes.CodigoErrorLongitudRegistroYFormatoNoCoinciden);

					foreach(string campo in formatoEntrada.obtenerCampos())
					{
						// Trailing whitespace is trimmed and single quotes are doubled. Uppercase,
						// declared and lowercase spellings of each marker are then replaced.
						string valor = formatoEntrada.obtenerValorCampo(linea, campo).TrimEnd(null).Replace("'", "''");
						sentencia = sentencia.Replace("%?"+campo.ToUpper()+"%", valor);
						sentencia = sentencia.Replace("%?"+campo+"%", valor);
						sentencia = sentencia.Replace("%?"+campo.ToLower()+"%", valor);
					}

					cd.CommandText = sentencia;
					try
					{
						cd.Transaction = tr;
						contador[1]+= cd.ExecuteNonQuery();
					}
					catch(Exception x)
					{
						// Only statements since the last periodic commit are rolled back.
						tr.Rollback();
						throw new Estructuras.Comunes.Excepcion("Error al ejecutar el código sql proporcionado: "+x.Message, Constantes.CodigoErrorEjecutarSQLBBDD);
					}
					contador[0]++;
					// Example with frecuenciaCommit 2 and 5 records: commits follow records 2 and
					// 4, and the final check commits record 5 because 5 % 2 is 1.
					if(frecuenciaCommit > 0 && (contador[0]%frecuenciaCommit == 0))
					{
						tr.Commit();
						tr = cn.BeginTransaction();
					}
					linea = entrada.ReadLine();
				}

				// When the record count is an exact multiple of frecuenciaCommit, the transaction
				// opened last has no work and is not committed.
				if(frecuenciaCommit <= 0 || (contador[0]%frecuenciaCommit != 0)) tr.Commit();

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
				throw new Estructuras.Comunes.Excepcion("Error al ejecutar el código sql proporcionado en la base de datos; "+x.Message, Constantes.CodigoErrorEjecutarSQL);
			}
		}
	}
}
