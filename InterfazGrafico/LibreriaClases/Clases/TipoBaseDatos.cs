/*
 * Lists three database kinds as an int-backed enum, with ODBC as zero.
 */
using System.Data.SqlClient;
using System.Data.OleDb;

namespace InterfazGrafico.LibreriaClases.Clases
{
	public enum TipoBaseDatos
	{
		ODBC,
		Oracle,
		SQLServer
	}
}
