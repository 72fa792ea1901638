namespace Estructuras.Consola.ConsolaBDSql
{
	/// <summary>
	/// Clase estática con los nombre a utilizar por la consola.
	/// </summary>
	public static class CBDSql
	{
		// Nombres de las propiedades.
		/// <summary>
		/// Fichero de entrada.
		/// </summary>
		public const string Entrada = "Entrada";
		/// <summary>
		/// Fichero de estructura de entrada.
		/// </summary>
		public const string EstructuraEntrada = "EstructuraEntrada";
		/// <summary>
		/// Cadena de conexión a la base de datos.
		/// </summary>
		public const string CadenaConexion = "CadenaConexion";
		/// <summary>
		/// Fichero SQL a ejecutar.
		/// </summary>
		public const string FicheroSQL = "FicheroSQL";
		/// <summary>
		/// Tipo de base de datos con el que se va a ejecutar la sentencia.
		/// </summary>
		public const string TipoBD = "TipoBD";

		/// <summary>
		/// Nombre de los nodos del fichero.
		/// </summary>
		public const string NodoRaiz = "BDSql";
		/// <summary>
		/// Nodo con el fichero de entrada.
		/// </summary>
		public const string NodoEntrada = "entrada";
		/// <summary>
		/// Nodo con el fichero de estructura de entrada.
		/// </summary>
		public const string NodoEstructuraEntrada = "estructura_entrada";
		/// <summary>
		/// Nodo con la configuración a utilizar.
		/// </summary>
		public const string NodoConfiguracion = "configuracion";
		/// <summary>
		/// Nodo con el tipo de base de datos a la que hay que conectarse.
		/// </summary>
		public const string NodoTipoBD = "tipo";
		/// <summary>
		/// Nodo con la cadena de conexión a la base de datos.
		/// </summary>
		public const string NodoCadenaConexion = "cadena_conexion";
		/// <summary>
		/// Fichero con las sentencias SQL.
		/// </summary>
		public const string NodoFicheroSQL = "fichero_sql";

		/// <summary>
		/// Ruta del nodo raíz.
		/// </summary>
		public const string RutaNodoRaiz = "/"+NodoRaiz;
		/// <summary>
		/// Ruta del nodo con el fichero de entrada.
		/// </summary>
		public const string RutaEntrada = RutaNodoRaiz+"/"+NodoEntrada;
		/// <summary>
		/// Ruta del nodo con el fichero de estructura de entrada.
		/// </summary>
		public const string RutaEstructuraEntrada = RutaNodoRaiz+"/"+NodoEstructuraEntrada;
		/// <summary>
		/// Ruta del nodo con el tipo de base de datos con el que se va a conectar.
		/// </summary>
		public const string RutaTipoBD = RutaNodoRaiz+"/"+NodoConfiguracion+"/"+NodoTipoBD;
		/// <summary>
		/// Ruta del nodo con la cadena de conexión.
		/// </summary>
		public const string RutaCadenaConexion = RutaNodoRaiz+"/"+NodoConfiguracion+"/"+NodoCadenaConexion;
		/// <summary>
		/// Ruta del nodo con el fichero con las sentencias SQL.
		/// </summary>
		public const string RutaFicheroSQL = RutaNodoRaiz+"/"+NodoConfiguracion+"/"+NodoFicheroSQL;
	}
}
