namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    /// <summary>
    /// Names for the DefinicionFunciones file. Each "funcion" element takes its name from the XML
    /// attribute "nombre" (AtributoFuncionNombre), not from a child element. Only the root path is
    /// built, so entries are looked up under "/DefinicionFunciones".
    /// </summary>
    public static class CDefinicionFunciones
    {
        /// <summary>
        /// The funciones
        /// </summary>
        public const string Funciones = "Funciones";
        /// <summary>
        /// The comparaciones
        /// </summary>
        public const string Comparaciones = "Comparaciones";
        /// <summary>
        /// The resultado invertido
        /// </summary>
        public const string ResultadoInvertido = "ResultadoInvertido";
        /// <summary>
        /// The campos origen
        /// </summary>
        public const string CamposOrigen = "CamposOrigen";
        /// <summary>
        /// The campos destino
        /// </summary>
        public const string CamposDestino = "CamposDestino";
        /// <summary>
        /// The parametros
        /// </summary>
        public const string Parametros = "Parametros";

        /// <summary>
        /// Raiz del fichero de configuracion
        /// </summary>
        public const string NodoRaiz = "DefinicionFunciones";
        /// <summary>
        /// The nodo funcion
        /// </summary>
        public const string NodoFuncion = "funcion";
        /// <summary>
        /// The atributo funcion nombre
        /// </summary>
        public const string AtributoFuncionNombre = "nombre";
        /// <summary>
        /// The nodo funcion comparacion
        /// </summary>
        public const string NodoFuncionComparacion = "comparacion";
        /// <summary>
        /// The nodo funcion invertido
        /// </summary>
        public const string NodoFuncionInvertido = "invertido";
        /// <summary>
        /// The nodo funcion origen
        /// </summary>
        public const string NodoFuncionOrigen = "origen";
        /// <summary>
        /// The nodo funcion destino
        /// </summary>
        public const string NodoFuncionDestino = "destino";
        /// <summary>
        /// The nodo parametros
        /// </summary>
        public const string NodoParametros = "parametros";
        
        /// <summary>
        /// Ruta donde se encuentran definidos las funciones en el fichero
        /// </summary>
        public const string RutaNodoRaiz = @"/" + NodoRaiz;
    }
}
