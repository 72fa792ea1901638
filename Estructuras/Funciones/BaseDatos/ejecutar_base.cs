/*
 * Runs a SQL text template through ODBC once per fixed-length input record, substituting %?field%
 * markers with the record's values. Every record runs in a single transaction committed after the
 * last one. Constantes holds the message texts and numeric error codes used with Excepcion across
 * these database routines.
 */
using System;
using System.IO;
using System.Data.Odbc;
using System.Data.OracleClient;
using Estructuras.Estructura;
using Estructuras.Comunes;

namespace Estructuras.Funciones.BaseDatos
{
	public static partial class Ejecutar
	{
		/// <summary>
		/// Returns the number of records executed. A failure at any record rolls back all of them,
		/// because only one transaction is used.
		/// </summary>
		public static long EjecutarSQL(TextReader entrada, TextReader ficheroSQL, string cadenaConexion, Estructura.Estructura formatoEntrada)
		{
			OdbcConnection cn;
			try
			{
				cn = new OdbcConnection(cadenaConexion);
				cn.Open();
			}
			catch (Exception x)
			{
				throw new Estructuras.Comunes.Excepcion("Error al abrir la conexión con la base de datos: "+x.Message, Constantes.CodigoErrorAbrirConexionBBDD);
			}

			try
			{
				long contador = 0;

				// The whole template is read at once. st receives a fresh copy for each record, so
				// markers are available again for every line.
				string sentencia = ficheroSQL.ReadToEnd();

				OdbcCommand cd = cn.CreateCommand();
				OdbcTransaction tr = cn.BeginTransaction();

				string linea = entrada.ReadLine();
				while(linea != null)
				{
					string st = sentencia;
					// A record whose length differs from the input format ends the run with code
					// 14105, and nothing is committed.
					if(linea.Length != formatoEntrada.LongitudRegistro) throw new Estructuras.Comunes.Excepcion("Error, la longitud del registro de entrada y del formato no coinciden", Constantes.CodigoErrorLongitudRegistroYFormatoNoCoinciden);

					foreach(string campo in formatoEntrada.obtenerCampos())
					{
						// Values lose trailing whitespace and have single quotes doubled. For
						// example, "D'Arc  " is inserted as D''Arc.
						string valor = formatoEntrada.obtenerValorCampo(linea, campo).TrimEnd(null).Replace("'", "''");
						// The marker is replaced in uppercase, declared and lowercase spellings. A
						// field Clave therefore matches %?CLAVE%, %?Clave% and %?clave%, but no
						// other mix of cases.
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
						// A failing statement rolls back every record executed so far and is
						// reported with code 14401.
						tr.Rollback();
						throw new Estructuras.Comunes.Excepcion("Error al ejecutar el código sql proporcionado: "+x.Message, Constantes.CodigoErrorEjecutarSQLBBDD);
					}
					contador++;
					linea = entrada.ReadLine();
				}

				// This is the only commit, reached only after every line has run.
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

	/// <summary>
	/// Codes group by the hundreds digit: 140xx for the connection, 141xx for selects, 142xx for
	/// procedures with parameters, 143xx for procedures and 144xx for SQL templates. In the last
	/// three groups, the code ending in 01 marks a failure of the database call itself. The code
	/// ending in 00 wraps any other failure of that operation.
	/// </summary>
	public class Constantes
	{
		public const string ErrorSelectDatos = "Error al seleccionar los datos desde la base de datos; ";
		public const string ErrorAbrirConexionBBDD = "Error al abrir la conexión con la base de datos: ";
		public const string ErrorEjecutarSelectBBDD = "Error al ejecutar la sentencia select: ";
		public const string ErrorNumeroCamposRegistroYSelectNoCoinciden = "Error, el número de campos de la estructura de salida y el número de campos seleccionados no coinciden";
		public const string ErrorLongitudRegistroYFormatoNoCoinciden = "Error, la longitud del registro de entrada y del formato no coinciden";
		public const string ErrorEjecutarProcedimientoParametrosBBDD = "Error al ejecutar el procedimiento almacenado con parámetros: ";
		public const string ErrorEjecutarProcedimientoParametros = "Error al ejecutar el procedimiento almacenado con parámetros en la base de datos; ";
		public const string ErrorEjecutarProcedimientoBBDD = "Error al ejecutar el procedimiento almacenado: ";
		public const string ErrorEjecutarProcedimiento = "Error al ejecutar el procedimiento almacenado en la base de datos; ";
		public const string ErrorEjecutarSQLBBDD = "Error al ejecutar el código sql proporcionado: ";
		public const string ErrorEjecutarSQL = "Error al ejecutar el código sql proporcionado en la base de datos; ";
		public const string ErrorCerrarConexionBBDD = "Error al cerrar la conexión con la base de datos: ";

		public const int CodigoErrorSelectDatos = 14100;
		public const int CodigoErrorAbrirConexionBBDD = 14001;
		public const int CodigoErrorEjecutarSelectBBDD = 14102;
		public const int CodigoErrorNumeroCamposRegistroYSelectNoCoinciden = 14104;
		public const int CodigoErrorLongitudRegistroYFormatoNoCoinciden = 14105;
		public const int CodigoErrorCerrarConexionBBDD = 14005;
		public const int CodigoErrorEjecutarProcedimientoParametrosBBDD = 14201;
		public const int CodigoErrorEjecutarProcedimientoParametros = 14200;
		public const int CodigoErrorEjecutarProcedimientoBBDD = 14301;
		public const int CodigoErrorEjecutarProcedimiento = 14300;
		public const int CodigoErrorEjecutarSQLBBDD = 14401;
		public const int CodigoErrorEjecutarSQL = 14400;

	}
}
