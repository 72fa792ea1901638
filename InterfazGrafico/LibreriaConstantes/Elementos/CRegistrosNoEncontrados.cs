/*
 * Holds the element names of a document rooted at RegistrosNoEncontrados (registro,
 * registro_original, patron_registro, campo) and the root path "/RegistrosNoEncontrados", which is
 * built from NodoRaiz.
 */
namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    public static class CRegistrosNoEncontrados
    {
        /// <summary>
        /// Its value differs from every node name, and no path uses it.
        /// </summary>
        public const string ListaRegistros = "ListaRegistros";
        public const string NodoRaiz = "RegistrosNoEncontrados";
        public const string NodoRegistro = "registro";
        public const string NodoRegistroRegistroOriginal = "registro_original";
        public const string NodoRegistroFormatoRegistro = "patron_registro";
        public const string NodoRegistroCampo = "campo";
        public const string RutaNodoRaiz = "/" + NodoRaiz;
    }
}
