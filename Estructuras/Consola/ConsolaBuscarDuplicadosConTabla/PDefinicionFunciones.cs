using System;
using System.Xml;
using System.Collections.Generic;

using Estructuras.Comunes;

namespace Estructuras.Consola.ConsolaBuscarDuplicadosConTabla
{
	//--------------------------------------------------------------
	/// <summary>
	/// Clase que contiene las constantes para los datos del fichero de definicion de funciones de la consola "Buscar Duplicados Con Tabla".
	/// </summary>
	public static class CDefinicionFunciones
	{
		/// <summary>
		/// Campo que contiene la lista con las funciones
		/// </summary>
		public const string Funciones = "Funciones";
		/// <summary>
		/// Campo que contiene la lista con las comparaciones de resultados.
		/// </summary>
		public const string Comparaciones = "Comparaciones";
		/// <summary>
		/// Campo que contiene la lista donde se indica si se invierte el resultado de las funciones.
		/// </summary>
		public const string ResultadoInvertido = "ResultadoInvertido";
		/// <summary>
		/// Campo que contiene los campos del origen que se utilizaran en las
		/// funciones.
		/// </summary>
		public const string CamposOrigen = "CamposOrigen";
		/// <summary>
		/// Campo que contiene los campos de la tabla que se utilizaran en las
		/// funciones.
		/// </summary>
		public const string CamposDestino = "CamposDestino";
		/// <summary>
		/// Campo que contiene los parametros que se utilizaran en las funciones.
		/// </summary>
		public const string Parametros = "Parametros";
		//------------------------------------------------------------------
		/// <summary>
		/// Nombre del nodo raiz
		/// </summary>
		public const string NodoRaiz = "DefinicionFunciones";
		/// <summary>
		/// Nodo que contiene una funcion con sus parametros
		/// </summary>
		public const string NodoFuncion = "funcion";
		/// <summary>
		/// Atributo que contiene el nombre de la funcion
		/// </summary>
		public const string AtributoFuncionNombre = "nombre";
		/// <summary>
		/// Nodo que contiene la comparacion de la funcion
		/// </summary>
		public const string NodoFuncionComparacion = "comparacion";
		/// <summary>
		/// Nodo que contiene el valor de invertir o no la comparacion
		/// </summary>
		public const string NodoFuncionInvertido = "invertido";
		/// <summary>
		/// Nodo que contiene el nombre del campo del fichero de entrada.
		/// </summary>
		public const string NodoFuncionOrigen = "origen";
		/// <summary>
		/// Nodo que contiene el nombre de la columna de la tabla.
		/// </summary>
		public const string NodoFuncionDestino = "destino";
		/// <summary>
		/// Nodo que contiene los parametros que se enviaran a la funcion.
		/// </summary>
		public const string NodoParametros = "parametros";
		//------------------------------------------------------------------
		/// <summary>
		/// Constante que contiene la ruta al nodo "DefinicionFunciones"
		/// </summary>
		public const string RutaNodoRaiz = "/" + NodoRaiz;
		
	}//fin class
	//--------------------------------------------------------------
	/// <summary>
	/// Clase que contiene los datos del fichero de definicion de funciones de la consola 
	/// "Buscar Duplicados Con Tabla".
	/// </summary>
	public class PDefinicionFunciones: Propiedades
	{
		//------------------------------------------------------------------
		/// <summary>
		/// Propiedad que obtiene la lista de las funciones que se invocaran.
		/// </summary>
		public List<string> ListaFunciones
		{
			// The six lists are parallel: index i of each belongs to the same function, so they
			// must only be filled together in leer.
			get { return getPropiedadListaString( CDefinicionFunciones.Funciones ); }
			set { setOrAddPropiedad( CDefinicionFunciones.Funciones, value ); }
		}//fin propiedad ListaFunciones
		//------------------------------------------------------------------
		/// <summary>
		/// Propiedad que obtiene la lista de las comparaciones de resultados.
		/// </summary>
		public List<string> ListaComparaciones
		{
			get { return getPropiedadListaString( CDefinicionFunciones.Comparaciones ); }
			set { setOrAddPropiedad( CDefinicionFunciones.Comparaciones, value ); }
		}//fin propiedad ListaComparaciones
		//------------------------------------------------------------------
		/// <summary>
		/// Propiedad que obtiene la lista de resultados invertidos de las funciones.
		/// </summary>
		public List<bool> ListaResultadoInvertido
		{
			get { return getPropiedadListaBool( CDefinicionFunciones.ResultadoInvertido ); }
			set { setOrAddPropiedad( CDefinicionFunciones.ResultadoInvertido, value ); }
		}//fin propiedad ListaResultadoInvertido
		//------------------------------------------------------------------
		/// <summary>
		/// Propiedad que obtiene la lista de  campos origen que se utilizaran en las 
		/// funciones.
		/// </summary>
		public List<string> ListaCamposOrigen
		{
			get { return getPropiedadListaString( CDefinicionFunciones.CamposOrigen ); }
			set { setOrAddPropiedad( CDefinicionFunciones.CamposOrigen, value ); }
		}//fin propiedad ListaCamposOrigen
		//------------------------------------------------------------------
		/// <summary>
		/// Propiedad que obtiene la lista de  campos destino que se utilizaran en las 
		/// funciones.
		/// </summary>
		public List<string> ListaCamposDestino
		{
			get { return getPropiedadListaString( CDefinicionFunciones.CamposDestino ); }
			set { setOrAddPropiedad( CDefinicionFunciones.CamposDestino, value ); }
		}//fin propiedad ListaCamposDestino
		//------------------------------------------------------------------
		/// <summary>
		/// Propiedad que obtiene la lista de parametros que se utilizaran en las funciones.
		/// </summary>
		public List<string> ListaParametros
		{
			get { return getPropiedadListaString( CDefinicionFunciones.Parametros ); }
			set { setOrAddPropiedad( CDefinicionFunciones.Parametros, value ); }
		}//fin propiedad ListaParametros
		//------------------------------------------------------------------
		/// <summary>
		/// Constructor por defecto.
		/// </summary>
		public PDefinicionFunciones()
		{
		}//fin contructor
		//------------------------------------------------------------------
		/// <summary>
		/// Función que lee el fichero de configuracion de funciones.
		/// </summary>
		/// <param name="fichero">Nombre del fichero de configuración</param>
		/// <exception cref="Estructuras.Comunes.Excepcion" />
		/// <exception cref="System.Exception" />
		public override void leer( string fichero )
		{
			// The base reader runs first; the file is then reopened here as XML for the function
			// definitions.
			base.leer( fichero );
			
			XmlDocument doc = null;
			try
			{
				doc = LeerXml.AbrirFicheroParametros( fichero );
			}
			catch ( Comunes.Excepcion )
			{
				throw new Estructuras.Comunes.Excepcion
										( "Error al cargar el fichero de definición " +
										  "de funciones indicado de duplicados", 
										  Estructuras.Comunes.Constantes.CODIGO_ERROR_CARGAR_FICHERO_DEFINICION_FUNCIONES  );
			}
			
			try
			{
				// The count is taken under the root node, so each child of DefinicionFunciones is
				// read as one function by its position.
				int numFunciones = LeerXml.ObtenerNumeroNodosCampo( doc, 
																	CDefinicionFunciones.RutaNodoRaiz ); 
				
				for ( int numFuncion = 0; numFuncion < numFunciones; numFuncion ++ )
				{
					string nombre = LeerXml.ObtenerValorAtributo( doc, 
																	CDefinicionFunciones.RutaNodoRaiz,
																	numFuncion,
																	CDefinicionFunciones.AtributoFuncionNombre );
					
					// Functions without a name are skipped before any child node is read, so they
					// never add an entry to the lists.
					if ( string.Empty.Equals( nombre ) )
						continue;
					// Only the first definition of a repeated name is kept; later ones are skipped
					// without reading their fields.
					if ( ListaFunciones.Contains( nombre ) )
						continue;
					
					string comparacion = 
									LeerXml.ObtenerValorCampo( doc, 
																CDefinicionFunciones.RutaNodoRaiz,
																numFuncion,
																"./" + 
																CDefinicionFunciones.NodoFuncionComparacion );
					
					// bool.Parse throws FormatException for anything but "true" or "false" in any
					// case; that exception is not caught below and leaves leer unchanged by the
					// catch.
					bool invertido = bool.Parse
									( LeerXml.ObtenerValorCampo( doc,
																CDefinicionFunciones.RutaNodoRaiz,
																numFuncion,
																"./" + 
																CDefinicionFunciones.NodoFuncionInvertido ) );
					
					string nombreOrigen =
									LeerXml.ObtenerValorCampo( doc,
																CDefinicionFunciones.RutaNodoRaiz,
																numFuncion,
																"./" + 
																CDefinicionFunciones.NodoFuncionOrigen );
					
					string nombreDestino = 
									LeerXml.ObtenerValorCampo( doc,
																CDefinicionFunciones.RutaNodoRaiz,
																numFuncion,
																"./" + 
																CDefinicionFunciones.NodoFuncionDestino );
					
					// The parametros node is optional, as in the single-source search: an empty or
					// missing node gives an empty string.
					string parametros = string.Empty;
					try
					{
						parametros =
									LeerXml.ObtenerValorCampo( doc,
																CDefinicionFunciones.RutaNodoRaiz,
																numFuncion,
																"./" + 
																CDefinicionFunciones.NodoParametros );
					}
					catch ( Exception )
					{
						parametros = string.Empty;
					}
					
					// All six values are read before any Add, so a failure while reading one
					// function leaves the parallel lists equally long.
					ListaFunciones.Add( nombre );
					ListaComparaciones.Add( comparacion );
					ListaResultadoInvertido.Add( invertido );
					ListaCamposOrigen.Add( nombreOrigen );
					ListaCamposDestino.Add( nombreDestino );
					ListaParametros.Add( parametros );
				}//fin for
			}//fin try
			catch ( Comunes.Excepcion )
			{
				throw new Estructuras.Comunes.Excepcion
											( "Error al obtener la definición de las funciones de " + 
											  "duplicados", 
											  10010 );
			}
		}//fin leer
	}//fin clase
}//fin namespace
