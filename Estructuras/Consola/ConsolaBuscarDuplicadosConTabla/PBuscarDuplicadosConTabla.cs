using System;
using System.Xml;
using System.Collections.Generic;

using Estructuras.Comunes;

namespace Estructuras.Consola.ConsolaBuscarDuplicadosConTabla
{
	//--------------------------------------------------------------
	/// <summary>
	/// Clase que contiene las constantes para los datos del fichero de configuracion de la consola "Buscar Duplicados Con Tabla".
	/// </summary>
	public static class CBuscarDuplicadosConTabla
	{
		/// <summary>
		/// Constante que contiene los datos de entrada.
		/// </summary>
		public const string Entrada = "Entrada";
		/// <summary>
		/// Constante que contiene los datos de salida.
		/// </summary>
		public const string Salida = "Salida";
		/// <summary>
		/// Constante que contiene los datos de la tabla.
		/// </summary>
		public const string Tabla = "Tabla";
		/// <summary>
		/// Constante que contiene la estructura de los datos de entrada.
		/// </summary>
		public const string EstructuraEntrada = "EstructuraEntrada";
		/// <summary>
		/// Constante que contiene la estructura de los datos de salida.
		/// </summary>
		public const string EstructuraSalida = "EstructuraSalida";
		/// <summary>
		/// Constante que contiene la estructura de los datos de la tabla.
		/// </summary>
		public const string EstructuraTabla = "EstructuraTabla";
		/// <summary>
		/// Constante que contiene el fichero de configuracion de funciones.
		/// </summary>
		public const string FuncionesComparacion = "FuncionesComparacion";
		/// <summary>
		/// Constante que contiene el fichero de configuracion de patrones de
		/// comparacion.
		/// </summary>
		public const string PatronesComparacion = "PatronesComparacion";
		/// <summary>
		/// Propiedad que contiene el diccionario que indica el campo a comprobar
		/// en el diccionario a pasar al metodo de busqueda.
		/// </summary>
		public const string CamposTiposPatrones = "CamposTiposPatrones";
		/// <summary>
		/// Propiedad que contiene el campo del origen para identificar el registro
		/// de la tabla de donde se han de obtener los datos para escribirlos
		/// en el registro de salida.
		/// Se permite escribir más de 1 campo separándolos por comas.
		/// </summary>
		public const string CampoOrigenClave = "CampoOrigenClave";
		/// <summary>
		/// Propiedad que contiene el campo de la tabla para identificar el registro
		/// de la tabla de donde se han de obtener los datos para escribirlos
		/// en el registro de salida.
		/// Se permite escribir más de 1 campo separándolos por comas.
		/// </summary>
		public const string CampoDestinoClave = "CampoDestinoClave";
		/// <summary>
		/// Propiedad que contiene la lista de los campos del fichero maestro que se 
		/// copiaran en la ventana de informacion.
		/// </summary>
		public const string CamposVentanaMaestro = "CamposVentanaMaestro";
		/// <summary>
		/// Propiedad que contiene la lista de los campos del fichero tabla que se 
		/// copiaran en la ventana de informacion.
		/// </summary>
		public const string CamposVentanaTabla = "CamposVentanaTabla";
		//------------------------------------------------------------------
		/// <summary>
		/// Nombre del nodo raiz
		/// </summary>
		public const string NodoRaiz = "BuscarDuplicadosConTabla";
		/// <summary>
		/// Nombre del token que indica el origen de datos.
		/// </summary>
		public const string NodoEntrada = "entrada";
		/// <summary>
		/// Nombre del token que indica el destino de datos.
		/// </summary>
		public const string NodoSalida = "salida";
		/// <summary>
		/// Nombre del token que indica el origen de la tabla de datos.
		/// </summary>
		public const string NodoTabla = "tabla";
		/// <summary>
		/// Nombre del token que indica la estructura del fichero de entrada.
		/// </summary>
		public const string NodoEstructuraEntrada = "estructura_entrada";
		/// <summary>
		/// Nombre del token que indica la estructura del fichero de salida.
		/// </summary>
		public const string NodoEstructuraSalida = "estructura_salida";
		/// <summary>
		/// Nombre del token que indica la estructura del fichero de la tabla.
		/// </summary>
		public const string NodoEstructuraTabla = "estructura_tabla";
		/// <summary>
		/// Nombre del token que indica el conjunto de campos del fichero de 
		/// configuración.
		/// </summary>
		public const string NodoConfiguracion = "configuracion";
		/// <summary>
		/// Nombre del token que informa del nombre del fichero con los datos de las 
		/// funciones de comparacion.
		/// </summary>
		public const string NodoFuncionesComparacion = "funciones_comparacion";
		/// <summary>
		/// Nombre del token que informa del nombre del fichero con los datos de los
		/// patrones de comparacion.
		/// </summary>
		public const string NodoPatronesComparacion = "patrones_comparacion";
		/// <summary>
		/// Nombre del token que informa de los campos de los patrones.
		/// </summary>
		public const string NodoCamposPatrones = "campos_patrones";
		/// <summary>
		/// Nombre del token que informa del campo de cada patron.
		/// </summary>
		public const string NodoCampoPatron = "patron";
		/// <summary>
		/// Nombre del token que informa del tipo de cada patron.
		/// </summary>
		public const string NodoPatronesTipoPatron = "tipo_patron";
		/// <summary>
		/// Nombre del token que informa del campo de cada patron.
		/// </summary>
		public const string NodoPatronesCampoPatron = "campo_patron";
		/// <summary>
		/// Nombre del token que informa del campo del origen.
		/// </summary>
		public const string NodoCampoOrigenClave = "campo_origen_clave";
		/// <summary>
		/// Nombre del token que informa del campo de la tabla.
		/// </summary>
		public const string NodoCampoDestinoClave = "campo_destino_clave";
		/// <summary>
		/// Nombre del token que informa de los campos copiar en ventana de informacion.
		/// </summary>
		public const string NodoCamposVentanaTabla = "campos_ventana_tabla";
		/// <summary>
		/// Nombre del token que informa de los campos copiar en ventana de informacion.
		/// </summary>
		public const string NodoCamposVentanaMaestro = "campos_ventana_maestro";
		/// <summary>
		/// Nombre del token que informa de un campo a copiar en ventana de informacion.
		/// </summary>
		public const string NodoCampoVentana = "campo";
		//------------------------------------------------------------------
		/// <summary>
		/// Constante que contiene la ruta al nodo BuscarDuplicadosConTabla.
		/// </summary>
		public const string RutaNodoRaiz = "/" + NodoRaiz;
		/// <summary>
		/// Constante que contiene la ruta de acceso al campo de origen.
		/// </summary>
		public const string RutaEntrada =
									RutaNodoRaiz + "/" +
									NodoEntrada;
		/// <summary>
		/// Constante que contiene la ruta de acceso al campo de salida.
		/// </summary>
		public const string RutaSalida =
									RutaNodoRaiz + "/" +
									NodoSalida;
		/// <summary>
		/// Constante que contiene la ruta de acceso al campo de la tabla.
		/// </summary>
		public const string RutaTabla =
									RutaNodoRaiz + "/" +
									NodoTabla;
		/// <summary>
		/// Constante que contiene la ruta de acceso a la estructura de entrada.
		/// </summary>
		public const string RutaEstructuraEntrada =
									RutaNodoRaiz + "/" +
									NodoEstructuraEntrada;
		/// <summary>
		/// Constante que contiene la ruta de acceso a la estructura de salida.
		/// </summary>
		public const string RutaEstructuraSalida =
									RutaNodoRaiz + "/" +
									NodoEstructuraSalida;
		/// <summary>
		/// Constante que contiene la ruta de acceso a la estructura de la tabla.
		/// </summary>
		public const string RutaEstructuraTabla =
									RutaNodoRaiz + "/" +
									NodoEstructuraTabla;
		/// <summary>
		/// Constante que contiene la ruta de acceso al campo con el fichero 
		/// de configuracion de las funciones de comparacion.
		/// </summary>
		public const string RutaFuncionesComparacion =
									RutaNodoRaiz + "/" +
									NodoConfiguracion + "/" +
									NodoFuncionesComparacion;
		/// <summary>
		/// Constante que contiene la ruta de acceso al campo con el fichero 
		/// con la configuracion de patrones.
		/// </summary>
		public const string RutaPatronesComparacion = 
									RutaNodoRaiz + "/" +
									NodoConfiguracion + "/" +
									NodoPatronesComparacion;
		/// <summary>
		/// Constante que contiene la ruta de acceso al campo con la configuracion
		/// de los campos del patron a comprobar.
		/// </summary>
		public const string RutaCamposPatrones = 
									RutaNodoRaiz + "/" +
									NodoConfiguracion + "/" +
									NodoCamposPatrones;
		/// <summary>
		/// Constantes que contienen la ruta de acceso a los campos de origen y 
		/// de destino para identificar los registros de la tabla para escribir 
		/// en el fichero de salida.
		/// </summary>
		public const string RutaOrigenClave =
									RutaNodoRaiz + "/" +
									NodoConfiguracion + "/" +
									NodoCampoOrigenClave;
		/// <summary>
		/// The key paths take a single text value; several key fields are written in it separated
		/// by commas.
		/// </summary>
		public const string RutaDestinoClave =
									RutaNodoRaiz + "/" +
									NodoConfiguracion + "/" +
									NodoCampoDestinoClave;
		/// <summary>
		/// Constantes que contienen la ruta de acceso a los campos de la ventana 
		/// de informacion de duplicados.
		/// </summary>
		public const string RutaCamposVentanaMaestro =
									RutaNodoRaiz + "/" +
									NodoConfiguracion + "/" +
									NodoCamposVentanaMaestro;
		public const string RutaCamposVentanaTabla =
									RutaNodoRaiz + "/" +
									NodoConfiguracion + "/" +
									NodoCamposVentanaTabla;
	}//fin class
	//--------------------------------------------------------------
	/// <summary>
	/// Clase que contiene los datos del fichero de configuración de la consola 
	/// "Buscar Duplicados Con Tabla".
	/// </summary>
	public class PBuscarDuplicadosConTabla: Propiedades
	{
		//------------------------------------------------------------------
		/// <summary>
		/// Propiedad que obtiene el origen de datos para el fichero de entrada.
		/// </summary>
		public string Entrada
		{
			get { return getPropiedadString( CBuscarDuplicadosConTabla.Entrada ); }
			set { setOrAddPropiedad( CBuscarDuplicadosConTabla.Entrada, value ); }
		}
		//------------------------------------------------------------------
		/// <summary>
		/// Propiedad que obtiene el destino de datos para el fichero de salida.
		/// </summary>
		public string Salida
		{
			get { return getPropiedadString( CBuscarDuplicadosConTabla.Salida ); }
			set { setOrAddPropiedad( CBuscarDuplicadosConTabla.Salida, value ); }
		}
		//------------------------------------------------------------------
		/// <summary>
		/// Propiedad que obtiene el origen de datos para el fichero tabla.
		/// </summary>
		public string Tabla
		{
			get { return getPropiedadString( CBuscarDuplicadosConTabla.Tabla ); }
			set { setOrAddPropiedad( CBuscarDuplicadosConTabla.Tabla, value ); }
		}
		//------------------------------------------------------------------
		/// <summary>
		/// Propiedad que obtiene la estructura del fichero de entrada.
		/// </summary>
		public string EstructuraEntrada
		{
			get { return getPropiedadString( CBuscarDuplicadosConTabla.EstructuraEntrada ); }
			set { setOrAddPropiedad( CBuscarDuplicadosConTabla.EstructuraEntrada, value ); }
		}
		//------------------------------------------------------------------
		/// <summary>
		/// Propiedad que obtiene la estructura del fichero de salida.
		/// </summary>
		public string EstructuraSalida
		{
			get { return getPropiedadString( CBuscarDuplicadosConTabla.EstructuraSalida ); }
			set { setOrAddPropiedad( CBuscarDuplicadosConTabla.EstructuraSalida, value ); }
		}
		//------------------------------------------------------------------
		/// <summary>
		/// Propiedad que obtiene la estructura del fichero tabla.
		/// </summary>
		public string EstructuraTabla
		{
			get { return getPropiedadString( CBuscarDuplicadosConTabla.EstructuraTabla ); }
			set { setOrAddPropiedad( CBuscarDuplicadosConTabla.EstructuraTabla, value ); }
		}
		//------------------------------------------------------------------
		/// <summary>
		/// Propiedad que obtiene el fichero con la configuracion de funciones de 
		/// comparación.
		/// </summary>
		public string FuncionesComparacion
		{
			get { return getPropiedadString( CBuscarDuplicadosConTabla.FuncionesComparacion ); }
			set { setOrAddPropiedad( CBuscarDuplicadosConTabla.FuncionesComparacion, value ); }
		}
		//------------------------------------------------------------------
		/// <summary>
		/// Propiedad que obtiene el fichero con la configuracion de patrones de 
		/// comparacion.
		/// </summary>
		public string PatronesComparacion
		{
			get { return getPropiedadString( CBuscarDuplicadosConTabla.PatronesComparacion ); }
			set { setOrAddPropiedad( CBuscarDuplicadosConTabla.PatronesComparacion, value ); }
		}
		//------------------------------------------------------------------
		/// <summary>
		/// Propiedad que obtiene el diccionario que indica el campo a comprobar en 
		/// el diccionario a pasar al metodo de busqueda.
		/// </summary>
		public Dictionary<int,string> DiccionarioTiposPatronesCampos
		{
			get 
			{ 
				// Keys are pattern types read from campos_patrones and values the field checked
				// for that type.
				return getPropiedadDiccionarioIntString( CBuscarDuplicadosConTabla.CamposTiposPatrones ); 
			}
			set 
			{ 
				setOrAddPropiedad( CBuscarDuplicadosConTabla.CamposTiposPatrones, value ); 
			}
		}
		//------------------------------------------------------------------
		/// <summary>
		/// Propiedad que obtiene el campo origen para identificar los registros
		/// en la tabla para obtener sus datos para escribir en el fichero de
		/// salida.
		/// </summary>
		public string CampoOrigenClave
		{
			get { return getPropiedadString( CBuscarDuplicadosConTabla.CampoOrigenClave ); }
			set { setOrAddPropiedad( CBuscarDuplicadosConTabla.CampoOrigenClave, value ); }
		}
		//------------------------------------------------------------------
		/// <summary>
		/// Propiedad que obtiene el campo destino para identificar los registros
		/// en la tabla para obtener sus datos para escribir en el fichero de
		/// salida.
		/// </summary>
		public string CampoDestinoClave
		{
			get { return getPropiedadString( CBuscarDuplicadosConTabla.CampoDestinoClave ); }
			set { setOrAddPropiedad( CBuscarDuplicadosConTabla.CampoDestinoClave, value ); }
		}
		/// <summary>
		/// Propiedad que obtiene la lista de los campos del fichero maestro que se copiaran
		/// en la ventana de informacion.
		/// </summary>
		public List<string> ListaCamposVentanaMaestro
		{
			get 
			{ 
				return getPropiedadListaString( CBuscarDuplicadosConTabla.CamposVentanaMaestro ); 
			}
			set 
			{ 
				setOrAddPropiedad( CBuscarDuplicadosConTabla.CamposVentanaMaestro, value ); 
			}
		}//fin propiedad ListaCamposVentanaMaestro
		/// <summary>
		/// Propiedad que obtiene la lista de los campos del fichero tabla que se copiaran
		/// en la ventana de informacion.
		/// </summary>
		public List<string> ListaCamposVentanaTabla
		{
			get 
			{ 
				return getPropiedadListaString( CBuscarDuplicadosConTabla.CamposVentanaTabla ); 
			}
			set 
			{ 
				setOrAddPropiedad( CBuscarDuplicadosConTabla.CamposVentanaTabla, value ); 
			}
		}//fin propiedad ListaCamposVentanaTabla
		//------------------------------------------------------------------
		/// <summary>
		/// Constructor por defecto.
		/// </summary>
		public PBuscarDuplicadosConTabla()
		{
		}//fin contructor por defecto
		//------------------------------------------------------------------
		/// <summary>
		/// Función que lee el fichero de configuracion.
		/// </summary>
		/// <param name="fichero">Nombre del fichero de configuración</param>
		/// <exception cref="Estructuras.Comunes.Excepcion" />
		/// <exception cref="System.Exception" />
		public override void leer( string fichero )
		{
			// The base reader runs first; the file is then reopened here as XML for the paths
			// below.
			base.leer( fichero );
			
			// Unlike the function and pattern readers, a failure opening this file is not
			// rewrapped and keeps its own error code.
			XmlDocument doc = LeerXml.AbrirFicheroParametros( fichero );
			
			//Obtengo los campos que se utilizaran en la configuracion
			Entrada = LeerXml.ObtenerValorCampo( doc, CBuscarDuplicadosConTabla.RutaEntrada );
			// Each of these values is a single node read by absolute path; none is checked for
			// emptiness here.
			Salida = LeerXml.ObtenerValorCampo( doc, CBuscarDuplicadosConTabla.RutaSalida );
			Tabla = LeerXml.ObtenerValorCampo( doc, CBuscarDuplicadosConTabla.RutaTabla );
			EstructuraEntrada = LeerXml.ObtenerValorCampo( doc, CBuscarDuplicadosConTabla.RutaEstructuraEntrada );
			EstructuraSalida = LeerXml.ObtenerValorCampo( doc, CBuscarDuplicadosConTabla.RutaEstructuraSalida );
			EstructuraTabla = LeerXml.ObtenerValorCampo( doc, CBuscarDuplicadosConTabla.RutaEstructuraTabla );
			FuncionesComparacion = LeerXml.ObtenerValorCampo( doc, CBuscarDuplicadosConTabla.RutaFuncionesComparacion );
			PatronesComparacion = LeerXml.ObtenerValorCampo( doc, CBuscarDuplicadosConTabla.RutaPatronesComparacion );
			CampoOrigenClave = LeerXml.ObtenerValorCampo( doc, CBuscarDuplicadosConTabla.RutaOrigenClave );
			CampoDestinoClave = LeerXml.ObtenerValorCampo( doc, CBuscarDuplicadosConTabla.RutaDestinoClave );
			
			// Each child of campos_ventana_maestro is read by its position; empty values are
			// dropped, so list indexes need not match node positions.
			int numCamposSalida = 
						LeerXml.ObtenerNumeroNodosCampo( doc, 
														CBuscarDuplicadosConTabla.RutaCamposVentanaMaestro );
			for ( int numCampo = 0; numCampo < numCamposSalida; numCampo++ )
			{
				string nombreCampo = 
						LeerXml.ObtenerValorCampo( doc, 
													CBuscarDuplicadosConTabla.RutaCamposVentanaMaestro,
													numCampo );
				if ( ! string.Empty.Equals( nombreCampo ) )
					ListaCamposVentanaMaestro.Add( nombreCampo );
			}//fin for
			// The same counter is reused for the table window fields, read the same way.
			numCamposSalida = 
						LeerXml.ObtenerNumeroNodosCampo( doc, 
														CBuscarDuplicadosConTabla.RutaCamposVentanaTabla );
			for ( int numCampo = 0; numCampo < numCamposSalida; numCampo++ )
			{
				string nombreCampo = 
						LeerXml.ObtenerValorCampo( doc,
													CBuscarDuplicadosConTabla.RutaCamposVentanaTabla,
													numCampo );
				if ( ! string.Empty.Equals( nombreCampo ) )
					ListaCamposVentanaTabla.Add( nombreCampo );
			}//fin for
			
			int numCamposPatrones = LeerXml.ObtenerNumeroNodosCampo( doc, 
																	CBuscarDuplicadosConTabla.RutaCamposPatrones ); 
			
			for ( int numCampo = 0; numCampo < numCamposPatrones; numCampo ++ )
			{
				// int.Parse throws on a missing or non-numeric tipo_patron, and this reader does
				// not catch it.
				int tipoPatron = 
						int.Parse( LeerXml.ObtenerValorCampo( doc, 
															  CBuscarDuplicadosConTabla.RutaCamposPatrones, 
															  numCampo, 
															  "./" + 
															  CBuscarDuplicadosConTabla.NodoPatronesTipoPatron ) );
				
				// A negative type disables the entry: its field is not read and nothing is added.
				if ( tipoPatron >= 0 )
				{
					string nombreCampo =
						LeerXml.ObtenerValorCampo ( doc,
													CBuscarDuplicadosConTabla.RutaCamposPatrones,
													numCampo,
													"./" + 
													CBuscarDuplicadosConTabla.NodoPatronesCampoPatron );
					// Dictionary.Add throws ArgumentException when two entries share the same
					// type.
					DiccionarioTiposPatronesCampos.Add( tipoPatron, nombreCampo );
				}//fin if
			}//fin for
		}//fin leer
	}//fin clase
}//fin namespace
