/*
 * Holds the names the sorting console shares: property keys for the parameter store, XML node
 * names, and absolute routes from the configuration file's root. The routes are built from the
 * node names, so renaming a node also changes its route.
 */
namespace Estructuras.Consola.ConsolaOrdenarDatos
{
	public static class COrdenarDatos
	{
		// Constantes de Propiedades
		public const string Entrada = "Entrada";
		public const string Salida = "Salida";
		public const string EstructuraEntrada = "EstructuraEntrada";
		public const string EstructuraSalida = "EstructuraSalida";
		public const string ListaCamposClave = "ListaCamposClave";
		/// <summary>
		/// Key under which POrdenarDatos stores the ascending-order flags behind its
		/// ListaOrdenAscendente property.
		/// </summary>
		public const string ListaSentidoOrden = "ListaSentidoOrden";
	
		// Constantes de nodos de XML
		public const string NodoRaiz = "OrdenarDatos";
		public const string NodoEntrada = "entrada";
		public const string NodoSalida = "salida";
		public const string NodoEstructuraEntrada = "estructura_entrada";
		public const string NodoEstructuraSalida = "estructura_salida";
		public const string NodoConfiguracion = "configuracion";
		public const string NodoClaves = "claves";
		public const string NodoClave = "clave";
		public const string NodoClaveCampo = "campo";
		/// <summary>
		/// Read relative to each clave node; if it is missing or fails Boolean.Parse, POrdenarDatos
		/// stores true.
		/// </summary>
		public const string NodoClaveOrden = "orden_ascendente";

		// Constantes de rutas de XML
		public const string RutaNodoRaiz = "/" + NodoRaiz;
		public const string RutaEntrada = "/" + NodoRaiz + "/" + NodoEntrada;
		public const string RutaSalida = "/" + NodoRaiz + "/" + NodoSalida;
		public const string RutaEstructuraEntrada = "/" + NodoRaiz + "/" + NodoEstructuraEntrada;
		public const string RutaEstructuraSalida = "/" + NodoRaiz + "/" + NodoEstructuraSalida;
		/// <summary>
		/// Unlike the other routes, the keys sit under configuracion, giving
		/// /OrdenarDatos/configuracion/claves.
		/// </summary>
		public const string RutaClaves = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoClaves;
	}
}
