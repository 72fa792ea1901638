namespace Estructuras.Consola.ConsolaBDSeleccionar
{
using Estructuras.Comunes;
using System.Xml;

/** 
* Clase que guarda todos los parametros necesarios para llevar a cabo la ejecución del componente
* BDSeleccionar.
*/
public class PBDSeleccionar : Propiedades
{
	#region Propiedades

	public string Salida{
		get {return getPropiedadString(CBDSeleccionar.Salida);}
		set	{	setOrAddPropiedad(CBDSeleccionar.Salida, value);}
	}

	public string EstructuraSalida{
		get	{return getPropiedadString(CBDSeleccionar.EstructuraSalida);}
		set	{setOrAddPropiedad(CBDSeleccionar.EstructuraSalida, value);}
	}

	public TipoBaseDatos TipoBD{
		// The stored value is kept as text and converted again on every read.
		get	{return ConversionesTipoBaseDatos.ToTipoBD(getPropiedadString(CBDSeleccionar.TipoBD));}
		set	{setOrAddPropiedad(CBDSeleccionar.TipoBD, ConversionesTipoBaseDatos.ToString(value));}
	}

	public string CadenaConexion{
		get {return getPropiedadString(CBDSeleccionar.CadenaConexion);}
		set	{setOrAddPropiedad(CBDSeleccionar.CadenaConexion, value);}
	}

	public string Sentencia{
		get {return getPropiedadString(CBDSeleccionar.Sentencia);}
		set	{setOrAddPropiedad(CBDSeleccionar.Sentencia, value);}
	}

	#endregion //Propiedades

	#region Metodos

	/**
	 * Metodo que lee los parametros de entrada del modulo de un fichero xml.
	 * @param fichero Fichero xml que se desea leer.
	 */
    public override void leer(string fichero)
	{
		// The base class reads its own parameters before the ones specific to this component.
		base.leer(fichero);
		
		XmlDocument ficheroDoc = LeerXml.AbrirFicheroParametros(fichero);

		// Output and record layout sit directly under the root node; the other three values sit
		// under <configuracion>.
		Salida = LeerXml.ObtenerValorCampo(ficheroDoc, CBDSeleccionar.RutaSalida);
		EstructuraSalida = LeerXml.ObtenerValorCampo(ficheroDoc,  CBDSeleccionar.RutaEstructuraSalida);
		try
		{
			// Any Excepcion while reading or converting the type falls back to ODBC, so a
			// missing or unrecognised <tipo> silently selects ODBC.
			TipoBD = ConversionesTipoBaseDatos.ToTipoBD( LeerXml.ObtenerValorCampo(ficheroDoc, CBDSeleccionar.RutaTipoBD) );
		}
		catch(Excepcion)
		{
			TipoBD = TipoBaseDatos.ODBC;
		}
		CadenaConexion = LeerXml.ObtenerValorCampo(ficheroDoc, CBDSeleccionar.RutaCadenaConexion);
		Sentencia = LeerXml.ObtenerValorCampo(ficheroDoc, CBDSeleccionar.RutaSentencia);
	}

	#endregion //Metodos
}
}
