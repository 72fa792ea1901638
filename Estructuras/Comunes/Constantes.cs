namespace Estructuras.Comunes
{
    /// <summary>
    /// Contiene la información a propósito de todas las constantes utilizadas en la implementación de esta plataforma
    /// </summary>
    public class Constantes
    {
        /// <summary>
        /// Constante que representa la cadena de texto utilizada para indicar el delimitador tab como parámetro de ejecución de la plataforma de estructuras
        /// </summary>
        public const string ConstanteDelimitadorTab = "\\t";
        /// <summary>
        /// Constante que representa el carácter utilizado para indicar el delimitador tab utilizado como parámetro de ejecución de la plataforma de estructuras
        /// </summary>
        public const char ConstanteCharDelimitadorTab = '\t';
        /// <summary>
        /// Constante que representa el nombre del nodo raíz que utilizan todos los ficheros de configuración XML en esta plataforma
        /// </summary>
        public const string ConstanteNodoRaizFormatoXML = "datos";
        /// <summary>
        /// Constante que representa el nombre del nodo de registro que utilizan todos los ficheros de configuración XML en esta plataforma
        /// </summary>
        public const string ConstanteNodoRegistroFormatoXML = "registro";
        /// <summary>
        /// Constante que representa el carácter delimitador de una ruta XML en esta plataforma
        /// </summary>
        public const string ConstanteDelimitadorRutaXML = "/";

        /// <summary>
        /// Constante utilizada para indicar que se trata de la plataforma reducida ODBC
        /// </summary>
        public const string TipoBDODBC = "ODBC";
        /// <summary>
        /// Constante utilizada para indicar que se trata de la plataforma Oracle
        /// </summary>
        public const string TipoBDOracle = "Oracle";
        /// <summary>
        /// Constante utilizada para indicar que se trata de la plataforma SQLServer
        /// </summary>
        public const string TipoBDSQLServer = "SQLServer";

        /// <summary>
        /// Constante que representa la cadena de texto utilizada como cabecera en los mensajes del componente
        /// </summary>
        public const string MensajeComponente = "Componente:\t";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada para indicar la hora de inicio en los mensajes del componente
        /// </summary>
        public const string MensajeInicio = "Inicio:\t";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada para indicar la hora de fin en los mensajes del componente
        /// </summary>
        public const string MensajeFin = "Fin:\t";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada para indicar el número total de registros en los mensajes del componente
        /// </summary>
        public const string MensajeRegistrosTotales = "Registros totales:\t";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada para indicar el número de registros de entrada en los mensajes del componente
        /// </summary>
        public const string MensajeRegistrosEntrada = "Registros entrada:\t";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada para indicar el número de registros de salida en los mensajes del componente
        /// </summary>
        public const string MensajeRegistrosSalida = "Registros salida:\t";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada para indicar que se han actualizado N registros en los mensajes del componente
        /// </summary>
        public const string MensajeRegistrosActualizados = "\tRegistros actualizados con la tabla número ";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada para indicar que se han actualizado N registros en los mensajes del componente
        /// </summary>
        public const string MensajeRegistrosAfectadosBD = "\tRegistros afectados en la base de datos.";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada para indicar que se han seleccionado N registros en los mensajes del componente
        /// </summary>
        public const string MensajeRegistrosSeleccionados = "\tRegistros seleccionados en la salida número ";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada para indicar que se han unido N registros en los mensajes del componente
        /// </summary>
        public const string MensajeRegistrosUnidos = "\tRegistros leídos de la entrada número ";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada para indicar que se han reemplazado N registros en los mensajes del componente
        /// </summary>
        public const string MensajeRegistrosCoincidenPatron = "\tRegistros coinciden con el patrón ";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada para indicar que se han detectado N datos que no pertenecen a la lista de datos indicada en los mensajes del componente
        /// </summary>
        public const string MensajeDatosNoCoincidenLista = "\tDatos no se encuentran en la lista de datos indicada";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada para indicar que se han detectado N registros que no pertenecen a la lista de patrones indicada en los mensajes del componente
        /// </summary>
        public const string MensajeRegistrosNoCoincidenLista = "\tRegistros no se encuentran en la lista de patrones indicada";

        /// <summary>
        /// Constante que representa la cadena de texto utilizada como mensaje de error indicando que la propiedad indicada no se encuentra dentro del conjunto de propiedades de la plataforma
        /// </summary>
        public const string MensajeErrorPropiedadNoExiste = "Error, la propiedad indicada no se encuentra dentro del conjunto";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada como mensaje de error indicando que la propiedad indicada ya se encuentra dentro del conjunto de propiedades de la plataforma
        /// </summary>
        public const string MensajeErrorPropiedadExiste = "Error, la propiedad indicada ya se encuentra dentro del conjunto";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada como mensaje de error indicando que ha sido imposible obtener una propiedad de tipo cadena
        /// </summary>
        public const string MensajeErrorObtenerPropiedadString = "Error al obtener la propiedad string: ";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada como mensaje de error indicando que ha sido imposible obtener una propiedad de tipo booleano
        /// </summary>
        public const string MensajeErrorObtenerPropiedadBool = "Error al obtener la propiedad bool: ";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada como mensaje de error indicando que ha sido imposible obtener una propiedad de tipo long
        /// </summary>
        public const string MensajeErrorObtenerPropiedadLong = "Error al obtener la propiedad long: ";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada como mensaje de error indicando que ha sido imposible obtener una propiedad de tipo lista de cadenas
        /// </summary>
        public const string MensajeErrorObtenerPropiedadListString = "Error al obtener la propiedad List<string>: ";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada como mensaje de error indicando que ha sido imposible obtener una propiedad de tipo lista de booleanos
        /// </summary>
        public const string MensajeErrorObtenerPropiedadListBool = "Error al obtener la propiedad List<bool>: ";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada como mensaje de error indicando que ha sido imposible obtener una propiedad de tipo lista de listas de cadenas
        /// </summary>
        public const string MensajeErrorObtenerPropiedadListListString = "Error al obtener la propiedad List<List<string>>: ";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada como mensaje de error indicando que ha sido imposible obtener una propiedad de tipo diccionario de parejas de cadenas
        /// </summary>
        public const string MensajeErrorObtenerPropiedadDictionaryStringString = "Error al obtener la propiedad Dictionary<string,string>: ";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada como mensaje de error indicando que ha sido imposible obtener una propiedad de tipo diccionario de parejas de cadenas y listas de cadenas
        /// </summary>
        public const string MensajeErrorObtenerPropiedadDictionaryStringListString = "Error al obtener la propiedad Dictionary<string,List<string>>: ";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada como mensaje de error indicando que ha sido imposible obtener una propiedad de tipo diccionario de parejas de cadenas y diccionarios de parejas de cadenas
        /// </summary>
        public const string MensajeErrorObtenerPropiedadDictionaryStringDictionaryStringString = "Error al obtener la propiedad Dictionary<string,Dictionary<string,string>>: ";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada como mensaje de error indicando que ha sido imposible obtener una propiedad de tipo diccionario de parejas de cadenas e interos y diccionarios de parejas de cadenas y enteros
        /// </summary>
        public const string MensajeErrorObtenerPropiedadDictionaryStringDictionaryStringInt = "Error al obtener la propiedad Dictionary<string,Dictionary<string,int>>: ";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada como mensaje de error indicando que ha sido imposible obtener una propiedad de tipo diccionario de parejas de enteros y cadenas
        /// </summary>
        public const string MensajeErrorObtenerPropiedadDictionaryIntString = "Error al obtener la propiedad Dictionary<int,string>: ";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada como mensaje de error indicando que ha sido imposible obtener una propiedad de tipo diccionario de parejas de cadenas y enteros
        /// </summary>
        public const string MensajeErrorObtenerPropiedadDictionaryStringInt = "Error al obtener la propiedad Dictionary<string,int>: ";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada como mensaje de error indicando que ha sido imposible obtener una propiedad de tipo lista de enteros
        /// </summary>
        public const string MensajeErrorObtenerPropiedadListInt = "Error al obtener la propiedad List<int>: ";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada como mensaje de error indicando que ha sido imposible obtener una propiedad de tipo lista de caracteres
        /// </summary>
        public const string MensajeErrorObtenerPropiedadListChar = "Error al obtener la propiedad List<char>: ";


        /// <summary>
        /// Constante que representa la cadena de texto utilizada como mensaje de error indicando que ha sido imposible copiar la entrada estandard como entrada en la plataforma
        /// </summary>
        public const string MensajeErrorAsignarEntradaStd = "Error al asignar la entrada estándar como entrada de datos";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada como mensaje de error indicando que ha sido imposible abrir un fichero como entrada en la plataforma
        /// </summary>
        public const string MensajeErrorAbrirEntradaDatos = "Error al abrir el fichero indicado como entrada de datos";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada como mensaje de error indicando que ha sido imposible copiar la salida estandard como salida en la plataforma
        /// </summary>
        public const string MensajeErrorAsignarSalidaStd = "Error al asignar la salida estándar como salida de datos";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada como mensaje de error indicando que ha sido imposible abrir un fichero como salida en la plataforma
        /// </summary>
        public const string MensajeErrorAbrirSalidaDatos = "Error al abrir el fichero como salida de datos";

        /// <summary>
        /// Constante que representa la cadena de texto utilizada como mensaje de error indicando no ha sido imposible reasignar la entrada estándar al finalizar la ejecución de la plataforma
        /// </summary>
        public const string MensajeErrorReasignarEntradaStd = "Error al reasignar la entrada estándar";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada como mensaje de error indicando que ha sido imposible cerrar un fichero al finalizar la ejecución de la plataforma
        /// </summary>
        public const string MensajeErrorCerrarFichero = "Error al cerrar el fichero ";
        /// <summary>
        /// Constante que representa la cadena de texto utilizada como mensaje de error indicando no ha sido imposible reasignar la salida estándar al finalizar la ejecución de la plataforma
        /// </summary>
        public const string MensajeErrorReasignarSalidaStd = "Error al reasignar la salida estándar";


        /// <summary>
        /// Código utilizado tras la correcta ejecución de la función, acción o módulo que lo ejecuta
        /// </summary>
        public const int EJECUCION_OK = 0;

        /// <summary>
        /// Código utilizado para indicar que ha ocurrido algún error en la ejecución de la función, acción o módulo que lo ejecuta
        /// </summary>
        public const int EJECUCION_ERROR = 1;

        /// <summary>
        /// Cadena de texto que indica que el número de fichero de entrada es incorrecto
        /// </summary>
        public const string ERROR_NUMERO_PARAMETROS_ENTRADA = "Se debe especificar una unica entrada, el fichero de configuracion.";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error accediendo al fichero de configuración inicial
        /// </summary>
        public const string ERROR_LECTURA_FICHERO_CONFIGURACION = "Error al leer del fichero de configuración.";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error accediendo al fichero con la representación XML de las estructuras de datos
        /// </summary>
        public const string ERROR_LECTURA_FICHERO_ESTRUCTURAS = "Error al leer del fichero de estructuras.";
        
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al obtener el valor del nodo indicado
        /// </summary>
        public const string ERROR_OBTENER_VALOR_NODO = "Error al obtener el valor del nodo: ";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al obtener el valor del atributo indicado
        /// </summary>
        public const string ERROR_OBTENER_VALOR_ATRIBUTO = "Error al obtener el valor del atributo: ";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al obtener el listado de valores del nodo indicado
        /// </summary>
        public const string ERROR_OBTENER_LISTADO_VALOR_NODO = "Error al obtener el listado con el valor del nodo: ";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al acceder al nodo indicado
        /// </summary>
        public const string ERROR_ACCEDER_NODO = "Error al acceder el nodo: ";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al obtener el número de nodos hijo al nodo indicado
        /// </summary>
        public const string ERROR_OBTENER_NUMERO_NODOS_HIJO = "Error al obtener el número de nodos hijo del nodo: ";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al ejecutar la función indicada
        /// </summary>
        public const string ERROR_EJECUCION = "Error al ejecutar la función: ";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al cargar el fichero XSL indicado
        /// </summary>
        public const string ERROR_CARGAR_FICHERO_XSL = "Error al cargar el fichero XSL indicado";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al cargar la la definición del estudio de las estadísticas
        /// </summary>
        public const string ERROR_CARGAR_FICHERO_DEFINICION_ESTADISTICAS = "Error al cargar el fichero de definición de estadísticas indicado";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al obtener la definición del estudio de las estadísticas
        /// </summary>
        public const string ERROR_OBTENER_DEFINICION_ESTADISTICAS = "Error al obtener la definición de las estadísticas";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al cargar la la definición de las operaciones realizadas para obtener eliminar duplicados
        /// </summary>
        public const string ERROR_CARGAR_FICHERO_DEFINICION_FUNCIONES = "Error al cargar el fichero de definición de funciones indicado de duplicados";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al obtener la definición de las operaciones realizadas para obtener eliminar duplicados
        /// </summary>
        public const string ERROR_OBTENER_DEFINICION_FUNCIONES = "Error al obtener la definición de las funciones de duplicados";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al cargar la la definición de los patrones a buscar para generar los nuevos datos
        /// </summary>
        public const string ERROR_CARGAR_FICHERO_DEFINICION_PATRONES = "Error al cargar el fichero de definición de patrones de búsqueda";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al carga la definición de los patrones a buscar para generar los nuevos datos
        /// </summary>
        public const string ERROR_OBTENER_DEFINICION_PATRONES = "Error al obtener la definición de patrones de búsqueda";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al cargar la la definición de los datos para realizar el análisis estructural
        /// </summary>
        public const string ERROR_CARGAR_FICHERO_DEFINICION_DATOS = "Error al cargar el fichero de definición de datos de análisis";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al carga la definición de los datos para realizar el análisis estructural
        /// </summary>
        public const string ERROR_OBTENER_DEFINICION_DATOS = "Error al obtener la definición de los datos de análisis";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al cargar la la definición de los registros para realizar el análisis estructural
        /// </summary>
        public const string ERROR_CARGAR_FICHERO_DEFINICION_REGISTROS = "Error al cargar el fichero de definición de registros de análisis";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al carga la definición los registros para realizar el análisis estructural
        /// </summary>
        public const string ERROR_OBTENER_DEFINICION_REGISTROS = "Error al obtener la definición de los registros de análisis";

        /// <summary>
        /// Cadena de texto que indica que el fichero de entrada de datos es incorrecto
        /// </summary>
        public const string ERROR_VALOR_ENTRADA_DATOS_NO_INDICADO = "Error, debe especificar un valor para indicar la entrada de datos";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al obtener la entrada de datos indicada
        /// </summary>
        public const string ERROR_OBTENER_ENTRADA_DATOS = "Error al obtener la entrada de datos: ";
        /// <summary>
        /// Cadena de texto que indica que el fichero de salida de datos es incorrecto
        /// </summary>
        public const string ERROR_VALOR_SALIDA_DATOS_NO_INDICADO = "Error, debe especificar un valor para indicar la salida de datos";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al obtener la salida de datos indicada
        /// </summary>
        public const string ERROR_OBTENER_SALIDA_DATOS = "Error al obtener la salida de datos: ";
        /// <summary>
        /// Cadena de texto que indica que la estructura de datos es incorrecta
        /// </summary>
        public const string ERROR_VALOR_ESTRUCTURA_DATOS_NO_INDICADO = "Error, debe especificar un valor para indicar la estructura de los datos";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al obtener la estructura de datos indicada
        /// </summary>
        public const string ERROR_OBTENER_ESTRUCTURA_DATOS = "Error al obtener la estructura de los datos: ";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al cerrar la fuente de datos de entrada
        /// </summary>
        public const string ERROR_CERRAR_ENTRADA_DATOS = "Error al cerrar la fuente de datos: ";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al cerrar el destino de datos de salida
        /// </summary>
        public const string ERROR_CERRAR_SALIDA_DATOS = "Error al cerrar el destino de datos: ";

        /// <summary>
        /// Cadena de texto que indica que el tipo de nodo de definición de los datos a analizar es incorrecto
        /// </summary>
        public const string ERROR_TIPO_NODO_DEFINICION_DATOS_NO_DEFINIDO = "Error, el tipo de nodo indicado no es válido: ";

        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al abrir el fichero para la escritura de datos en el fichero indicado
        /// </summary>
        public const string ERROR_ABRIR_ESCRITURA_FICHERO_XML = "Error al abrir el fichero indicado para la escritura de datos en formato XML";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al escribir en el fichero indicado
        /// </summary>
        public const string ERROR_ESCRIBIR_FICHERO_XML = "Error al escribir en el fichero XML";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al finalizar la escritura de datos en el fichero indicado
        /// </summary>
        public const string ERROR_CERRAR_ESCRITURA_FICHERO_XML = "Error al cerrar el fichero XML";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al escribir en el fichero de datos no encontrados
        /// </summary>
        public const string ERROR_ESCRIBIR_FICHERO_DATOS_NO_ENCONTRADOS = "Error al escribir en el fichero de datos no encontrados";
        /// <summary>
        /// Cadena de texto que indica que ha ocurrido algún error al escribir en el fichero de registros no encontrados
        /// </summary>
        public const string ERROR_ESCRIBIR_FICHERO_REGISTROS_NO_ENCONTRADOS = "Error al escribir en el fichero de registros no encontrados";

        /// <summary>
        /// Cadena de texto que indica que el tipo de base de datos que se desea utilizar es incorrecta
        /// </summary>
        public const string ERROR_TIPO_BASE_DATOS_NO_DEFINIDO = "Error, el tipo de base de datos indicado no es válido: ";


        /// <summary>
        /// Código de error cuando el número de ficheros de entrada es incorrecto
        /// </summary>
        public const int CODIGO_ERROR_NUMERO_PARAMETROS_ENTRADA = 10000;
        /// <summary>
        /// Código de error cuando se produce un error al acceder al fichero de configuración
        /// </summary>
        public const int CODIGO_ERROR_LECTURA_FICHERO_CONFIGURACION = 10001;
        /// <summary>
        /// Código de error cuando se produce un error al obtener el valor del nodo indicado
        /// </summary>
        public const int CODIGO_ERROR_OBTENER_VALOR_NODO = 10002;
        /// <summary>
        /// Código de error cuando se produce un error al obtener el valor del atributo indicado
        /// </summary>
        public const int CODIGO_ERROR_OBTENER_VALOR_ATRIBUTO = 10003;
        /// <summary>
        /// Código de error cuando se produce un error al obtener el listado de valores del nodo indicado
        /// </summary>
        public const int CODIGO_ERROR_OBTENER_LISTADO_VALOR_NODO = 10004;
        /// <summary>
        /// Código de error cuando se produce un error al acceder al nodo indicado
        /// </summary>
        public const int CODIGO_ERROR_ACCEDER_NODO = 10005;
        /// <summary>
        /// Código de error cuando se produce un error al obtener el número de nodos hijo del nodo indicado
        /// </summary>
        public const int CODIGO_ERROR_OBTENER_NUMERO_NODOS_HIJO = 10006;
        /// <summary>
        /// Código de error cuando se produce un error al ejecutar la acción indicada
        /// </summary>
        public const int CODIGO_ERROR_EJECUCION = 1000;
        /// <summary>
        /// Código de error cuando se produce un error al acceder al fichero XSL indicado
        /// </summary>
        public const int CODIGO_ERROR_CARGAR_FICHERO_XSL = 10007;
        /// <summary>
        /// Código de error cuando se produce un error al acceder al fichero de definición de estadísticas
        /// </summary>
        public const int CODIGO_ERROR_CARGAR_FICHERO_DEFINICION_ESTADISTICAS = 10008;
        /// <summary>
        /// Código de error cuando se produce un error al obtener la definición de estadísticas
        /// </summary>
        public const int CODIGO_ERROR_OBTENER_DEFINICION_ESTADISTICAS = 10009;
        /// <summary>
        /// Código de error cuando se produce un error al acceder al fichero de definición de funciones de eliminación de duplicados
        /// </summary>
        public const int CODIGO_ERROR_CARGAR_FICHERO_DEFINICION_FUNCIONES = 10010;
        /// <summary>
        /// Código de error cuando se produce un error al obtener la definición de funciones de eliminación de duplicados
        /// </summary>
        public const int CODIGO_ERROR_OBTENER_DEFINICION_FUNCIONES = 10011;
        /// <summary>
        /// Código de error cuando se produce un error al acceder al fichero de definición de patrones de búsqueda
        /// </summary>
        public const int CODIGO_ERROR_CARGAR_FICHERO_DEFINICION_PATRONES = 10012;
        /// <summary>
        /// Código de error cuando se produce un error al obtener la definición de patrones de búsqueda
        /// </summary>
        public const int CODIGO_ERROR_OBTENER_DEFINICION_PATRONES = 10013;
        /// <summary>
        /// Código de error cuando se produce un error al acceder al fichero de definición de datos de análisis
        /// </summary>
        public const int CODIGO_ERROR_CARGAR_FICHERO_DEFINICION_DATOS = 10022;
        /// <summary>
        /// Código de error cuando se produce un error al obtener la definición de datos de análisis
        /// </summary>
        public const int CODIGO_ERROR_OBTENER_DEFINICION_DATOS = 10023;
        /// <summary>
        /// Código de error cuando se produce un error al acceder al fichero de definición de registros de análisis
        /// </summary>
        public const int CODIGO_ERROR_CARGAR_FICHERO_DEFINICION_REGISTROS = 10024;
        /// <summary>
        /// Código de error cuando se produce un error al obtener la definición de registros de análisis
        /// </summary>
        public const int CODIGO_ERROR_OBTENER_DEFINICION_REGISTROS = 10025;
        /// <summary>
        /// Código de error cuando el fichero de entrada para obtener los datos es incorrecto
        /// </summary>
        public const int CODIGO_ERROR_VALOR_ENTRADA_DATOS_NO_INDICADO = 10014;
        /// <summary>
        /// Código de error cuando se produce un error al obtener la entrada de datos indicada
        /// </summary>
        public const int CODIGO_ERROR_OBTENER_ENTRADA_DATOS = 10015;
        /// <summary>
        /// Código de error cuando el fichero de salida es incorrecto
        /// </summary>
        public const int CODIGO_ERROR_VALOR_SALIDA_DATOS_NO_INDICADO = 10016;
        /// <summary>
        /// Código de error cuando se produce un error al obtener la salida de datos indicada
        /// </summary>
        public const int CODIGO_ERROR_OBTENER_SALIDA_DATOS = 10017;
        /// <summary>
        /// Código de error cuando el nombre de la estructura de los datos no se ha indicado
        /// </summary>
        public const int CODIGO_ERROR_VALOR_ESTRUCTURA_DATOS_NO_INDICADO = 10018;
        /// <summary>
        /// Código de error cuando se produce un error al obtener la estructura de datos indicada
        /// </summary>
        public const int CODIGO_ERROR_OBTENER_ESTRUCTURA_DATOS = 10019;
        /// <summary>
        /// Código de error cuando se produce un error al cerrar la fuente de datos indicada
        /// </summary>
        public const int CODIGO_ERROR_CERRAR_ENTRADA_DATOS = 10020;
        /// <summary>
        /// Código de error cuando se produce un error al cerrar el destino de datos indicado
        /// </summary>
        public const int CODIGO_ERROR_CERRAR_SALIDA_DATOS = 10021;

        /// <summary>
        /// Código de error cuando se produce un error al aceder al tipo de nodo de definición de los datos a analizar
        /// </summary>
        public const int CODIGO_ERROR_TIPO_NODO_DEFINICION_DATOS_NO_DEFINIDO = 10101;

        /// <summary>
        /// Código de error cuando se produce un error al abrir el fichero de escritura de datos en formato XML indicado
        /// </summary>
        public const int CODIGO_ERROR_ABRIR_ESCRITURA_FICHERO_XML = 10026;
        /// <summary>
        /// Código de error cuando se produce un error al escribir en el fichero de escritura de datos en formato XML indicado
        /// </summary>
        public const int CODIGO_ERROR_ESCRIBIR_FICHERO_XML = 10027;
        /// <summary>
        /// Código de error cuando se produce un error al cerrar el fichero de escritura de datos en formato XML indicado
        /// </summary>
        public const int CODIGO_ERROR_CERRAR_ESCRITURA_FICHERO_XML = 10028;
        /// <summary>
        /// Código de error cuando se produce un error al escribir en el fichero de datos no encontrados
        /// </summary>
        public const int CODIGO_ERROR_ESCRIBIR_FICHERO_DATOS_NO_ENCONTRADOS = 10102;
        /// <summary>
        /// Código de error cuando se produce un error al escribir en el fichero de registros no encontrados
        /// </summary>
        public const int CODIGO_ERROR_ESCRIBIR_FICHERO_REGISTROS_NO_ENCONTRADOS = 10103;

        /// <summary>
        /// Código de error cuando el tipo de base de datos indicada no es válido
        /// </summary>
        public const int CODIGO_ERROR_TIPO_BASE_DATOS_NO_DEFINIDO = 10104;
    }
}
