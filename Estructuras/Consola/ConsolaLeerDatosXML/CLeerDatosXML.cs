namespace Estructuras.Consola.ConsolaLeerDatosXML
{
	/// <summary>
	/// Clase estática que guarda las constantes de los datos implicados
	/// en la propiedades y operaciones de ConsolaLeer
	/// </summary>
	public static class CLeerDatosXML
	{
		public const string Entrada = "Entrada";
		public const string Salida = "Salida";
		public const string Delimitador = "Delimitador";
		public const string Cabecera = "Cabecera";
		public const string EstructuraSalida = "EstructuraSalida";
		public const string NodoRaiz = "LeerDatosXML";
		public const string NodoEntrada = "entrada";
		public const string NodoSalida = "salida";
		public const string NodoConfiguracion = "configuracion";
		public const string NodoEstructuraSalida = "estructura_salida";
		/// <summary>
		/// XPath expressions built from NodoRaiz and the node names above; renaming a node means
		/// changing its path too.
		/// </summary>
		public const string RutaNodoRaiz = "/LeerDatosXML";
		public const string RutaEntrada = "/LeerDatosXML/entrada";
		public const string RutaSalida = "/LeerDatosXML/salida";
		/// <summary>
		/// The output layout sits one level deeper, under configuracion, unlike entrada and salida.
		/// </summary>
		public const string RutaEstructuraSalida = "/LeerDatosXML/configuracion/estructura_salida";
		
	}
}
