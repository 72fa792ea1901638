namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    /// <summary>
    /// Names and paths for the EstandarizarDuplicados settings file. Inside "funciones", each
    /// "funcion" entry contains a child that is also named "funcion", so a search for "funcion"
    /// will match both the entry and its inner name. The entry also holds "parametros",
    /// "campo_funcion" and "campos_estandarizar". The "campos_estandarizar" element contains
    /// "campos" elements, each pairing one "campo_origen" with one "campo_destino". Only RutaClaves
    /// and RutaFunciones are built as paths. Everything below them must be read relative to those
    /// nodes.
    /// </summary>
    public static class CEstandarizarDuplicados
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
        /// Campos que forman la clave
        /// </summary>
        public const string CamposClave = "CamposClave";

        /// <summary>
        /// Funciones de estandarizacion que se van a aplicar
        /// </summary>
        public const string FuncionesEstandarizacion = "FuncionesEstandarizacion";
        /// <summary>
        /// Parametros especificados a cada funcion
        /// </summary>
        public const string ParametrosFuncionesEstandarizacion = "ParametrosFuncionesEstandarizacion";
        /// <summary>
        /// Campo a aplicar la funcion de estandarizacion
        /// </summary>
        public const string CamposProcesarFuncionesEstandarizacion = "CamposProcesarFuncionesEstandarizacion";
        /// <summary>
        /// Conjunto de Campos origen de la estandarizacion
        /// </summary>
        public const string CamposOrigenEstandarizacion = "CamposOrigenEstandarizacion";
        /// <summary>
        /// Conjunto de Campos resultado de la estandarizacion
        /// </summary>
        public const string CamposDestinoEstandarizacion = "CamposDestinoEstandarizacion";

        /// <summary>
        /// Raiz del fichero de configuracion
        /// </summary>
        public const string NodoRaiz = "EstandarizarDuplicados";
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
        public const string NodoClavesClave = "clave";
        /// <summary>
        /// The nodo funciones
        /// </summary>
        public const string NodoFunciones = "funciones";
        /// <summary>
        /// The nodo funciones funcion
        /// </summary>	
        public const string NodoFuncionesFuncion = "funcion";
        /// <summary>
        /// The nodo funciones funcion funcion
        /// </summary>
        public const string NodoFuncionesFuncionFuncion = "funcion";
        /// <summary>
        /// The nodo funciones funcion parametros
        /// </summary>
        public const string NodoFuncionesFuncionParametros = "parametros";
        /// <summary>
        /// The nodo funciones funcion campo funcion
        /// </summary>
        public const string NodoFuncionesFuncionCampoFuncion = "campo_funcion";
        /// <summary>
        /// The nodo funciones funcion campos estandarizar
        /// </summary>
        public const string NodoFuncionesFuncionCamposEstandarizar = "campos_estandarizar";
        /// <summary>
        /// The nodo funciones funcion campos estandarizar campos
        /// </summary>
        public const string NodoFuncionesFuncionCamposEstandarizarCampos = "campos";
        /// <summary>
        /// The nodo funciones funcion campos estandarizar campos campo origen
        /// </summary>
        public const string NodoFuncionesFuncionCamposEstandarizarCamposCampoOrigen = "campo_origen";
        /// <summary>
        /// The nodo funciones funcion campos estandarizar campos campo destino
        /// </summary>
        public const string NodoFuncionesFuncionCamposEstandarizarCamposCampoDestino = "campo_destino";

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
        /// <summary>
        /// The ruta funciones estandarizacion
        /// </summary>
        public const string RutaFunciones = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoFunciones;        
    }
}
