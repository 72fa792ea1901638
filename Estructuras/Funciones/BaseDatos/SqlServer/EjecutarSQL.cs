/*
 * Runs a SQL text template once per fixed-length input record against SQL Server. Markers of the
 * form %?field% are replaced with that record's field values. Every record runs in a single
 * transaction that is committed only after the last one, so any failure rolls back the whole run.
 * Returns the number of records executed.
 */
using System;
using System.IO;
using System.Data.SqlClient;
using Estructuras.Estructura;
using Estructuras.Comunes;

namespace Estructuras.Funciones.BaseDatos.SqlServer
{
	public static partial class Ejecutar
	{
		public static long EjecutarSQL(TextReader entrada, TextReader ficheroSQL, string cadenaConexion, Estructura.Estructura formatoEntrada)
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
				long contador = 0;

				// The template is read once; each record starts from this untouched copy in st.
				string sentencia = ficheroSQL.ReadToEnd();

				SqlCommand cd = cn.CreateCommand();
				SqlTransaction tr = cn.BeginTransaction();

				string linea = entrada.ReadLine();
				while(linea != null)
				{
					string st = sentencia;
					if(linea.Length != formatoEntrada.LongitudRegistro) throw new Estructuras.Comunes.Excepcion("Error, la longitud del registro de entrada y del formato no coinciden", Constantes.CodigoErrorLongitudRegistroYFormatoNoCoinciden);

					foreach(string campo in formatoEntrada.obtenerCampos())
					{
						// TrimEnd(null) drops trailing whitespace, and single quotes are doubled
						// for SQL literals. For example, a field value "O'Neil   " becomes
						// O''Neil.
						string valor = formatoEntrada.obtenerValorCampo(linea, campo).TrimEnd(null).Replace("'", "''");
						// Three spellings of the marker are replaced: uppercase, as declared and
						// lowercase. A field Nombre matches %?NOMBRE%, %?Nombre% and %?nombre%,
						// but not %?nOmbre%.
						st = st.Replace("%?"+campo.ToUpper()+"%", valor);
						st = st.Replace("%?"+campo+"%", valor);
						st = st.Replace("%?"+campo.ToLower()+"%", valor);
					}

					cd.CommandText = st;
					try
					{
						cd.Transaction = tr;
						cd.ExecuteNonQuery();
					}
					catch(Exception x)
					{
						// With one transaction for the whole run, this rollback undoes every
						// record executed so far.
						tr.Rollback();
						throw new Estructuras.Comunes.Excepcion("Error al ejecutar el código sql proporcionado: "+x.Message, Constantes.CodigoErrorEjecutarSQLBBDD);
					}
					contador++;
					linea = entrada.ReadLine();
				}

				tr.Commit();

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
