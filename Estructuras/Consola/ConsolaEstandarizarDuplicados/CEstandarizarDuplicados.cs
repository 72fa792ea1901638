namespace Estructuras.Consola.ConsolaEstandarizarDuplicados {
	/// <summary>
	/// Clase que contiene las constantes de parámetros y rutas XML del componente EstandarizarDuplicados
	/// </summary>
	public static class CEstandarizarDuplicados {
		/// <summary>
		/// Constante de la cadena de parámetros EstandarizarDuplicado 'Entrada'
		/// </summary>
		public const string Entrada = "Entrada";
		/// <summary>
		/// Constante de la cadena de parámetros de EstandarizarDuplicado 'Salida'
		/// </summary>
        public const string Salida = "Salida";
		/// <summary>
		/// Constante de la cadena de parámetros de EstandarizarDuplicado 'EstructuraEntrada'
		/// </summary>
        public const string EstructuraEntrada = "EstructuraEntrada";
		/// <summary>
		/// Constante de la cadena de parámetros de EstandarizarDuplicado 'EstructuraSalida'
		/// </summary>
        public const string EstructuraSalida = "EstructuraSalida";
		/// <summary>
		/// Constante de la cadena de parámetros de EstandarizarDuplicado 'CamposClave'
		/// </summary>
        public const string CamposClave = "CamposClave";
		/// <summary>
		/// Constante de la cadena de parámetros de EstandarizarDuplicados 'FuncionesEstandarizacion'
		/// </summary>
        public const string FuncionesEstandarizacion = "FuncionesEstandarizacion";
		/// <summary>
		/// Constante de la cadena de parámetros de EstandarizarDuplicados 'ParametrosFuncionesEstandarizacion'
		/// </summary>
        public const string ParametrosFuncionesEstandarizacion = "ParametrosFuncionesEstandarizacion";
		/// <summary>
		/// Constante de la cadena de parámetros de EstandarizarDuplicados 'CamposProcesarFuncionesEstandarizacion'
		/// </summary>
        public const string CamposProcesarFuncionesEstandarizacion = "CamposProcesarFuncionesEstandarizacion";
		/// <summary>
		/// Constante de la cadena de parámetros de EstandarizarDuplicados 'CamposOrigenEstandarizacion'
		/// </summary>
        public const string CamposOrigenEstandarizacion = "CamposOrigenEstandarizacion";
		/// <summary>
		/// Constante de la cadena de parámetros de EstandarizarDuplicados 'CamposDestinoEstandarizacion'
		/// </summary>
        public const string CamposDestinoEstandarizacion = "CamposDestinoEstandarizacion";
        // Componente consola
		/// <summary>
		/// Constante de cadena XML 'EstandarizarDuplicados' 
		/// </summary>
		public const string NodoRaiz = "EstandarizarDuplicados";
		/// <summary>
		/// Constante de cadena XML 'entrada' 
		/// </summary>
		public const string NodoEntrada = "entrada";
		/// <summary>
		/// Constante de cadena XML 'salida' 
		/// </summary>
	    public const string NodoSalida = "salida";
		/// <summary>
		/// Constante de cadena XML 'estructura_entrada' 
		/// </summary>
	    public const string NodoEstructuraEntrada = "estructura_entrada";
		/// <summary>
		/// Constante de cadena XML 'estructura_salida' 
		/// </summary>
	    public const string NodoEstructuraSalida = "estructura_salida";
		/// <summary>
		/// Constante de cadena XML 'configuracion' 
		/// </summary>
	    public const string NodoConfiguracion = "configuracion";
		/// <summary>
		/// Constante de cadena XML 'claves' 
		/// </summary>
	    public const string NodoClaves = "claves";
		/// <summary>
		/// Constante de cadena XML 'clave' 
		/// </summary>
		public const string NodoClavesClave = "clave";
		/// <summary>
		/// Constante de cadena XML 'funciones' 
		/// </summary>
		public const string NodoFunciones = "funciones";
		/// <summary>
		/// Constante de cadena XML 'funcion' 
		/// </summary>
		public const string NodoFuncionesFuncion = "funcion";
		/// <summary>
		/// Constante de cadena XML 'funcion'/'funcion'
		/// </summary>
		public const string NodoFuncionesFuncionFuncion = "funcion";
		/// <summary>
		/// Constante de cadena XML 'funcion'/'parametros'
		/// </summary>
		public const string NodoFuncionesFuncionParametros = "parametros";
		/// <summary>
		/// Constante de cadena XML 'funcion'/'campo_funcion'
		/// </summary>
		public const string NodoFuncionesFuncionCampoFuncion = "campo_funcion";
		/// <summary>
		/// Constante de cadena XML 'funcion'/'campos_estandarizar'
		/// </summary>
		public const string NodoFuncionesFuncionCamposEstandarizar = "campos_estandarizar";
		/// <summary>
		/// Constante de cadena XML 'funcion'/'campos_estandarizar'/'campos'
		/// </summary>
		public const string NodoFuncionesFuncionCamposEstandarizarCampos = "campos";
		/// <summary>
		/// Constante de cadena XML 'funcion'/'campos_estandarizar'/'campos'/'campo_origen'
		/// </summary>
		public const string NodoFuncionesFuncionCamposEstandarizarCamposCampoOrigen = "campo_origen";
		/// <summary>
		/// Constante de cadena XML 'funcion'/'campos_estandarizar'/'campos'/'campo_destino'
		/// </summary>
		public const string NodoFuncionesFuncionCamposEstandarizarCamposCampoDestino = "campo_destino";
	
		
		/// <summary>
		/// Constante de ruta XML del nodo raiz del componente. 
		/// </summary>
		public const string RutaNodoRaiz = "/"+CEstandarizarDuplicados.NodoRaiz;
		/// <summary>
		/// Constante de ruta XML del nodo 'entrada'. 
		/// </summary>
		public const string RutaEntrada = "/"+CEstandarizarDuplicados.NodoRaiz+"/"+CEstandarizarDuplicados.NodoEntrada;
		/// <summary>
		/// Constante de ruta XML del nodo 'salida'. 
		/// </summary>
		public const string RutaSalida = "/"+CEstandarizarDuplicados.NodoRaiz+"/"+CEstandarizarDuplicados.NodoSalida;
		/// <summary>
		/// Constante de ruta XML del nodo 'estructura_entrada'. 
		/// </summary>
		public const string RutaEstructuraEntrada = "/"+CEstandarizarDuplicados.NodoRaiz+"/"+CEstandarizarDuplicados.NodoEstructuraEntrada;
		/// <summary>
		/// Constante de ruta XML del nodo 'estructura_salida'. 
		/// </summary>
		public const string RutaEstructuraSalida = "/"+CEstandarizarDuplicados.NodoRaiz+"/"+CEstandarizarDuplicados.NodoEstructuraSalida;
		/// <summary>
		/// Constante de ruta XML del nodo 'claves'. 
		/// </summary>
		public const string RutaClaves = "/"+CEstandarizarDuplicados.NodoRaiz + "/" + CEstandarizarDuplicados.NodoConfiguracion + "/"+
                                        CEstandarizarDuplicados.NodoClaves;
		/// <summary>
		/// Constante de ruta XML del nodo 'funciones'. 
		/// </summary>
		public const string RutaFunciones = "/"+CEstandarizarDuplicados.NodoRaiz + "/" + CEstandarizarDuplicados.NodoConfiguracion + "/"+
                                        CEstandarizarDuplicados.NodoFunciones;
	}
}
