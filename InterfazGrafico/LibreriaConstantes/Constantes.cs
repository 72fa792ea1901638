/*
 * Gathers the application's shared string constants: the configuration file name, database and
 * project types, Spanish message texts, short header words, error texts, a current-node XPath
 * prefix, a backslash directory separator, a * wildcard, and the pieces of a batch script. The
 * script pieces are a rem comment marker, an ERRORLEVEL check that exits with 1 when the previous
 * step failed, a header line and a closing exit 0. Besides constants, the class offers one
 * computed property that builds a list of three project types.
 */
using System.Collections.Generic;

namespace InterfazGrafico.LibreriaConstantes
{
    /// <summary>
    /// Constantes para tipos de proyectos, bases de datos de configuración, mensajes, errores, ...
    /// </summary>
    public class Constantes
    {
        //Nombre del fichero de configuración
        public const string FicheroConfiguracion = "config.xml";
        //Tipos posibles de bases de datos
        public const string TipoBDODBC = "ODBC";
        /// <summary>
        /// Three database types are defined: ODBC, Oracle and SQL Server, the last written without
        /// a space.
        /// </summary>
        public const string TipoBDOracle = "Oracle";
        public const string TipoBDSQLServer = "SQLServer";

        //Tipos posibles de proyectos
        public const string TipoProyectoVacio = "Proyecto Vacío";
        public const string TipoProyectoSeleccionarPlantilla = "Seleccionar Plantilla";
        public const string TipoProyectoAsistente = "Usar asistente";
        /// <summary>
        /// TiposProyectos adds only the first three project types, so this one never appears in
        /// that list.
        /// </summary>
        public const string TipoProyectoAbrir = "Abrir Proyecto";

        //Mensajes
        public const string MensajeNombreProyectoNoValido = "Debe indicar un nombre de proyecto valido";
        /// <summary>
        /// The Mensaje texts are Spanish sentences with no trailing period, unlike the ERROR_
        /// constants further down, which end with one.
        /// </summary>
        public const string MensajeDirectorioProyectoNoExiste = "Debe indicar un directorio de trabajo existente";
        public const string MensajeDirectorioProyectoExiste = "El proyecto a crear ya existe";
        public const string MensajeErrorAbrirFicheroConfiguracion = "Error al cargar el fichero de configuracion";
        public const string MensajeFicheroDatosNoValido = "Debe indicar un fichero de datos válido";
        public const string MensajeFicheroEstructurasNoValido = "Debe indicar un fichero de estructuras válido";
        public const string MensajeErrorTratarMostrarDatos = "Error al tratar de mostrar los datos indicados";
        public const string MensajeErrorAbrirEstructura = "Error al abrir la estructura";
        public const string MensajeErrorAbrirProyecto = "Error al abrir el proyecto indicado";
        public const string MensajeErrorAbrirFichero = "Error al abrir el fichero indicado";
        /// <summary>
        /// Distinct from the general open error above, this text says the file is not in a valid
        /// project format.
        /// </summary>
        public const string MensajeErrorAbrirProyectoFormatoNoValido = "El formato del fichero indicado no es un formato de proyecto válido";
        /// <summary>
        /// The five Obtener messages that follow match, one for one, the five list sections of a
        /// project file: estructuras, componentes, enlaces, comentarios and notas.
        /// </summary>
        public const string MensajeErrorObtenerEstructurasProyecto = "Error al obtener las estructuras del proyecto";
        public const string MensajeErrorObtenerComponentesProyecto = "Error al obtener los componentes del proyecto";
        public const string MensajeErrorObtenerEnlacesProyecto = "Error al obtener los enlaces del proyecto";
        public const string MensajeErrorObtenerComentariosProyecto = "Error al obtener los comentarios del proyecto";
        public const string MensajeErrorObtenerNotasProyecto = "Error al obtener las notas del proyecto";
        public const string MensajeErrorGuardarProyecto = "Error al guardar el proyecto indicado";
        /// <summary>
        /// The save messages mirror the load ones, plus this one for the server applications path,
        /// which the load set lacks.
        /// </summary>
        public const string MensajeErrorGuardarRutaAplicaciones = "Error al guardar la ruta a las aplicaciones del servidor";
        public const string MensajeErrorGuardarEstructurasProyecto = "Error al guardar las estructuras del proyecto";
        public const string MensajeErrorGuardarComponentesProyecto = "Error al guardar los componentes del proyecto";
        public const string MensajeErrorGuardarEnlacesProyecto = "Error al guardar los enlaces del proyecto";
        public const string MensajeErrorGuardarComentariosProyecto = "Error al guardar los comentarios del proyecto";
        public const string MensajeErrorGuardarNotasProyecto = "Error al guardar las notas del proyecto";
        public const string MensajeErrorCrearNuevoProyecto = "Error al crear el nuevo proyecto";
        public const string MensajeErrorImportarProyecto = "Error al obtener los datos del proyecto plantilla indicado";
        public const string MensajeErrorFicheroNoExiste = "El fichero indicado no existe";
        public const string MensajeErrorNombreComponenteVacio = "El nombre del componente no puede ser vacio";
        public const string MensajeErrorNombreComponenteExistente = "El nuevo nombre ya se encuentra en uso";
        public const string MensajeConfirmacionNombreComponenteCambiado = "Nombre cambiado";
        public const string MensajeErrorMostrarDatos = "Error al mostrar los datos";
        public const string MensajeErrorObteneDatosMostrar = "Error al obtener los datos a mostrar";
        public const string MensajeErrorTipoDesconocido = "Error, el tipo indicado no es un tipo de componente válido";       
        public const string MensajeErrorEscribirBuffer = "Error al escribir en el buffer de memoria";
        public const string MensajeErrorLeerBuffer = "Error al leer del buffer de memoria";
        public const string MensajeErrorAbrirFicheroXML = "Error al abrir el fichero indicado en formato XML";

        /// <summary>
        /// These five texts end in a colon and a space; appending a name completes them, for
        /// example MensajeErrorObtenerNodo + "registro" gives Error al obtener el nodo: registro.
        /// </summary>
        public const string MensajeErrorObtenerValorNodo = "Error al obtener el valor del nodo: ";
        public const string MensajeErrorObtenerValorAtributo = "Error al obtener el valor del atributo: ";
        public const string MensajeErrorObtenerValorListadoNodo = "Error al obtener el listado con el valor del nodo: ";
        public const string MensajeErrorObtenerNumeroNodosHijo = "Error al obtener el número de nodos hijo del nodo: ";
        public const string MensajeErrorObtenerNodo = "Error al obtener el nodo: ";

        /// <summary>
        /// The three XML writing messages cover opening, writing and closing, in that order.
        /// </summary>
        public const string MensajeErrorAbrirEscrituraFicheroXML = "Error al abrir el fichero indicado para la escritura de datos en formato XML";
        public const string MensajeErrorEscribirFicheroXML = "Error al escribir en el fichero XML";
        public const string MensajeErrorCerrarFicheroXML = "Error al cerrar el fichero XML";

        /// <summary>
        /// These two are opposites: one for a property missing from the set, one for a property
        /// already in it.
        /// </summary>
        public const string MensajeErrorPropiedadNoExiste = "Error, la propiedad indicada no se encuentra dentro del conjunto";
        public const string MensajeErrorPropiedadExiste = "Error, la propiedad indicada ya se encuentra dentro del conjunto";

        /// <summary>
        /// There is one message per property type, each naming the C# type it reads and ending in a
        /// colon and a space for the property name; the types run from string, bool and long
        /// through lists to nested dictionaries.
        /// </summary>
        public const string MensajeErrorObtenerPropiedadString = "Error al obtener la propiedad string: ";
        public const string MensajeErrorObtenerPropiedadBool = "Error al obtener la propiedad bool: ";
        public const string MensajeErrorObtenerPropiedadLong = "Error al obtener la propiedad long: ";
        public const string MensajeErrorObtenerPropiedadListString = "Error al obtener la propiedad List<string>: ";
        public const string MensajeErrorObtenerPropiedadListBool = "Error al obtener la propiedad List<bool>: ";
        public const string MensajeErrorObtenerPropiedadListListString = "Error al obtener la propiedad List<List<string>>: ";
        public const string MensajeErrorObtenerPropiedadDictionaryStringString = "Error al obtener la propiedad Dictionary<string,string>: ";
        public const string MensajeErrorObtenerPropiedadDictionaryStringListString = "Error al obtener la propiedad Dictionary<string,List<string>>: ";
        public const string MensajeErrorObtenerPropiedadDictionaryStringDictionaryStringString = "Error al obtener la propiedad Dictionary<string,Dictionary<string,string>>: ";
        public const string MensajeErrorObtenerPropiedadDictionaryStringDictionaryStringInt = "Error al obtener la propiedad Dictionary<string,Dictionary<string,int>>: ";
        public const string MensajeErrorObtenerPropiedadDictionaryIntString = "Error al obtener la propiedad Dictionary<int,string>: ";
        public const string MensajeErrorObtenerPropiedadDictionaryStringInt = "Error al obtener la propiedad Dictionary<string,int>: ";
        public const string MensajeErrorObtenerPropiedadListInt = "Error al obtener la propiedad List<int>: ";
        public const string MensajeErrorObtenerPropiedadListChar = "Error al obtener la propiedad List<char>: ";

        /// <summary>
        /// A paired pair of outcome texts: one for a run that finished without errors, one for a
        /// run with errors.
        /// </summary>
        public const string MensajeEjecucionFinalizadaOK = "Ejecucion finalizada con exito";
        public const string MensajeEjecucionFinalizadaErrores = "Ejecucion finalizada con errores";

        public const string MensajeErrorNombreVacio = "Error, el nombre no puede estar vacio";
        public const string MensajeErrorNombreExiste = "Error, el nombre a insertar ya se encuentra";

        /// <summary>
        /// The note messages cover an empty name, a duplicate name, no note selected and a name
        /// missing on delete, plus three general failures for insert, read and update.
        /// </summary>
        public const string MensajeErrorNombreNotaVacio = "Error, el nombre de la nota no puede estar vacio";
        public const string MensajeErrorNombreNotaExiste = "Error, el nombre de la nota a insertar ya se encuentra";
        public const string MensajeErrorNotaNoSeleccionada = "Debe seleccionar una nota";
        public const string MensajeErrorNombreNotaNoExiste = "Error, el nombre de la nota a borrar no se encuentra";
        public const string MensajeErrorInsertarNota = "Error al insertar la nota";
        public const string MensajeErrorObtenerNotas = "Error al obtener las notas";
        public const string MensajeErrorActualizarNotas = "Error al actualizar las notas";

        public const string MensajeFilaNoSeleccionada = "Debe seleccionar una fila";
        public const string MensajeErrorLanzarAplicacion = "Error al lanzar la aplicación";

        /// <summary>
        /// Each of these texts states one requirement; this one requires a rules file and a
        /// patterns file together.
        /// </summary>
        public const string MensajeErrorFicheroReglasPatronesNoIndicados = "Debe indicar un fichero de reglas y otro de patrones";
        public const string MensajeErrorFicheroDefinicionDatos = "Debe indicar el fichero de definición de datos";
        public const string MensajeErrorFicheroDefinicionRegistros = "Debe indicar el fichero de definición de registros";
        public const string MensajeErrorEstructuraEntradaNoIndicada = "Debe seleccionar una estructura de entrada";
        public const string MensajeErrorEstructuraSalidaNoIndicada = "Debe seleccionar una estructura de salida";
        public const string MensajeErrorEstructuraTablaNoIndicada = "Debe seleccionar una estructura de entrada para la tabla";        
        public const string MensajeErrorTipoPatronNoEspecificado = "Debe especificar al menos un tipo de patrón";

        /// <summary>
        /// Application creation has two name checks (empty and invalid), a check that at least one
        /// component is given, and a success text and a failure text.
        /// </summary>
        public const string MensajeErrorNombreAplicacionVacio = "Debe especificar un nombre para la aplicación a crear";
        public const string MensajeErrorNombreAplicacionNoValido = "El nombre especificado no es válido, introduzca un nombre correcto para la aplicación";
        public const string MensajeErrorNingunComponenteAplicacion = "Debe especificar al menos un componente que añadir a la aplicación";
        public const string MensajeAplicacionGeneradaCorrectamente = "Aplicación generada con éxito";
        public const string MensajeAplicacionGeneradaErrores = "Error al crear la aplicación solicitada";

        /// <summary>
        /// A function name must be neither empty nor already in use.
        /// </summary>
        public const string MensajeNombreFuncionVacio = "El nombre de la función no puede ser vacío";
        public const string MensajeNombreFuncionExiste = "El nombre de la función seleccionado ya se encuentra en uso";

        /// <summary>
        /// Saving a structure checks for an empty name, an empty file path and a name already in
        /// use; the last message also asks for another name.
        /// </summary>
        public const string MensajeNombreEstructuraVacio = "Debe especificar un nombre para la estructura";
        public const string MensajeRutaGuardarEstructuraVacio = "Debe especificar un fichero para la estructura";
        public const string MensajeNombreEstructuraExiste = "El nombre indicado ya se encuentra en uso. Especifique otro nombre para la estructura";

        /// <summary>
        /// Three statistics-definition texts: failure to open the file, failure to write it, and a
        /// missing file name.
        /// </summary>
        public const string MensajeErrorAbrirFicheroDefinicionEstadisticas = "Error al abrir el fichero indicado con la definición de las estadisticas";
        public const string MensajeErrorEscribirFicheroDefinicionEstadisticas = "Error al crear el fichero con las estadisticas";
        public const string MensajeErrorNombreFicheroDefinicionEstadisticasVacio = "Debe indicar un fichero de definición de estadísticas";
        public const string MensajeErrorEscribirFicheroDefinicionReglas = "Error al escribir el fichero de reglas";
        public const string MensajeErrorEscribirFicheroDefinicionPatrones = "Error al escribir el fichero de patrones";
        public const string MensajeErrorEstructuraNoSeleccionada = "No se ha seleccionado ninguna estructura";
        public const string MensajeErrorCrearAplicacion = "Error al crear el fichero de la aplicacion";

        /// <summary>
        /// Unlike most of the Mensaje texts, this one starts with Error; it refers to the same
        /// server applications path as the save message above.
        /// </summary>
        public const string MensajeRutaAplicacionesVacio = "Error, debe establecer la ruta a las aplicaciones del servidor";

        /// <summary>
        /// Both texts end with a space after campo, so an appended field name completes the
        /// sentence; they match the initial position and length stored for each field of a
        /// structure.
        /// </summary>
        public const string MensajeErrorGuardarPosicionInicialEstructura = "Error al guardar la posición inicial del campo ";
        public const string MensajeErrorGuardarLongitudEstructura = "Error al guardar la longitud del campo ";
        public const string MensajeDelimitadorNoIndicado = "Debe indicar un delimitador de campos";

        public const string MensajeFicheroImportarEstructuraNoIndicado = "Debe indicar un nombre de fichero del que importar la estructura";
        public const string MensajeErrorImportarDatosFichero = "Error al obtener los datos del fichero";

        /// <summary>
        /// Duplicate-search settings: a comparison function, a name separator and a number of
        /// characters to compare must each be given.
        /// </summary>
        public const string MensajeErrorComparacionNoIndicada = "Debe indicar la funcion de comparacion";
        public const string MensajeErrorSeparadorNombresNoIndicado = "Debe indicar el separador de los nombres";
        public const string MensajeErrorNumeroCaracteresCompararNoIndicado = "Debe indicar el numero de caracteres a comparar";

        /// <summary>
        /// Statistics failures are split into accessing the file, converting one statistic and
        /// obtaining the data.
        /// </summary>
        public const string MensajeErrorAccederFicheroEstadisticas = "Error al acceder al fichero de estadísticas";
        public const string MensajeErrrorConvertirEstadistica = "Error al convertir una de las estadísticas";
        public const string MensajeErrorObtenerEstadisticas = "Error al obtener los datos de las estadisticas";
        /// <summary>
        /// Inserted data must be neither empty nor already present.
        /// </summary>
        public const string MensajeErrorDatoExiste = "Error, el dato a insertar ya se encuentra";
        public const string MensajeErrorDatoVacio = "Error, el dato a insertar no puede ser vacío";

        /// <summary>
        /// Four existence checks: two for output files holding data or record patterns that were
        /// not found, and two for the definition files of data and of record patterns.
        /// </summary>
        public const string MensajeErrorFicheroDatosNoEncontradosNoExiste = "El fichero de salida con los datos no encontrados no existe";
        public const string MensajeErrorFicheroRegistrosNoEncontradosNoExiste = "El fichero de salida con los patrones de los registros no encontrados no existe";
        public const string MensajeErrorFicheroDefinicionDatosNoExiste = "El fichero de definición de datos no existe";
        public const string MensajeErrorFicheroDefinicionRegistrosNoExiste = "El fichero de definición de patrones de registros no existe";

        //Cabeceras
        public const string MensajeCabeceraError = "Error";
        /// <summary>
        /// Short header words: Error, Aviso and Nuevo.
        /// </summary>
        public const string MensajeCabeceraAviso = "Aviso";
        public const string MensajeCabeceraNuevo = "Nuevo";

        //Errores
        public const string ERROR_LECTURA_FICHERO_CONFIGURACION = "Error al leer del fichero de configuración.";
        /// <summary>
        /// The ERROR_ constants end with a period and cover reading from and writing to the
        /// configuration file and the structures file.
        /// </summary>
        public const string ERROR_ESCRITURA_FICHERO_CONFIGURACION = "Error al escribir en el fichero de configuración.";
        public const string ERROR_LECTURA_FICHERO_ESTRUCTURAS = "Error al leer del fichero de estructuras.";
        public const string ERROR_ESCRITURA_FICHERO_ESTRUCTURAS = "Error al escribir en el fichero de estructuras.";

        //Nodos
        public const string NodoXMLActual = "./";
      
        //Separadores
        public const string SeparadorDirectorios = "\\";
        //Ficheros a seleccionar
        public const string TodosArchivos = "*";
        
        //Bases
        public const string TipoPatronBase = "0";
        
        //Indicador de comentario
        public const string IndicadorComentarios = "rem";

        //Comprobar error de ejecutable
        public const string ComprobarErrorEjecutable = "if not %ERRORLEVEL% == 0 exit 1";

        //Cabecera de ejecutable
        public const string CabeceraEjecutable = "Proceso creado automaticamente por V-Data";
        //Pre-Pie de ejecutable
        public const string PieEjecutable = "exit 0";

        //Nodo raíz de las estadísticas
        public const string ConstanteNodoRaizEstadisticas = "Estadisticas";

        /// <summary>
        /// Computed on each read rather than stored, this property yields the project types in a
        /// fixed order: Proyecto Vacío, Seleccionar Plantilla, Usar asistente.
        /// </summary>
        public static List<string> TiposProyectos
        {
            get
            {
                // A new list is built on every get, so a caller that adds or removes items changes
                // only its own list, and two reads return different objects with equal contents.
                List<string> listaArchivos = new List<string>();

                //Añadimos las opciones
                listaArchivos.Add(Constantes.TipoProyectoVacio);
                listaArchivos.Add(Constantes.TipoProyectoSeleccionarPlantilla);
                listaArchivos.Add(Constantes.TipoProyectoAsistente);

                // The order of the Add calls is the order callers see; for example, index 0 is
                // Proyecto Vacío.
                return listaArchivos;
            }
        }
    }    
}
