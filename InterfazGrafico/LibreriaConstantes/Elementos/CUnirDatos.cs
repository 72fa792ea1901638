/*
 * Holds the node names and absolute paths for a document rooted at UnirDatos, which has one output
 * and output structure and, under configuracion, a list of entradas and a campo_rellenar setting.
 * Paths are composed from the Nodo constants and are compiled as const into the code that uses
 * them.
 */
namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    public static class CUnirDatos
    {
        public const string Salida = "Salida";
        public const string EstructuraSalida = "EstructuraSalida";
        public const string Entradas = "Entradas";
        public const string EstructurasEntradas = "EstructurasEntradas";
        public const string Valores = "Valores";
        public const string CampoRellenar = "CampoRellenar";
        public const string NodoRaiz = "UnirDatos";
        public const string NodoSalida = "salida";
        public const string NodoEstructuraSalida = "estructura";
        public const string NodoConfiguracion = "configuracion";
        public const string NodoEntradas = "entradas";
        public const string NodoEntradasEntrada = "entrada";
        /// <summary>
        /// Repeats "entrada" from NodoEntradasEntrada. NodoEntradasEntradaEstructura also repeats
        /// the "estructura" of NodoEstructuraSalida, so each repeated name is kept in two
        /// independent constants.
        /// </summary>
        public const string NodoEntradasEntradaEntrada = "entrada";
        public const string NodoEntradasEntradaEstructura = "estructura";
        public const string NodoEntradasEntradaValor = "valor";
        public const string NodoCampo = "campo_rellenar";
        public const string RutaNodoRaiz = "/" + NodoRaiz;
        public const string RutaSalida = RutaNodoRaiz + "/" + NodoSalida;
        /// <summary>
        /// Gives "/UnirDatos/estructura", directly under the root, while RutaEntradas and RutaCampo
        /// pass through configuracion.
        /// </summary>
        public const string RutaEstructuraSalida = RutaNodoRaiz + "/" + NodoEstructuraSalida;
        public const string RutaEntradas = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoEntradas;
        public const string RutaCampo = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoCampo;
    }
}
