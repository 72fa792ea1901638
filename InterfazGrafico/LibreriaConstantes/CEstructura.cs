namespace InterfazGrafico.LibreriaConstantes
{
    /// <summary>
    /// Constantes para la lectura y escritura de la estructura, desde y hacia el fichero de configuración
    /// </summary>
    public static class CEstructura
    {        
	    // Tags del XML de la estructura
	    public const string Nombre = "Nombre";
	    /// <summary>
	    /// These tag names are used for the structure's own properties. The lower-case names below
	    /// are the nodes of the structures file.
	    /// </summary>
	    public const string NombreCampos = "NombreCampos";
	    public const string PosicionCampos = "PosicionCampos";
	    public const string LongitudCampos = "LongitudCampos";
	
	    // Nodos del fichero de Estructuras
	    public const string NodoRaiz = "Estructura";
						
	    public const string NodoNombre = "nombre";
	    public const string NodoCampos = "campos";

	    public const string NodoCamposCampo = "campo";
	    /// <summary>
	    /// This has the same text as NodoNombre, but it is looked up under each campo element, not
	    /// under the root.
	    /// </summary>
	    public const string NodoCamposCampoNombre = "nombre";
	    public const string NodoCamposCampoPosicion = "posicion_inicial";		
	    public const string NodoCamposCampoLongitud = "longitud";

	    // Rutas XML estructuras
        public const string RutaNodoRaiz = "/" + NodoRaiz;		
        /// <summary>
        /// This resolves to "/Estructura/nombre". Paths are absolute from the document root, so
        /// they only match when Estructura is the root element.
        /// </summary>
        public const string RutaNombre = RutaNodoRaiz + "/" + NodoNombre;
        public const string RutaCampos = RutaNodoRaiz + "/" + NodoCampos;
    }
}
