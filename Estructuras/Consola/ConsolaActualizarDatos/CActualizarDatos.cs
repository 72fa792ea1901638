/*
 * Holds the string constants shared by the update console: property key names, XML node names, the
 * absolute paths built from them, and the list separator. PActualizarDatos reads the configuration
 * file through these paths.
 */
using System;
using Estructuras.Comunes;

namespace Estructuras.Consola.ConsolaActualizarDatos {
	
	/// <summary>
	/// Definición de todas las propiedades
	/// </summary>
	public static class CActualizarDatos {
		//Constantes de las propiedades
		public const String Entrada = "Entrada";
		/// <summary>
		/// Property key names. PActualizarDatos writes its keys as literals rather than through
		/// these constants, so changing one here does not change the stored key.
		/// </summary>
		public const String Salida = "Salida";
		public const String EstructuraEntrada = "EstructuraEntrada";
		public const String EstructuraSalida = "EstructuraSalida";
		public const String ListaTablasDatos = "ListaTablasDatos";
		public const String ListaTablasEstructuras = "ListaTablasEstructuras";
		public const String ListaTablasCamposClaveTablas = "ListaTablasCamposClaveTablas";
		public const String ListaTablasCamposClaveMaestro = "ListaTablasCamposClaveMaestro";
		public const String ListaTablasCamposFuenteTablas = "ListaTablasCamposFuenteTablas";
		public const String ListaTablasCamposDestinoMaestro = "ListaTablasCamposDestinoMaestro";
		
		//Nombre de los nodos
		public const String NodoRaiz = "ActualizarDatos";
		public const String NodoEntrada = "entrada";
		public const String NodoSalida = "salida";
		public const String NodoEstructuraEntrada = "estructura_entrada";
		public const String NodoEstructuraSalida = "estructura_salida";
		//Incluye tablas.
		public const String NodoConfiguracion = "configuracion";
		public const String NodoTablas = "tablas";
		public const String NodoTabla = "tabla";
		//Hijos a tablas.
		public const  string NodoTablasDatos = "datos";
		public const  string NodoTablasEstructuras = "estructura";
		public const  string NodoTablasCamposClaveTabla = "campos_clave";
		public const  string NodoTablasCamposClaveMaestro = "campos_clave_maestro";
		public const  string NodoTablasCamposFuenteTabla = "campos_fuente";
		public const  string NodoTablasCamposDestinoMaestro = "campos_maestro_destino";
		
		//Para acceder a los valores que se introducen a través de XML
		public const String RutaNodoRaiz = "/"+NodoRaiz;
		/// <summary>
		/// Absolute paths are concatenated at compile time, so RutaEntrada is
		/// "/ActualizarDatos/entrada".
		/// </summary>
		public const String RutaEntrada = RutaNodoRaiz+"/"+NodoEntrada;
		public const String RutaSalida = RutaNodoRaiz+"/"+NodoSalida;
		public const String RutaEstructuraEntrada = RutaNodoRaiz + "/" + NodoEstructuraEntrada;
		public const String RutaEstructuraSalida = RutaNodoRaiz + "/" + NodoEstructuraSalida;
		
		/// <summary>
		/// Evaluates to "/ActualizarDatos/configuracion/tablas". Table children are read relative
		/// to the node picked by index under this path.
		/// </summary>
		public const String RutaTablas = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoTablas;

		public const char SeparadorListado = ';';
	}
}
