namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    /// <summary>
    /// Names for the DatosNoEncontrados file. Only the root path is built. Each "dato" element
    /// carries "registro_original", "patron_registro" (held in NodoDatoFormatoRegistro), "campo"
    /// and a "datos" element with "palabra" children. These children must be reached relative to
    /// each "dato" node.
    /// </summary>
    public static class CDatosNoEncontrados
    {
        /// <summary>
        /// Constantes de la lista de datos
        /// </summary>
        public const string ListaDatos = "ListaDatos";

        /// <summary>
        /// Nodo Raiz
        /// </summary>
        public const string NodoRaiz = "DatosNoEncontrados";

        /// <summary>
        /// The nodo dato
        /// </summary>
        public const string NodoDato = "dato";
        /// <summary>
        /// The nodo dato registro original
        /// </summary>
        public const string NodoDatoRegistroOriginal = "registro_original";
        /// <summary>
        /// The nodo dato formato registro
        /// </summary>
        public const string NodoDatoFormatoRegistro = "patron_registro";
        /// <summary>
        /// The nodo dato campo
        /// </summary>
        public const string NodoDatoCampo = "campo";
        /// <summary>
        /// The nodo dato datos
        /// </summary>
        public const string NodoDatoDatos = "datos";
        /// <summary>
        /// The nodo dato datos palabra
        /// </summary>
        public const string NodoDatoDatosPalabra = "palabra";

        /// <summary>
        /// The ruta nodo raiz
        /// </summary>
        public const string RutaNodoRaiz = @"/" + NodoRaiz;
    }
}
