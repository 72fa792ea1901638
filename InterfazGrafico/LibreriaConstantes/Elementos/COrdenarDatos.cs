namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    /// <summary>
    /// Names and paths for the OrdenarDatos settings file. Each "clave" under
    /// "/OrdenarDatos/configuracion/claves" pairs a "campo" with an "orden_ascendente" element.
    /// These two make up the entries stored under ListaCamposClave and ListaSentidoOrden. Keeping
    /// both lists at the same length and in the same order as the "clave" elements is what lets
    /// each sort field keep its own direction.
    /// </summary>
    public static class COrdenarDatos
    {
        /// <summary>
        /// Constantes del Input
        /// </summary>
        public const string Entrada = "Entrada";
        /// <summary>
        /// Constantes del Output
        /// </summary>
        public const string Salida = "Salida";
        /// <summary>
        /// Constantes de la EstructuraEntrada
        /// </summary>
        public const string EstructuraEntrada = "EstructuraEntrada";
        /// <summary>
        /// Constantes de la EstructuraSalida
        /// </summary>
        public const string EstructuraSalida = "EstructuraSalida";

        /// <summary>
        /// Lista de campos claves
        /// </summary>
        public const string ListaCamposClave = "ListaCamposClave";
        /// <summary>
        /// Lista de sentidos usados en el orden
        /// </summary>
        public const string ListaSentidoOrden = "ListaSentidoOrden";

        /// <summary>
        /// Raiz del fichero de configuracion
        /// </summary>
        public const string NodoRaiz = "OrdenarDatos";
        /// <summary>
        /// The nodo entrada
        /// </summary>
        public const string NodoEntrada = "entrada";
        /// <summary>
        /// The nodo salida
        /// </summary>
        public const string NodoSalida = "salida";
        /// <summary>
        /// The nodo estructura entrada
        /// </summary>
        public const string NodoEstructuraEntrada = "estructura_entrada";
        /// <summary>
        /// The nodo estructura salida
        /// </summary>
        public const string NodoEstructuraSalida = "estructura_salida";

        /// <summary>
        /// The nodo configuracion
        /// </summary>
        public const string NodoConfiguracion = "configuracion";
        /// <summary>
        /// The nodo claves
        /// </summary>
        public const string NodoClaves = "claves";
        /// <summary>
        /// The nodo clave
        /// </summary>
        public const string NodoClave = "clave";
        /// <summary>
        /// The nodo clave campo
        /// </summary>
        public const string NodoClaveCampo = "campo";
        /// <summary>
        /// The nodo clave orden
        /// </summary>
        public const string NodoClaveOrden = "orden_ascendente";

        /// <summary>
        /// The ruta nodo raiz
        /// </summary>
        public const string RutaNodoRaiz = @"/" + NodoRaiz;
        /// <summary>
        /// The ruta entrada
        /// </summary>
        public const string RutaEntrada = @"/" + NodoRaiz + @"/" + NodoEntrada;
        /// <summary>
        /// The ruta salida
        /// </summary>
        public const string RutaSalida = @"/" + NodoRaiz + @"/" + NodoSalida;
        /// <summary>
        /// The ruta estructura entrada
        /// </summary>
        public const string RutaEstructuraEntrada = @"/" + NodoRaiz + @"/" + NodoEstructuraEntrada;
        /// <summary>
        /// The ruta estructura salida
        /// </summary>
        public const string RutaEstructuraSalida = @"/" + NodoRaiz + @"/" + NodoEstructuraSalida;

        /// <summary>
        /// The ruta claves
        /// </summary>
        public const string RutaClaves = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoClaves;
    }
}
