/*
 * Element names for the XML of records not found; PRegistrosNoEncontrados.escribir writes one root
 * and, per record, an element holding three child nodes.
 */
namespace Estructuras.Funciones.Analizar
{
    public static class CRegistrosNoEncontrados
    {
        public const string ListaRegistros = "ListaRegistros";
        public const string NodoRaiz = "RegistrosNoEncontrados";
        public const string NodoRegistro = "registro";

        public const string NodoRegistroRegistroOriginal = "registro_original";
        public const string NodoRegistroFormatoRegistro = "patron_registro";
        public const string NodoRegistroCampo = "campo";

        public const string RutaNodoRaiz = "/" + NodoRaiz;

    }
}
