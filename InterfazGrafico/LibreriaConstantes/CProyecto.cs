/*
 * Names the XML elements of a project file and the absolute paths to its top-level sections. The
 * root ProyectoVData holds ruta_aplicaciones and five list sections: estructuras, componentes,
 * enlaces, comentarios and notas. Each section contains a repeated child element with its own
 * field tags.
 */
namespace InterfazGrafico.LibreriaConstantes
{
    /// <summary>
    /// Constantes para la lectura y escritura de un proyecto, desde y hacia el fichero que lo contiene
    /// </summary>
    public static class CProyecto
    {
        // Nodos del fichero proyecto
        public const string NodoRaiz = "ProyectoVData";

        public const string NodoRutaAplicaciones = "ruta_aplicaciones";

        public const string NodoEstructuras = "estructuras";
        public const string NodoEstructurasEstructura = "estructura";
        /// <summary>
        /// nombre is reused under estructura, componente and nota, so the tag alone does not tell
        /// which section a value came from; its parent element does.
        /// </summary>
        public const string NodoEstructurasNombre = "nombre";
        public const string NodoEstructurasFichero = "fichero";

        public const string NodoComponentes = "componentes";
        public const string NodoComponentesComponente = "componente";
        public const string NodoComponentesTipo = "tipo";
        public const string NodoComponentesNombre = "nombre";
        public const string NodoComponentesConfiguracion = "configuracion";
        /// <summary>
        /// A position is a nested element with x and y children; comments use the same three tag
        /// names for their own position.
        /// </summary>
        public const string NodoComponentesPosicion = "posicion";
        public const string NodoComponentesPosicionX = "x";
        public const string NodoComponentesPosicionY = "y";

        public const string NodoEnlaces = "enlaces";
        public const string NodoEnlacesEnlace = "enlace";
        public const string NodoEnlacesOrigen = "origen";
        public const string NodoEnlacesDestino = "destino";

        public const string NodoComentarios = "comentarios";
        public const string NodoComentariosComentario = "comentario";
        public const string NodoComentariosComentarioTexto = "texto";
        public const string NodoComentariosComentarioPosicion = "posicion";
        public const string NodoComentariosComentarioPosicionX = "x";
        public const string NodoComentariosComentarioPosicionY = "y";

        public const string NodoNotas = "notas";
        public const string NodoNotasNota = "nota";
        public const string NodoNotasNombre = "nombre";
        public const string NodoNotasTexto = "texto";

        // Rutas XML proyecto
        public const string RutaNodoRaiz = "/" + NodoRaiz;
        /// <summary>
        /// Each path is the root path plus a slash plus a section tag; for example, RutaComponentes
        /// is /ProyectoVData/componentes. All paths are built at compile time from the node
        /// constants, so renaming a tag also updates its path.
        /// </summary>
        public const string RutaRutaAplicaciones = RutaNodoRaiz + "/" + NodoRutaAplicaciones;
        public const string RutaEstructuras = RutaNodoRaiz + "/" + NodoEstructuras;
        public const string RutaComponentes = RutaNodoRaiz + "/" + NodoComponentes;
        public const string RutaEnlaces = RutaNodoRaiz + "/" + NodoEnlaces;
        public const string RutaComentarios = RutaNodoRaiz + "/" + NodoComentarios;
        public const string RutaNotas = RutaNodoRaiz + "/" + NodoNotas;
    }
}
