namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    /// <summary>
    /// Names and paths for the BuscarDuplicados settings file. The search options sit under
    /// "configuracion", for example RutaCamposPatrones is
    /// "/BuscarDuplicados/configuracion/campos_patrones". Each "patron" child there holds a
    /// "tipo_patron" and a "campo_patron", which makes up the (campo, patron) pairs stored as
    /// CamposTiposPatrones. The "campos_ventana" element lists its fields as "campo" children.
    /// Because "campo" is also used elsewhere, it should be searched relative to "campos_ventana".
    /// The origin key and destination key paths are named RutaOrigenClave and RutaDestinoClave,
    /// without the word "Campo" that appears in their Nodo constants.
    /// </summary>
    public static class CBuscarDuplicados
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
        /// Funciones de comparacion que se van a aplicar
        /// </summary>
        public const string FuncionesComparacion = "FuncionesComparacion";
        /// <summary>
        /// Patrones que se van a utilizar para la busqueda
        /// </summary>
        public const string PatronesComparacion = "PatronesComparacion";
        /// <summary>
        /// Conjunto de los patrones(Campo, Patron)
        /// </summary>
        public const string CamposTiposPatrones = "CamposTiposPatrones";
        /// <summary>
        /// Campo que actua como clave en los datos de origen
        /// </summary>
        public const string CampoOrigenClave = "CampoOrigenClave";
        /// <summary>
        /// Campo que actua como clave en la tabla auxiliar
        /// </summary>
        public const string CampoDestinoClave = "CampoDestinoClave";
        /// <summary>
        /// Lista con los campos a incluir en la ventana
        /// </summary>
        public const string CamposVentana = "CamposVentana";

        /// <summary>
        /// Raiz del fichero de configuracion
        /// </summary>
        public const string NodoRaiz = "BuscarDuplicados";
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
        /// The nodo funciones comparacion
        /// </summary>
        public const string NodoFuncionesComparacion = "funciones_comparacion";
        /// <summary>
        /// The nodo patrones comparacion
        /// </summary>
        public const string NodoPatronesComparacion = "patrones_comparacion";
        /// <summary>
        /// The nodo campos patrones
        /// </summary>
        public const string NodoCamposPatrones = "campos_patrones";
        /// <summary>
        /// The nodo campo patron
        /// </summary>
        public const string NodoCampoPatron = "patron";
        /// <summary>
        /// The nodo patrones tipo patron
        /// </summary>
        public const string NodoPatronesTipoPatron = "tipo_patron";
        /// <summary>
        /// The nodo patrones campo patron
        /// </summary>
        public const string NodoPatronesCampoPatron = "campo_patron";
        /// <summary>
        /// The nodo campo origen clave
        /// </summary>
        public const string NodoCampoOrigenClave = "campo_origen_clave";
        /// <summary>
        /// The nodo campo destino clave
        /// </summary>
        public const string NodoCampoDestinoClave = "campo_destino_clave";
        /// <summary>
        /// The nodo campos ventana
        /// </summary>
        public const string NodoCamposVentana = "campos_ventana";
        /// <summary>
        /// The nodo campo ventana
        /// </summary>
        public const string NodoCampoVentana = "campo";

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
        /// The ruta funciones comparacion
        /// </summary>
        public const string RutaFuncionesComparacion = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoFuncionesComparacion;
        /// <summary>
        /// The ruta patrones comparacion
        /// </summary>
        public const string RutaPatronesComparacion = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoPatronesComparacion;
        /// <summary>
        /// The ruta campos patrones
        /// </summary>
        public const string RutaCamposPatrones = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoCamposPatrones;
        /// <summary>
        /// The ruta origen clave
        /// </summary>
        public const string RutaOrigenClave = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoCampoOrigenClave;
        /// <summary>
        /// The ruta destino clave
        /// </summary>
        public const string RutaDestinoClave = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoCampoDestinoClave;
        /// <summary>
        /// The ruta campos ventana
        /// </summary>
        public const string RutaCamposVentana = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoCamposVentana;
    }
}
