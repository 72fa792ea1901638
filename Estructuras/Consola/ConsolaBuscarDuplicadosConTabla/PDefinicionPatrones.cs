using System;
using System.Xml;
using System.Collections.Generic;

using Estructuras.Comunes;

namespace Estructuras.Consola.ConsolaBuscarDuplicadosConTabla
{
	//--------------------------------------------------------------
	/// <summary>
	/// Clase que contiene las constantes para los datos del fichero de definicion de patrones de la consola "Buscar Duplicados Con Tabla".
	/// </summary>
	public static class CDefinicionPatrones
	{
		/// <summary>
		/// Campo que contiene la lista con los patrones.
		/// </summary>
		public const string Patrones = "Patrones";
		/// <summary>
		/// Campo que contiene el diccionario con los tipos de los patrones.
		/// </summary>
		public const string TiposPatrones = "TiposPatrones";
		/// <summary>
		/// Campo que contiene el diccionario de listas de string de las funciones de
		/// comparacion.
		/// </summary>
		public const string FuncionesComparacion = "FuncionesComparacion";
		/// <summary>
		/// Campo que contiene el diccionario del diccionario de tipos de comparacion.
		/// </summary>
		public const string TiposComparaciones = "TiposComparaciones";
		/// <summary>
		/// Campo que contiene los resultados de las funciones.
		/// </summary>
		public const string ResultadoComparaciones = "ResultadoComparaciones";
		//------------------------------------------------------------------
		/// <summary>
		/// Nombre del nodo raiz
		/// </summary>
		public const string NodoRaiz = "DefinicionPatrones";
		/// <summary>
		/// Nombre del token que informa del nombre del patron.
		/// </summary>
		public const string NodoPatron = "patron";
		/// <summary>
		/// Nombre del token que informa del atributo del nombre del patron.
		/// </summary>
		public const string AtributoPatronNombre = "nombre";
		/// <summary>
		/// Nombre del token que informa del atributo del tipo patron.
		/// </summary>
		public const string AtributoPatronTipo = "tipo";
		/// <summary>
		/// Nombre del token que informa del conjunto de funciones del patron.
		/// </summary>
		public const string NodoPatronFunciones = "funciones";
		/// <summary>
		/// Nombre del token que informa de una funcion del patron.
		/// </summary>
		public const string NodoFuncionesFuncion = "funcion";
		/// <summary>
		/// Nombre del token que informa del tipo de comparacion que utiliza
		/// la funcion
		/// </summary>
		public const string NodoFuncionTipoComparacion = "tipo_comparacion";
		/// <summary>
		/// Nombre del token que informa de la comparacion de la función del patron.
		/// </summary>
		public const string NodoFuncionComparacion = "comparacion";
		/// <summary>
		/// Nombre del token que informa del resultado de la comparación de la función
		/// del patrón.
		/// </summary>
		public const string NodoFuncionResultado = "resultado_comparacion";
		//------------------------------------------------------------------
		/// <summary>
		/// Constante que contiene la ruta al nodo DefinicionPatrones
		/// </summary>
		public const string RutaNodoRaiz = "/" + NodoRaiz;
		
	}//fin class
	//--------------------------------------------------------------
	/// <summary>
	/// Clase que contiene los datos del fichero de definicion de patrones de la consola 
	/// "Buscar Duplicados Con Tabla".
	/// </summary>
	public class PDefinicionPatrones: Propiedades
	{
		//------------------------------------------------------------------
		/// <summary>
		/// Propiedad que obtiene la lista de los patrones que se invocaran.
		/// </summary>
		public List<string> ListaPatrones
		{
			get 
			{ 
				return getPropiedadListaString( CDefinicionPatrones.Patrones ); 
			}
			set 
			{ 
				setOrAddPropiedad( CDefinicionPatrones.Patrones, value ); 
			}
		}//fin propiedad ListaPatrones
		//------------------------------------------------------------------
		/// <summary>
		/// Propiedad que obtiene el diccionario con los tipos de patrones.
		/// </summary>
		public Dictionary<string,int> DiccionarioTiposPatrones
		{
			get 
			{ 
				return getPropiedadDiccionarioStringInt( CDefinicionPatrones.TiposPatrones ); 
			}
			set 
			{ 
				setOrAddPropiedad( CDefinicionPatrones.TiposPatrones, value ); 
			}
		}//fin propiedad DiccionarioTiposPatrones
		//------------------------------------------------------------------
		/// <summary>
		/// Propiedad que obtiene el diccionario de listas de comparaciones de campos
		/// </summary>
		public Dictionary< string,List<string> > DiccionarioListaFuncionesComparacion
		{
			get 
			{ 
				return 
					getPropiedadDiccionarioStringListaString( CDefinicionPatrones.FuncionesComparacion ); 
			}
			set 
			{ 
				setOrAddPropiedad( CDefinicionPatrones.FuncionesComparacion, value ); 
			}
		}//fin propiedad de la lista de comparaciones.
		//------------------------------------------------------------------
		/// <summary>
		/// Propiedad que obtiene el diccionario de diccionarios de tipos de comparacion.
		/// </summary>
		public Dictionary< string,Dictionary< string,string > > DiccionarioDiccionarioTipoComparacion
		{
			get 
			{ 
				return getPropiedadDiccionarioStringDiccionarioStringString( CDefinicionPatrones.TiposComparaciones ); 
			}
			set 
			{ 
				setOrAddPropiedad( CDefinicionPatrones.TiposComparaciones, value ); 
			}
		}//fin propiedad tipo de comparacion
		//------------------------------------------------------------------
		/// <summary>
		/// Propiedad que obtiene los resultados de las funciones de comparacion.
		/// </summary>
		public Dictionary< string,Dictionary< string,int > > DiccionarioDiccionarioResultadoComparacion
		{
			get 
			{ 
				return 
					getPropiedadDiccionarioStringDiccionarioStringInt( CDefinicionPatrones.ResultadoComparaciones ); 
			}
			set 
			{ 
				setOrAddPropiedad( CDefinicionPatrones.ResultadoComparaciones, value ); 
			}
		}//fin propiedad de los resultados de la comparacion.
		//------------------------------------------------------------------
		/// <summary>
		/// Constructor por defecto.
		/// </summary>
		public PDefinicionPatrones()
		{
		}//fin contructor
		//------------------------------------------------------------------
		/// <summary>
		/// Función que lee el fichero de configuracion de patrones.
		/// </summary>
		/// <param name="fichero">Nombre del fichero de configuración</param>
		/// <exception cref="Estructuras.Comunes.Excepcion" />
		/// <exception cref="System.Exception" />
		public override void leer( string fichero )
		{
			base.leer( fichero );
			
			XmlDocument doc = null;
			try
			{
				// Any exception while opening becomes code 10012, unlike the function reader which
				// only rewraps Excepcion.
				doc = LeerXml.AbrirFicheroParametros( fichero );
			}
			catch ( Exception )
			{
				throw new Estructuras.Comunes.Excepcion
										("Error al cargar el fichero de definición de patrones de búsqueda",
										Estructuras.Comunes.Constantes.CODIGO_ERROR_CARGAR_FICHERO_DEFINICION_PATRONES);
			}
			
			try
			{
				// Each child of DefinicionPatrones is read as one pattern by its position.
				int NumPatrones = LeerXml.ObtenerNumeroNodosCampo( doc, CDefinicionPatrones.RutaNodoRaiz );
				
				for ( int numPatron = 0; numPatron < NumPatrones; numPatron ++ )
				{
					string nombrePatron = LeerXml.ObtenerValorAtributo( doc, 
																		CDefinicionPatrones.RutaNodoRaiz,
																		numPatron,
																		CDefinicionPatrones.AtributoPatronNombre );
					
					// Unnamed patterns are skipped; for a repeated name only the first definition
					// is kept.
					if ( string.Empty.Equals( nombrePatron ) )
						continue;
					if ( ListaPatrones.Contains( nombrePatron ) )
						continue;
					
					int tipoPatron = 0;
					
					// int.Parse throws on a missing or non-numeric tipo attribute; that exception
					// is not caught by the handler below.
					tipoPatron =
							int.Parse( LeerXml.ObtenerValorAtributo( doc, 
																	CDefinicionPatrones.RutaNodoRaiz,
																	numPatron,
																	CDefinicionPatrones.AtributoPatronTipo ) );
					
					int numFunciones = LeerXml.ObtenerNumeroNodosCampo( doc, 
																		CDefinicionPatrones.RutaNodoRaiz,
																		numPatron,
																		"./" + 
																		CDefinicionPatrones.NodoPatronFunciones );

					List<string> funciones = new List<string>();
					Dictionary<string,string> tipos_comparaciones = new Dictionary<string,string>();
					Dictionary<string,int> resultados_comparaciones = new Dictionary<string, int>();
					
					for ( int indFuncion = 0; indFuncion < numFunciones; indFuncion++ )
					{
									
						string comparacion = 
							LeerXml.ObtenerValorCampo( doc, 
														CDefinicionPatrones.RutaNodoRaiz,
														numPatron,
														"./" + 
														CDefinicionPatrones.NodoPatronFunciones,
														indFuncion,
														"./" + 
														CDefinicionPatrones.NodoFuncionComparacion );
						
						// A repeated comparison within one pattern keeps only its first
						// occurrence, so the three per-pattern collections stay keyed alike.
						if ( funciones.Contains( comparacion ) )
							continue;
						
						string tipo_comparacion =
							LeerXml.ObtenerValorCampo( doc, 
														CDefinicionPatrones.RutaNodoRaiz,
														numPatron,
														"./" + 
														CDefinicionPatrones.NodoPatronFunciones,
														indFuncion,
														"./" + 
														CDefinicionPatrones.NodoFuncionTipoComparacion );
						
						// Types not among the known comparison criteria are stored as an empty
						// string instead of failing.
						if ( ! new CListasFunciones().ListaCriteriosComparacion.Contains( tipo_comparacion ) )
							tipo_comparacion = string.Empty;
						
						int resultado_comparacion = 0;
						resultado_comparacion = 
							int.Parse( LeerXml.ObtenerValorCampo( doc, 
														CDefinicionPatrones.RutaNodoRaiz,
														numPatron,
														"./" + 
														CDefinicionPatrones.NodoPatronFunciones,
														indFuncion,
														"./" + 
														CDefinicionPatrones.NodoFuncionResultado ) );
						// The expected result is clamped to 0..100, e.g. 150 becomes 100 and -5
						// becomes 0.
						if ( resultado_comparacion > 100 )
							resultado_comparacion = 100;
						if ( resultado_comparacion < 0 )
							resultado_comparacion = 0;
						
						funciones.Add( comparacion );
						tipos_comparaciones.Add( comparacion, tipo_comparacion );
						resultados_comparaciones.Add( comparacion, resultado_comparacion );
					}//fin for
					
					// The five collections are filled together only after all functions were read,
					// so each pattern name is present in all of them or in none.
					ListaPatrones.Add( nombrePatron );
					DiccionarioTiposPatrones.Add( nombrePatron, tipoPatron );
					DiccionarioListaFuncionesComparacion.Add( nombrePatron, funciones );
					DiccionarioDiccionarioTipoComparacion.Add( nombrePatron, tipos_comparaciones );
					DiccionarioDiccionarioResultadoComparacion.Add( nombrePatron, resultados_comparaciones );
				}//fin for
			}//fin try
			catch ( Estructuras.Comunes.Excepcion )
			{
				throw new Estructuras.Comunes.Excepcion ( "Error al obtener la definición de patrones de búsqueda", 10012 );
			}
		}//fin leer
	}//fin clase
}//fin namespace
