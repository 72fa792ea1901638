/*
 * Reads four string settings from an XML parameters file and keeps them in the inherited property
 * store. leer runs the base reading first, opens the file through LeerXml, then fetches each value
 * by its absolute path from CAdaptarEstructura. It assigns each one through the matching property,
 * whose setter writes under the parameter-name constant.
 */
using System;
using Estructuras.Comunes;

namespace Estructuras.Consola.ConsolaAdaptarEstructura
{
public class PAdaptarEstructura: Propiedades
{
	public String Entrada
	{
		// Getter and setter use the same key, so a value stored by leer is the one returned here.
		get { return getPropiedadString(CAdaptarEstructura.Entrada); }
		set { setOrAddPropiedad(CAdaptarEstructura.Entrada, value); }
	}
	public String Salida
	{
		get { return getPropiedadString(CAdaptarEstructura.Salida); }
		set { setOrAddPropiedad(CAdaptarEstructura.Salida, value); }
	}
	public String EstructuraEntrada
	{
		get { return getPropiedadString(CAdaptarEstructura.EstructuraEntrada); }
		set { setOrAddPropiedad(CAdaptarEstructura.EstructuraEntrada, value); }
	}
	public String EstructuraSalida
	{
		get { return getPropiedadString(CAdaptarEstructura.EstructuraSalida); }
		set { setOrAddPropiedad(CAdaptarEstructura.EstructuraSalida, value); }
	}


	public PAdaptarEstructura(): base()
	{
	}
	public override void leer(String fichero)
	{
		base.leer(fichero);
		System.Xml.XmlDocument documento= LeerXml.AbrirFicheroParametros(fichero);
		//ENTRADA
		Entrada= LeerXml.ObtenerValorCampo(documento, CAdaptarEstructura.RutaEntrada);
		//SALIDA
		Salida= LeerXml.ObtenerValorCampo(documento, CAdaptarEstructura.RutaSalida);
		//ESTRUCTURA DE ENTRADA
		EstructuraEntrada= LeerXml.ObtenerValorCampo(documento, CAdaptarEstructura.RutaEstructuraEntrada);
		//ESTRUCTURA DE SALIDA
		EstructuraSalida= LeerXml.ObtenerValorCampo(documento, CAdaptarEstructura.RutaEstructuraSalida);
	}
}
}
