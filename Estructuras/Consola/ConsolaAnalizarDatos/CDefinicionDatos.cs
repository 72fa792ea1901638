/*
 * Defines the property keys, element names and paths for the data-definition file that
 * PDefinicionDatos reads, plus the three kinds a dato entry can declare.
 */
namespace Estructuras.Consola.ConsolaAnalizarDatos
{
    public static class CDefinicionDatos
    {
        // campos propiedades
        public const string DiccionarioValores = "DiccionarioValores";
        public const string DiccionarioMascaras = "DiccionarioMascaras";                
        // campos fichero
        public const string NodoRaiz = "DefinicionDatos";
        public const string NodoDato = "dato";
        public const string NodoDatoTipo = "tipo";
        public const string NodoDatoValor = "valor";
        public const string NodoDatoTag = "tag";
        public const string NodoDatoSalida = "valor_salida";
        public const string NodoDatoOtrosTags = "otros_tags";
        public const string NodoDatoOtrosTagsTag = "tag";
        public const string NodoDatoOtrosTagsTagAlias = "alias";
        public const string NodoDatoOtrosTagsTagValor = "valor";
        // rutas del fichero de parámetros
        public const string RutaNodoRaiz = "/" + NodoRaiz;
        /// <summary>
        /// Expands to /DefinicionDatos/dato.
        /// </summary>
        public const string RutaDatos = RutaNodoRaiz+"/"+NodoDato;
    }

    /// <summary>
    /// Kinds of dato entry. ConversorTiposNodosDefinicionDatos maps the exact texts Valor, Enlace
    /// and Mascara onto these. PDefinicionDatos.leer files Valor and Enlace entries in
    /// DiccionarioValores and Mascara entries in DiccionarioMascaras.
    /// </summary>
    public enum TiposNodosDefinicionDatos
    {
        Valor, 
        Enlace,        
        Mascara
    };
}
