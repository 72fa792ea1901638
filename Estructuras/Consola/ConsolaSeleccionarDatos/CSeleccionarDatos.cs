/*
 * Holds the string constants for the data selection console: the keys under which
 * PSeleccionarDatos stores its values, and the XML node names and absolute paths its leer method
 * uses to read the parameter file.
 */
using System;

namespace Estructuras.Consola.ConsolaSeleccionarDatos
{
	public static class CSeleccionarDatos
	{
		// Propiedades

		public const String Entrada = "Entrada";
		public const String Estructura = "Estructura";
		public const String Salidas = "Salidas";
		public const String CriteriosSeleccion = "CriteriosSeleccion";
		public const String CriteriosOrden = "CriteriosOrden";

		// Nodos fichero de parámetros.
		public const String NodoRaiz = "SeleccionarDatos";
		public const String NodoEntrada = "entrada";
		public const String NodoEstructura = "estructura";
		public const String NodoConfiguracion = "configuracion";
		public const String NodoSalidas = "salidas";
		public const String NodoSalida = "salida";
		public const String NodoSalidaSalida = "salida";
		public const String NodoSalidaCriterio = "criterio_seleccion";
		public const String NodoSalidaOrden = "criterio_orden";

		public const String RutaNodoRaiz = "/" + NodoRaiz;
		public const String RutaEntrada = RutaNodoRaiz + "/" + NodoEntrada;
		public const String RutaEstructura = RutaNodoRaiz + "/" + NodoEstructura;
		/// <summary>
		/// Resolves to /SeleccionarDatos/configuracion/salidas; leer counts the nodes at this path
		/// and reads each one's salida, criterio_seleccion and criterio_orden children by index.
		/// </summary>
		public const String RutaSalidas = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoSalidas;

	}
}
