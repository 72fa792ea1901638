/*
 * Defines the property key, element names and root path for the record-definition file that
 * PDefinicionRegistro reads, where each registro gives a formato and a lista_alias whose alias
 * entries each carry a nombre and a list of salida campo values.
 */
namespace Estructuras.Consola.ConsolaAnalizarDatos
{
    public static class CDefinicionRegistro
    {
        // campos propiedades
        public const string DiccionarioPatrones = "DiccionarioPatrones";
        // campos fichero
        public const string NodoRaiz = "DefinicionRegistros";
        public const string NodoRegistro = "registro";
        public const string NodoRegistroFormato = "formato";
        public const string NodoRegistroListaAlias = "lista_alias";
        public const string NodoRegistroListaAliasAlias = "alias";
        public const string NodoRegistroListaAliasAliasNombre = "nombre";
        public const string NodoRegistroListaAliasAliasSalida = "salida";
        public const string NodoRegistroListaAliasAliasSalidaCampo = "campo";
        // rutas del fichero de parámetros
        public const string RutaNodoRaiz = "/" + NodoRaiz;
    }
}
