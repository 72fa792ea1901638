/*
 * Names of the XML elements for data not found: a root, one element per datum with original
 * record, record pattern, field and data children, and a word child under data.
 */
namespace Estructuras.Funciones.Analizar
{
    public static class CDatosNoEncontrados
    {
        public const string ListaDatos = "ListaDatos";

        public const string NodoRaiz = "DatosNoEncontrados";

        public const string NodoDato = "dato";

        public const string NodoDatoRegistroOriginal = "registro_original";
        public const string NodoDatoFormatoRegistro = "patron_registro";
        public const string NodoDatoCampo = "campo";
        public const string NodoDatoDatos = "datos";
        public const string NodoDatoDatosPalabra = "palabra";

        /// <summary>
        /// Absolute path to the document root, built by prefixing a slash to the root name, for
        /// example "/DatosNoEncontrados".
        /// </summary>
        public const string RutaNodoRaiz = "/" + NodoRaiz;
    }
}
