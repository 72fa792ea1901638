/*
 * Holds the node names of a document rooted at SeleccionarDatos and absolute paths built by
 * joining them with "/". Because every path is composed from the Nodo constants, renaming a node
 * changes all the paths that contain it. Being const, the values are compiled into every assembly
 * that uses them, so those assemblies must be rebuilt after an edit.
 */
namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    public static class CSeleccionarDatos
    {
        public const string Entrada = "Entrada";
        public const string Estructura = "Estructura";
        public const string Salidas = "Salidas";
        public const string CriteriosSeleccion = "CriteriosSeleccion";
        public const string CriteriosOrden = "CriteriosOrden";
        public const string NodoRaiz = "SeleccionarDatos";
        public const string NodoEntrada = "entrada";
        public const string NodoEstructura = "estructura";
        public const string NodoConfiguracion = "configuracion";
        public const string NodoSalidas = "salidas";
        public const string NodoSalida = "salida";
        /// <summary>
        /// Has the same value, "salida", as NodoSalida, but it is a separate constant: editing one
        /// leaves the other unchanged.
        /// </summary>
        public const string NodoSalidaSalida = "salida";
        public const string NodoSalidaCriterio = "criterio_seleccion";
        public const string NodoSalidaOrden = "criterio_orden";
        public const string RutaNodoRaiz = "/" + NodoRaiz;
        public const string RutaEntrada = RutaNodoRaiz + "/" + NodoEntrada;
        public const string RutaEstructura = RutaNodoRaiz + "/" + NodoEstructura;
        /// <summary>
        /// Gives "/SeleccionarDatos/configuracion/salidas", which passes through configuracion,
        /// while RutaEntrada and RutaEstructura sit directly under the root.
        /// </summary>
        public const string RutaSalidas = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoSalidas;
    }
}
