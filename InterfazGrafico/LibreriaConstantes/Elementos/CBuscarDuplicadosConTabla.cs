namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    /// <summary>
    /// Names and paths for the BuscarDuplicadosConTabla settings file. It extends BuscarDuplicados
    /// with an auxiliary table: "tabla" and "estructura_tabla" sit directly under the root next to
    /// the input and output. The window fields are split into "campos_ventana_maestro" and
    /// "campos_ventana_tabla", both under "configuracion". Each of them lists its fields as "campo"
    /// children, so those children have to be read relative to the correct parent or the two lists
    /// would mix. The pattern elements and key elements have the same names as in BuscarDuplicados,
    /// so the two root names are the only thing that tells the two files apart.
    /// </summary>
    public static class CBuscarDuplicadosConTabla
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
        /// Constantes de la tabla auxiliar
        /// </summary>
        public const string Tabla = "Tabla";
        /// <summary>
        /// Constantes de la EstructuraEntrada
        /// </summary>
        public const string EstructuraEntrada = "EstructuraEntrada";
        /// <summary>
        /// Constantes de la EstructuraSalida
        /// </summary>
        public const string EstructuraSalida = "EstructuraSalida";
        /// <summary>
        /// Constantes de la EstructuraTabla
        /// </summary>
        public const string EstructuraTabla = "EstructuraTabla";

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
        public const string CamposVentanaMaestro = "CamposVentanaMaestro";
        /// <summary>
        /// Lista con los campos a incluir en la ventana
        /// </summary>
        public const string CamposVentanaTabla = "CamposVentanaTabla";

        /// <summary>
        /// Raiz del fichero de configuracion
        /// </summary>
        public const string NodoRaiz = "BuscarDuplicadosConTabla";
        /// <summary>
        /// The nodo entrada
        /// </summary>
        public const string NodoEntrada = "entrada";
        /// <summary>
        /// The nodo salida
        /// </summary>        
        public const string NodoSalida = "salida";
        /// <summary>
        /// The nodo tabla
        /// </summary>
        public const string NodoTabla = "tabla";
        /// <summary>
        /// The nodo estructura entrada
        /// </summary>
        public const string NodoEstructuraEntrada = "estructura_entrada";
        /// <summary>
        /// The nodo estructura salida
        /// </summary>
        public const string NodoEstructuraSalida = "estructura_salida";
        /// <summary>
        /// The nodo estructura tabla
        /// </summary>
        public const string NodoEstructuraTabla = "estructura_tabla";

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
        /// The nodo campos ventana tabla
        /// </summary>
        public const string NodoCamposVentanaTabla = "campos_ventana_tabla";
        /// <summary>
        /// The nodo campos ventana maestro
        /// </summary>
        public const string NodoCamposVentanaMaestro = "campos_ventana_maestro";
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
        /// The ruta tabla
        /// </summary>
        public const string RutaTabla = @"/" + NodoRaiz + @"/" + NodoTabla;
        /// <summary>
        /// The ruta estructura entrada
        /// </summary>
        public const string RutaEstructuraEntrada = @"/" + NodoRaiz + @"/" + NodoEstructuraEntrada;
        /// <summary>
        /// The ruta estructura salida
        /// </summary>
        public const string RutaEstructuraSalida = @"/" + NodoRaiz + @"/" + NodoEstructuraSalida;
        /// <summary>
        /// The ruta estructura tabla
        /// </summary>
        public const string RutaEstructuraTabla = @"/" + NodoRaiz + @"/" + NodoEstructuraTabla;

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
        /// The ruta campos ventana maestro
        /// </summary>
        public const string RutaCamposVentanaMaestro = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoCamposVentanaMaestro;
        
        /// <summary>
        /// The ruta campos ventana tabla
        /// </summary>
        public const string RutaCamposVentanaTabla = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoCamposVentanaTabla;
    }
}
