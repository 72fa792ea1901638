using System.Xml;

using Estructuras.Comunes;

namespace Estructuras.Consola.ConsolaBDSql
{
	/// <summary>
	/// Clase para leer los parámetros de entrada a la consola BDSql.
	/// </summary>
	public class PBDSql : Propiedades
	{
		/// <summary>
		/// Fichero de entrada.
		/// </summary>
		public string Entrada
		{
			get { return getPropiedadString(CBDSql.Entrada); }
			set { setOrAddPropiedad(CBDSql.Entrada, value); }
		}
		/// <summary>
		/// Fichero de estructura de entrada.
		/// </summary>
		public string EstructuraEntrada
		{
			get { return getPropiedadString(CBDSql.EstructuraEntrada); }
			set { setOrAddPropiedad(CBDSql.EstructuraEntrada, value); }
		}
		/// <summary>
		/// Tipo de base de datos a utilizar, a la que se tiene que acceder.
		/// </summary>
		public TipoBaseDatos TipoBD
		{
			// The type is stored as text and converted again on every read, so a stored value that
			// does not convert raises from this getter rather than from the setter.
			get { return ConversionesTipoBaseDatos.ToTipoBD( getPropiedadString(CBDSql.TipoBD) ); }
			set { setOrAddPropiedad(CBDSql.TipoBD, ConversionesTipoBaseDatos.ToString(value) ); }
		}
		/// <summary>
		/// Cadena de conexión a la base de datos.
		/// </summary>
		public string CadenaConexion
		{
			get { return getPropiedadString(CBDSql.CadenaConexion); }
			set { setOrAddPropiedad(CBDSql.CadenaConexion, value); }
		}
		/// <summary>
		/// Fichero SQL a ejecutar.
		/// </summary>
		public string FicheroSQL
		{
			get { return getPropiedadString(CBDSql.FicheroSQL); }
			set { setOrAddPropiedad(CBDSql.FicheroSQL, value); }
		}
		/// <summary>
		/// Constructor por defecto de la clase.
		/// </summary>
		public PBDSql() { }
		/// <summary>
		/// Lee el fichero de propiedades especificado en la variable
		/// y las deja cargadas en la clase.
		/// </summary>
		/// <param name="fichero">Nombre del fichero a leer.</param>
		public override void leer(string fichero)
		{
			// The base class reads its own properties first; the values below are then added or
			// overwritten on the same object.
			base.leer (fichero);

			// The same file is opened again here to read the node values specific to this console,
			// all under the /BDSql root.
			XmlDocument ficheroConfiguracion = LeerXml.AbrirFicheroParametros(fichero);

			Entrada = LeerXml.ObtenerValorCampo(ficheroConfiguracion, CBDSql.RutaEntrada);
			EstructuraEntrada = LeerXml.ObtenerValorCampo(ficheroConfiguracion, CBDSql.RutaEstructuraEntrada);
			// If the type node is missing or cannot be converted to a known type, the generic
			// BDsql type is used instead of stopping the run.
			try
			{
				// Leemos el tipo de base de datos especificado en el fichero.
				TipoBD = ConversionesTipoBaseDatos.ToTipoBD( LeerXml.ObtenerValorCampo(ficheroConfiguracion, CBDSql.RutaTipoBD) );
			}
			catch(Excepcion)
			{
				// Ponemos el valor por defecto.
				TipoBD = TipoBaseDatos.ODBC;
			}
			CadenaConexion = LeerXml.ObtenerValorCampo(ficheroConfiguracion, CBDSql.RutaCadenaConexion);
			FicheroSQL = LeerXml.ObtenerValorCampo(ficheroConfiguracion, CBDSql.RutaFicheroSQL);
		}
	}
}
