/*
 * Reads the BDModificacion XML configuration file and exposes its settings as typed properties.
 * CBDModificacion holds the property keys and the node paths, all built from the root node
 * BDModificacion; the database type, connection string, statement and commit value sit under its
 * configuracion node. PBDModificacion.leer runs the base reader, then takes each value from the
 * XML and stores it through the property setters, which write into the inherited store under the
 * CBDModificacion keys. The getters read back from that store, so their values reflect whatever
 * leer or a setter last stored.
 */
using System;
using System.Xml;

using Estructuras.Comunes;

namespace Estructuras.Consola.ConsolaBDModificacion
{	
	public static class CBDModificacion
	{
		public const string Entrada = "Entrada";
		public const string EstructuraEntrada = "EstructuraEntrada";
		public const string CadenaConexion = "CadenaConexion";
		public const string Sentencia = "Sentencia";
		public const string FrecuenciaCommit = "FrecuenciaCommit";
		public const string TipoBD = "TipoBD";
		public const string NodoRaiz = "BDModificacion";
		public const string NodoEntrada = "entrada";
		public const string NodoEstructuraEntrada = "estructura_entrada";
		public const string NodoConfiguracion = "configuracion";
		public const string NodoTipoBD = "tipo";
		public const string NodoCadenaConexion = "cadena_conexion";
		public const string NodoSentencia = "sentencia";
		public const string NodoFrecuenciaCommit = "commit";
		/// <summary>
		/// Paths are composed at compile time; for example RutaTipoBD becomes
		/// "/BDModificacion/configuracion/tipo".
		/// </summary>
		public const string RutaNodoRaiz = "/" + NodoRaiz;
		public const string RutaEntrada = RutaNodoRaiz + "/" + NodoEntrada;
		public const string RutaEstructuraEntrada = RutaNodoRaiz + "/" + NodoEstructuraEntrada;
		public const string RutaTipoBD = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoTipoBD;
		public const string RutaCadenaConexion = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoCadenaConexion;
		public const string RutaSentencia = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoSentencia;
		public const string RutaFrecuenciaCommit = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoFrecuenciaCommit;
	}
	
	public class PBDModificacion : Propiedades
	{
		public string Entrada
		{
			get { return (getPropiedadString(CBDModificacion.Entrada)); }
			set { setOrAddPropiedad(CBDModificacion.Entrada, value); }
		}
		public string EstructuraEntrada
		{
			get { return (getPropiedadString(CBDModificacion.EstructuraEntrada)); }
			set { setOrAddPropiedad(CBDModificacion.EstructuraEntrada, value); }
		}
		public TipoBaseDatos TipoBD
		{
			// The type is kept as a string and converted back on every read, so a stored text that
			// ToTipoBD cannot convert only shows up when this getter is used.
			get { return (ConversionesTipoBaseDatos.ToTipoBD(getPropiedadString(CBDModificacion.TipoBD))); }
			set { setOrAddPropiedad(CBDModificacion.TipoBD, ConversionesTipoBaseDatos.ToString(value)); }
		}
		public string CadenaConexion
		{
			get { return (getPropiedadString(CBDModificacion.CadenaConexion)); }
			set { setOrAddPropiedad(CBDModificacion.CadenaConexion, value); }
		}
		public string Sentencia
		{
			get { return (getPropiedadString(CBDModificacion.Sentencia)); }
			set { setOrAddPropiedad(CBDModificacion.Sentencia, value); }
		}
		public long Commit
		{
			// When getPropiedadLong returns null for FrecuenciaCommit, the getter reads as 0.
			get { long? propCommit = getPropiedadLong(CBDModificacion.FrecuenciaCommit); return (propCommit != null ? (long)propCommit : 0); }
			set { setOrAddPropiedad(CBDModificacion.FrecuenciaCommit, value); }
		}
	
		public PBDModificacion()
		{
		}
			
		public override void leer(string fichero)
		{			
			// The base reader runs first, and the values below are stored after it.
			base.leer(fichero);			
			
			/*	Se obtienen los parámetros del fichero de propiedades	*/
			XmlDocument ficheroEntrada = LeerXml.AbrirFicheroParametros(fichero);
			Entrada = LeerXml.ObtenerValorCampo(ficheroEntrada, CBDModificacion.RutaEntrada);
			EstructuraEntrada = LeerXml.ObtenerValorCampo(ficheroEntrada, CBDModificacion.RutaEstructuraEntrada);
			// Only the project's own Excepcion from reading or converting the type falls back to
			// ODBC; any other exception is left to reach the caller.
			try
			{
				TipoBD = ConversionesTipoBaseDatos.ToTipoBD(LeerXml.ObtenerValorCampo(ficheroEntrada, CBDModificacion.RutaTipoBD));
			}
			catch (Excepcion)
			{
				TipoBD = TipoBaseDatos.ODBC;
			}	
			CadenaConexion = LeerXml.ObtenerValorCampo(ficheroEntrada, CBDModificacion.RutaCadenaConexion);
			Sentencia = LeerXml.ObtenerValorCampo(ficheroEntrada, CBDModificacion.RutaSentencia);			
			// Any exception while reading or parsing the commit value sets Commit to 0; for
			// example a value of "abc" or one beyond the range of long gives 0.
			try
			{
				Commit = long.Parse(LeerXml.ObtenerValorCampo(ficheroEntrada, CBDModificacion.RutaFrecuenciaCommit));
			}
			catch (Exception)
			{
				Commit = 0;
			}			
		}
	}
}
