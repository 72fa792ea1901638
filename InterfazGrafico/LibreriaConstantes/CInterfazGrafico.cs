/*
 * Holds the Spanish display texts of the graphical interface as public string constants in a
 * single class, grouped by regions into menu captions, explorer bar headings, form labels, button
 * captions, a confirmation question, table column headers and combo box items. There are no
 * methods, fields with state or constructors of its own, so a text is read by naming the constant
 * through the class, for example CInterfazGrafico.MenuGuardar. Because each member is const, its
 * value is fixed at compile time and copied into each place that uses it, so an edited text
 * reaches another assembly only once that assembly is rebuilt. Several constants hold the same
 * words under different names, and each can be reworded without affecting the others.
 */
namespace InterfazGrafico.LibreriaConstantes
{
    /// <summary>
    /// Only const string members are declared, and constants belong to the type rather than to an
    /// instance, so every text is reached as CInterfazGrafico plus the constant name; the class is
    /// not static, so an instance could be created, but it would hold no data of its own.
    /// </summary>
    public class CInterfazGrafico
    {
        #region Textos de los menús
        /// <summary>
        /// Captions for acting on an existing comment; they are separate from MenuComentario
        /// further down, so each can be reworded on its own.
        /// </summary>
        public const string MenuModificarComentario = "Modificar comentario";
        public const string MenuEliminarComentario = "Eliminar comentario";

        /// <summary>
        /// Captions for actions on a control. MenuEjecutarControl holds Ejecutar, the same text as
        /// TextoEjecutar and TextoBotonEjecutar, but they are distinct constants, so changing one
        /// leaves the others unchanged and code comparing captions has to use the same constant on
        /// both sides.
        /// </summary>
        public const string MenuAbrirControl = "Abrir";
        public const string MenuEjecutarControl = "Ejecutar";
        public const string MenuEjecutarFlujoControl = "Ejecutar Flujo";
        /// <summary>
        /// Iniciar Enlace and Finalizar Enlace are the start and finish captions of a link action;
        /// they are two independent texts and nothing here ties one to the other.
        /// </summary>
        public const string MenuIniciarEnlaceControl = "Iniciar Enlace";
        public const string MenuFinalizarEnlaceControl = "Finalizar Enlace";
        public const string MenuEliminarControl = "Eliminar";
        public const string MenuMovimientoBloqueado = "Movimiento bloqueado";

        /// <summary>
        /// The ampersand is part of the literal: a menu that treats &amp; as a mnemonic marker
        /// underlines the letter after it and hides the sign, so &amp;Archivo shows as Archivo with
        /// A as its access key, while a control without that treatment prints the ampersand itself.
        /// </summary>
        public const string MenuArchivo = "&Archivo";
        /// <summary>
        /// The trailing dots are three plain periods inside the text, so &amp;Abrir... is nine
        /// characters long, counting the ampersand.
        /// </summary>
        public const string MenuAbrir = "&Abrir...";
        /// <summary>
        /// Notas carries no ampersand, so a menu relying on the marker gives it no access key.
        /// </summary>
        public const string MenuNotas = "Notas";
        #region Submenús de notas
        /// <summary>
        /// Captions for the notes submenu, creating a note and deleting the selected one.
        /// </summary>
        public const string MenuCrearNuevaNota = "Crear nueva nota";
        public const string MenuEliminarNota = "Eliminar nota seleccionada";
        #endregion
        public const string MenuNuevo = "&Nuevo";
        public const string MenuGuardar = "&Guardar";
        /// <summary>
        /// G&amp;uardar como... puts the marker on the u, giving U as its access key, so it does
        /// not collide with the G that &amp;Guardar claims when both appear in one menu.
        /// </summary>
        public const string MenuGuardarComo = "G&uardar como...";
        public const string MenuImportar = "Importar";
        #region Submenú de importar
        /// <summary>
        /// The two import sources, from a structure or from a file, kept in their own region under
        /// MenuImportar.
        /// </summary>
        public const string MenuDesdeEstructura = "Desde estructura";
        public const string MenuDesdeFichero = "Desde fichero";
        #endregion
        public const string MenuProyecto = "Proyecto";
        public const string MenuCerrar = "&Cerrar";
        /// <summary>
        /// Here the marker sits mid-text, on the p of proceso, so P becomes the access key instead
        /// of the first letter.
        /// </summary>
        public const string MenuCrearProcesoLotes = "Crear &proceso por lotes";
        public const string MenuSalir = "&Salir";

        public const string MenuEstructuras = "Estructuras";
        #region Submenú Estructuras
        /// <summary>
        /// Captions for the structures submenu: create, open and manage.
        /// </summary>
        public const string MenuCrearEstructuras = "Crear Estructura";
        public const string MenuAbrirEstructuras = "Abrir Estructura";
        public const string MenuGestionarEstructuras = "Gestionar Estructuras";
        #endregion

        public const string MenuInsertar = "Insertar";
        #region Submenú Insertar
        /// <summary>
        /// Insertar submenu items for duplicate searching, with one source or two sources as
        /// separate captions.
        /// </summary>
        public const string MenuBuscarDuplicados = "Buscar duplicados";
        public const string MenuUnaFuente = "Una fuente";
        public const string MenuDosFuentes = "Dos fuentes";
        #endregion
        public const string MenuLeer = "Leer";
        #region Submenú Leer
        /// <summary>
        /// Leer submenu items naming the two read formats, delimited text and XML.
        /// </summary>
        public const string MenuDelimitado = "Delimitado";
        public const string MenuXML = "XML";
        #endregion
        public const string MenuEscribir = "Escribir";
        /// <summary>
        /// MenuEstandarizacion and TextoEstandarizacion hold the same accented text, as do
        /// MenuTransformacion and TextoTransformacion, yet they are separate constants for the menu
        /// and the explorer bar.
        /// </summary>
        public const string MenuEstandarizacion = "Estandarización";
        public const string MenuTransformacion = "Transformación";
        public const string MenuEnriquecer = "Enriquecer";
        public const string MenuOtrasUtilidades = "Otras utilidades";
        /// <summary>
        /// Texts such as Estadísticas contain accented letters, so this source file has to stay in
        /// an encoding that preserves them; saving it in a narrower encoding would change the
        /// compiled strings.
        /// </summary>
        public const string MenuEstadisticas = "Estadísticas";
        public const string MenuComentario = "Comentario";

        public const string MenuConfiguracion = "Configuración";
        /// <summary>
        /// Ruta aplicaciones is the Configuración entry; the longer Establecer ruta aplicaciones
        /// below is a different string.
        /// </summary>
        public const string MenuRutaAplicaciones = "Ruta aplicaciones";

        public const string MenuHerramientas = "Herramientas";
        public const string MenuVerDatos = "Ver datos";
        public const string MenuFuncionesDuplicados = "Funciones duplicados";
        public const string MenuVerEstadisticas = "Ver estadísticas";
        public const string MenuVerNotas = "Ver notas";

        public const string MenuAyuda = "Ayuda";
        public const string MenuAcercaDe = "Acerca de V-Data...";
        #region Submenús
        /// <summary>
        /// These two submenu texts are longer forms of MenuCerrar and MenuRutaAplicaciones and do
        /// not compare equal to them.
        /// </summary>
        public const string MenuCerrarProyecto = "Cerrar Proyecto";
        public const string MenuEstablecerRutaAplicaciones = "Establecer ruta aplicaciones";
        #endregion

        /// <summary>
        /// &amp;Datos and &amp;Filtrar... carry the mnemonic marker, while Recalcular posiciones
        /// and Base de Datos have none.
        /// </summary>
        public const string MenuDatos = "&Datos";
        public const string MenuFiltrar = "&Filtrar...";
        public const string MenuRecalcularPosiciones = "Recalcular posiciones";
        public const string MenuBaseDeDatos = "Base de Datos";
        #region Submenús BaseDeDatos
        /// <summary>
        /// Database submenu: modify, select and run a script; MenuEjecutarSQLBD reads Ejecutar
        /// script, not SQL.
        /// </summary>
        public const string MenuModificarBD = "Modificar";
        public const string MenuSeleccionarBD = "Seleccionar";
        public const string MenuEjecutarSQLBD = "Ejecutar script";
        #endregion
        #endregion

        #region Textos de los Explorer Bar
        /// <summary>
        /// Headings for explorer bar groups. Some share words with menu captions, but
        /// TextoBaseDeDatos writes Base de datos with a lowercase d while MenuBaseDeDatos writes
        /// Base de Datos, so the two strings differ and are not equal under the ordinal comparison
        /// that string == uses.
        /// </summary>
        public const string TextoEntradas = "Entradas";
        public const string TextoSalidas = "Salidas";
        public const string TextoTablas = "Tablas";
        public const string TextoEstandarizacion = "Estandarización";
        public const string TextoTransformacion = "Transformación";
        public const string TextoBaseDeDatos = "Base de datos";
        public const string TextoEnriquecer = "Enriquecer";
        public const string TextoOtros = "Otros";
        public const string TextoConfiguracion = "Configuración";
        /// <summary>
        /// Configuration is split into two numbered headings, (I) and (II), besides the plain
        /// TextoConfiguracion.
        /// </summary>
        public const string TextoConfiguracionI = "Configuración (I)";
        public const string TextoConfiguracionII = "Configuración (II)";
        public const string TextoFeedback = "Feedback";
        public const string TextoNotas = "Notas";
        /// <summary>
        /// Asistente and Propiedades are headings alongside the feedback and notes groups.
        /// </summary>
        public const string TextoAsistente = "Asistente";
        public const string TextoPropiedades = "Propiedades";
        #endregion

        #region Textos de los formularios
        #region Etiquetas
        /// <summary>
        /// Names ending in DosPuntos generally hold a label ending in a colon, such as Nombre:,
        /// while a name without the suffix, such as TextoEntrada beside TextoEntradaDosPuntos,
        /// holds the bare word; pick the variant whose punctuation the layout needs.
        /// </summary>
        public const string TextoConfiguracionDosPuntos = "Configuración:";
        public const string TextoDescripcionDosPuntos = "Descripción:";
        public const string TextoNombreDosPuntos = "Nombre:";
        public const string TextoEntrada = "Entrada";
        public const string TextoEstructura = "Estructura";
        public const string TextoEstructuraDosPuntos = "Estructura:";
        public const string TextoEntradaDosPuntos = "Entrada:";
        public const string TextoSalida = "Salida";
        public const string TextoSalidaDosPuntos = "Salida:";
        public const string TextoCampoDestinoDosPuntos = "Campo destino:";
        public const string TextoCampoOrigenDosPuntos = "Campo origen:";
        public const string TextoEstablecerCamposClaveDosPuntos = "Establecer campos clave:";
        public const string TextoModificarReglasBusquedaDosPuntos = "Modificar reglas de búsqueda:";
        /// <summary>
        /// Some labels are whole sentences: Establecer campos que definen las ventanas de datos:
        /// runs to 52 characters, so a label sized for short texts may cut it off.
        /// </summary>
        public const string TextoEstablecerCamposDefinicionVentanaDosPuntos = "Establecer campos que definen las ventanas de datos:";
        public const string TextoEstablecerTiposPatronesDosPuntos = "Establecer tipos de patrones:";
        public const string TextoFicheroPatronesDosPuntos = "Fichero de patrones:";
        public const string TextoFicheroReglasDosPuntos = "Fichero de reglas:";
        public const string TextoTabla = "Tabla";
        public const string TextoTablaBuscarDuplicadosDosPuntos = "Tabla en la que buscar los duplicados:";
        public const string TextoAgregarComentario = "Agregar comentario";
        public const string TextoSeleccionarCampos = "Seleccionar Campos";
        /// <summary>
        /// The XSL label keeps transformacion unaccented, so it does not match the accented word
        /// used in other constants here.
        /// </summary>
        public const string TextoFicheroXMLTransformacionXSLDosPuntos = "Fichero XML con transformacion XSL a aplicar:";
        public const string TextoNombreAplicacionGenerarDosPuntos = "Nombre de la aplicación a generar:";
        public const string TextoSeleccioneElementosAplicacion = "Seleccione los elementos a incluir en la aplicación";
        /// <summary>
        /// Several labels here double as form titles, such as Crear Aplicacion, Definición de
        /// reglas and Detalle Estructura.
        /// </summary>
        public const string TextoCrearAplicacion = "Crear Aplicacion";
        public const string TextoNombreEstadisticasDosPuntos = "Nombre estadísticas:";
        public const string TextoSobrescribirFicheroSalida = "Sobrescribir fichero salida";
        public const string TextoFicheroEstadisticasGenerarDosPuntos = "Fichero con estadisticas a generar:";
        public const string TextoNombreReglaDosPuntos = "Nombre de la regla:";
        public const string TextoFuncionComparacionDosPuntos = "Función de comparación:";
        public const string TextoInvertirResultado = "Invertir resultado";
        public const string TextoParametrosFuncionDosPuntos = "Parámetros de la función:";
        public const string TextoDefinicionReglas = "Definición de reglas";
        public const string TextoNombreEstructuraDosPuntos = "Nombre de la estructura:";
        public const string TextoFicheroEstructuraDosPuntos = "Fichero de estructura:";
        public const string TextoDetalleEstructura = "Detalle Estructura";
        public const string TextoEjecutar = "Ejecutar";
        public const string TextoEjecutarAplicacionDosPuntos = "Ejecutar aplicación:";
        public const string TextoParametrosDosPuntos = "Parámetros:";
        public const string TextoIncluirCabecera = "Incluir cabecera";
        public const string TextoDelimitadorDosPuntos = "Delimitador:";
        public const string TextoFicheroDatosTablaDosPuntos = "Fichero de datos que actúa como tabla:";
        public const string TextoEstructuraTablaDosPuntos = "Estructura de la tabla:";
        /// <summary>
        /// Two instruction sentences for key relations and update field relations, followed by a
        /// title text.
        /// </summary>
        public const string TextoEstablezcaRelacionClaves = "Establezca la relación entre claves";
        public const string TextoEstablezcaRelacionCamposActualizar = "Establezca la relación de los campos a actualizar";
        public const string TextoEstablecerActualización = "Establecer Actualización";
        public const string TextoClavesOrdenar = "Claves ordenar";
        public const string TextoEstablecerEstadisticas = "Establecer Estadísticas";
        public const string TextoTransformaciones = "Transformaciones";
        public const string TextoGestionEstructuras = "Gestión Estructuras";
		/// <summary>
		/// Texts for a comparison form: choosing a comparison function, entering values for fields
		/// A and B, and showing the result.
		/// </summary>
		public const string TextoSeleccioneFuncionComparacionDosPuntos = "Seleccione una funcion de comparacion:";
		public const string TextoValorCampoADosPuntos = "Valor campo A:";
		public const string TextoValorCampoBDosPuntos = "Valor campo B:";
		public const string TextoResultadoComparacionDosPuntos = "Resultado comparacion:";
		public const string TextoComparacion = "Comparación";
		public const string TextoFicheroDatosDosPuntos = "Fichero de datos:";
		public const string TextoImportarEstructura = "Importar Estructura";
		public const string TextoContieneCabecera = "Contiene Cabecera";
		public const string TextoResultados = "Resultados";
		/// <summary>
		/// Prompts asking for a name, one for a note and one for an alias.
		/// </summary>
		public const string TextoEstablezcaNombreNotaDosPuntos = "Establezca el nombre para identificar la nota:";
		public const string TextoEstablezcaNombreAliasDosPuntos = "Establezca el nombre del alias:";
		public const string TextoNombre = "Nombre";
		/// <summary>
		/// Labels for creating a project: name, type and working directory, with the form title
		/// after them.
		/// </summary>
		public const string TextoNombreProyectoDosPuntos = "Nombre del proyecto:";
		public const string TextoTipoProyectoDosPuntos = "Tipo del proyecto:";
		public const string TextoDirectorioTrabajoDosPuntos = "Directorio de trabajo:";
		public const string TextoNuevoProyecto = "Nuevo Proyecto";
		public const string TextoEstablezcaCriteriosOrdenacionDosPuntos = "Establezca los criterios de ordenación:";
		public const string TextoReglas = "Reglas";
		public const string TextoPatrones = "Patrones";
		public const string TextoReglasBusquedaDuplicados = "Reglas Búsqueda Duplicados";
		public const string TextoDatosYEstructura = "Datos y estructura";
		public const string TextoCamposClaveSeparadosDosPuntos = "Indicar los campos clave:";
		public const string TextoTiposPatrones = "Tipos de Patrones";
		public const string TextoEstablezcaParametrosTransformacionDosPuntos = "Establezca los parametros de transformación:";
		public const string TextoCampoRellenar = "Campo a rellenar:";
		public const string TextoVerDatos = "Ver Datos";
		public const string TextoEstadisticas = "Estadísticas";
		public const string TextoFicheroEstadisticasDosPuntos = "Fichero de estadísticas:";
		public const string TextoNombreProducto = "Nombre del producto";
		public const string TextoVersion = "Versión";
		public const string TextoCopyright = "Copyright";
		public const string TextoNombreCompania = "Nombre de la compañía";
		public const string TextoDescripcion = "Descripción";
		public const string TextoAcercaDe = "Acerca De";
		public const string TextoFiltrarDatos = "Filtrar Datos";
		public const string TextoFilasDosPuntos = "Filas:";
		/// <summary>
		/// Progress texts for opening a project; only the first ends in a colon, so it is the one
		/// meant to be followed by a value.
		/// </summary>
		public const string TextoAbriendoProyectoDosPuntos = "Abriendo proyecto:";
		public const string TextoAbriendoEstructurasProyecto = "Abriendo estructuras del proyecto";
		public const string TextoAbriendoControlesProyecto = "Abriendo controles del proyecto";
		public const string TextoObteniendoEnlacesProyecto = "Obteniendo enlaces del proyecto";
		public const string TextoObteniendoComentariosProyecto = "Obteniendo comentarios del proyecto";
		public const string TextoObteniendoNotasProyecto = "Obteniendo notas del proyecto";
		/// <summary>
		/// Four labels naming a field to receive a generated value: a number sequence, the current
		/// date, the data window sequence and the record sequence within a window.
		/// </summary>
		public const string TextoCampoIncluirSecuenciaNumericaDosPuntos = "Campo en el que incluir secuencia numérica:";
		public const string TextoCampoIncluirFechaActualDosPuntos = "Campo en el que incluir la fecha actual:";
		public const string TextoCampoIncluirSecuenciaVentanaDatosDosPuntos = "Campo en el que incluir la secuencia de ventanas de datos:";
		public const string TextoCampoIncluirSecuenciaRegistrosVentanaDatosDosPuntos = "Campo en el que incluir la secuencia de registros dentro de la ventana de datos:";
		public const string TextoEstablecerAlias = "Establecer Alias";
		public const string TextoEstablecerLista = "Establecer Lista";
        /// <summary>
        /// Short labels and titles for data and record definitions, such as Dato:, Máscara and
        /// Detalle Registro.
        /// </summary>
        public const string TextoDatoDosPuntos = "Dato:";
        public const string TextoDatos = "Datos";
        public const string TextoRegistros = "Registros";
        public const string TextoTipo = "Tipo";
        public const string TextoMascara = "Máscara";
        public const string TextoEnlace = "Enlace";
        public const string TextoValor = "Valor";
        public const string TextoTagDosPuntos = "Tag:";
        public const string TextoDetalleDato = "Detalle Dato";
        public const string TextoDefinicionDatos = "Definición Datos";
        public const string TextoEstablecerModificaciones = "Establecer Modificaciones";
        public const string TextoDefinicionRegistros = "Definición Registros";
        public const string TextoFormatoDosPuntos = "Formato:";
        public const string TextoAliasAsociados = "Alias asociados";
        public const string TextoDetalleRegistro = "Detalle Registro";
        public const string TextoEstablecerOtrosAlias = "Establecer Otros Alias";
        public const string TextoAsignarCampos = "Asignar campos";
        public const string TextoAsignarCamposDestinoAliasDosPuntos = "Asignar campos destino a los alias:";
        /// <summary>
        /// Long file labels for record and data definition files and for output files of formats
        /// and data not found.
        /// </summary>
        public const string TextoFicheroDefinicionRegistrosDosPuntos = "Fichero con la definición de los formatos de los registros:";
        public const string TextoFicheroDefinicionDatosDosPuntos = "Fichero con la definición de los datos:";
        public const string TextoFicheroSalidaRegistrosNoEncontradosDosPuntos = "Fichero de salida con formatos de registros no encontrados:";
        public const string TextoFicheroSalidaDatosNoEncontradosDosPuntos = "Fichero de salida con datos no encontrados:";
        /// <summary>
        /// Labels for lists to modify or delete, separator and special characters, and fields to
        /// analyse; each ends in a colon.
        /// </summary>
        public const string TextoEstablecerListaDatosModificarPrevioAnalisisDosPuntos = "Establecer lista de datos a modificar (previo análisis):";
        public const string TextoEstablecerListaDatosEliminarPrevioAnalisisDosPuntos = "Establecer lista de datos a eliminar (previo análisis):";
        public const string TextoEstablecerListaCaracteresSeparadoresDosPuntos = "Establecer lista de caracteres separadores:";
        public const string TextoEstablecerListaCaracteresEspecialesDosPuntos = "Establecer lista de caracteres especiales:";
        public const string TextoEstablecerListaCamposAnalizarDosPuntos = "Establecer lista de campos a analizar:";
        public const string TextoModificarTablasDatosConSalidaDosPuntos = "Modificar tablas de datos en base a la información de la salida:";
        public const string TextoModificarDatos = "Modificar Datos";
        #region Tab de base de datos
        /// <summary>
        /// TextoBaseDatos holds BaseDatos with no spaces, unlike TextoBaseDeDatos, so the two are
        /// not interchangeable.
        /// </summary>
        public const string TextoBaseDatos = "BaseDatos";
        public const string TextoCadenaConexionDosPuntos = "Cadena de conexión:";
        public const string TextoTipoBaseDeDatos = "Tipo de Base de Datos";
        #endregion
        /// <summary>
        /// Texts for running SQL: a title, the script label and Commit cada:, which labels the
        /// commit interval.
        /// </summary>
        public const string TextoSQL = "SQL";
        public const string TextoScripSQLEjecutarDosPuntos = "Script SQL a ejecutar:";
        public const string TextoCommitCadaDosPuntos = "Commit cada:";
        public const string TextoCondicionDosPuntos = "Condición";
        /// <summary>
        /// The parameter labels are declared two before one; their order here has no effect on how
        /// they are used.
        /// </summary>
        public const string TextoParametroDosDosPuntos = "Parámetro 2:";
        public const string TextoParametroUnoDosPuntos = "Parámetro 1:";
        public const string TextoCampoAplicarCondicionDosPuntos = "Campo al que aplicar la condición:";
        /// <summary>
        /// Paired captions for the transformation applied when the condition holds and when it does
        /// not, with an option to apply none.
        /// </summary>
        public const string TextoTransformacionCumpleCondicion = "Transformación si se cumple la condición";
        public const string TextoNoAplicarReglaTransformacion = "No aplicar regla de transformación";
        public const string TextoCampoOrigenTransformacionDosPuntos = "Campo origen de la transformación:";
        public const string TextoCampoDestinoTransformacionDosPuntos = "Campo destino de la transformación:";
        public const string TextoFuncionTransformacionDosPuntos = "Función de transformación:";
        public const string TextoTransformacionNoCumpleCondicion = "Transformación si no se cumple la condición";
        public const string TextoDetalleCondicion = "Detalle Condición";
        public const string TextoEstablecerCondicionesTransformaciones = "Establecer Condiciones de Transformaciones";
        /// <summary>
        /// Wizard panel texts for building a process flow; they are full sentences rather than
        /// short labels, so a panel showing them needs room or wrapping.
        /// </summary>
        public const string TextoPanelBienvenidaAsistenteFlujoProcesos = "El presente asistente le ayudara a crear un flujo de procesos, presione siguiente";
        public const string TextoPanelFinalAsistenteFlujoProcesos = "Presione Finalizar para cerrar el asistente";
        public const string TextoPanelNumeroFicherosAsistenteFlujoProcesos = "Indique el numero de entradas, salidas y tablas que tendra la aplicacion:";
        public const string TextoGenerarEstadisticas = "Generar estadísticas";
        public const string TextoPanelOrdenarComponentesAsistenteFlujoProcesos = "Agrege los componentes que desee incluir en el flujo";
        #endregion

        #region Textos de los botones
        /// <summary>
        /// Button captions; the Dcha and Izq suffixes match where the arrow sits in the text, so
        /// Agregar &gt; has its arrow on the right and &lt; Extraer on the left, as do Siguiente
        /// &gt; and &lt; Anterior.
        /// </summary>
        public const string TextoBotonAgregarDcha = "Agregar >";
        public const string TextoBotonExtraerIzq = "< Extraer";
        public const string TextoBotonSubir = "Subir";
        public const string TextoBotonBajar = "Bajar";
        public const string TextoBotonEliminar = "Eliminar";
        public const string TextoBotonModificar = "Modificar";
        public const string TextoBotonNuevo = "Nuevo";
        /// <summary>
        /// TextoBotonNuevo and TextoBotonNueva differ only in the final letter, the masculine and
        /// feminine form of one word; use the one agreeing with the noun the button creates.
        /// </summary>
        public const string TextoBotonNueva = "Nueva";
        public const string TextoBotonAceptar = "Aceptar";
        public const string TextoBotonCancelar = "Cancelar";
        public const string TextoBotonSiguienteDcha = "Siguiente >";
        public const string TextoBotonAnteriorIzq = "< Anterior";
        public const string TextoBotonFinalizar = "Finalizar";
        public const string TextoBotonGuardar = "Guardar";
        public const string TextoBotonAbrir = "Abrir";
        public const string TextoBotonCambiar = "Cambiar";
        public const string TextoBotonEjecutar = "Ejecutar";
        public const string TextoBotonVer = "Ver";
        public const string TextoBotonVerDatos = "Ver Datos";
        /// <summary>
        /// Three ASCII periods rather than a single ellipsis character;
        /// TextoCabeceraPuntosSuspensivos holds the same three characters.
        /// </summary>
        public const string TextoBotonPuntosSuspensivos = "...";
        public const string TextoBotonVentana = "Ventana";
        public const string TextoBotonTiposDePatrones = "Tipos de patrones";
        public const string TextoBotonReglasBusqueda = "Reglas busqueda";
        public const string TextoBotonCrear = "Crear";
        /// <summary>
        /// Modificar estadisticas is written without the accent that TextoEstadisticas uses, so the
        /// two words do not match letter for letter.
        /// </summary>
        public const string TextoBotonModificarEstadisticas = "Modificar estadisticas";
        public const string TextoBotonClaves = "Claves";
        public const string TextoBotonCerrar = "Cerrar";
        public const string TextoBotonComparar = "Comparar";
        public const string TextoBotonEstablecerCriterios = "Establecer criterios";
        public const string TextoBotonEstablecerOtrosTags = "Establecer Otros Tags";
        public const string TextoBotonModificarDefinicionRegistros = "Modificar Definición Registros";
        public const string TextoBotonModificarDefinicionDatos = "Modificar Definición Datos";
        /// <summary>
        /// Four captions sharing one naming pattern, for setting data to modify or delete and
        /// separator or special characters.
        /// </summary>
        public const string TextoBotonEstablcecerDatosModificar = "Establecer datos a modificar";
        public const string TextoBotonEstablcecerDatosEliminar = "Establecer datos a eliminar";
        public const string TextoBotonEstablcecerCaracteresSeparadores = "Establecer caracteres separadores";
        public const string TextoBotonEstablcecerCaracteresEspeciales = "Establecer caracteres especiales";
        public const string TextoBotonEstablecerCamposAnalizar = "Establecer Campos Analizar";
        public const string TextoBotonModificarTablas = "Modificar tablas";
        public const string TextoBotonTransformaciones = "Transformaciones";
        #endregion
        #endregion

        #region Preguntas
        /// <summary>
        /// The only entry in the questions region, a yes-or-no question opened with ¿ and closed
        /// with ? as Spanish punctuation requires.
        /// </summary>
        public const string PreguntaGuardarCambios = "¿Desea guardar los cambios?";
        #endregion

        #region Cabeceras tablas
        /// <summary>
        /// Column header texts. Several repeat other texts with the same value, such as
        /// TextoCabeceraTabla and TextoTabla, both Tabla, but stay separate so a header can change
        /// without touching a label.
        /// </summary>
        public const string TextoCabeceraTabla = "Tabla";
        public const string TextoCabeceraEstructura = "Estructura";
        public const string TextoCabeceraDestino = "Destino";
        public const string TextoCabeceraOrigen = "Origen";
        /// <summary>
        /// Headers for the key relation and update field grids: input keys, table keys and fields
        /// to update.
        /// </summary>
        public const string TextoCabeceraClavesEntrada = "Claves de entrada";
        public const string TextoCabeceraClavesTabla = "Claves de la tabla";
        public const string TextoCabeceraCamposActualizar = "Campos a actualizar";
        public const string TextoCabeceraFuentesTabla = "Fuentes de la tabla";
        public const string TextoCabeceraCampo = "Campo";
        public const string TextoCabeceraIncluir = "Incluir";
        public const string TextoCabeceraSentido = "Sentido";
        public const string TextoCabeceraNombreEstadistica = "Nombre Estadística";
        /// <summary>
        /// This header carries an instruction in its own text, that each rule must be SQL returning
        /// a boolean; only the wording is held here, and nothing in this class checks a rule.
        /// </summary>
        public const string TextoCabeceraReglaEstadistica = "Regla Estadística (debe estar en formato SQL y devolver un valor booleano)";
        public const string TextoCabeceraTransformacion = "Transformación";
        public const string TextoCabeceraParametro = "Parámetro";
        /// <summary>
        /// Numbered parameter headers, separate from the plain Parámetro and the plural Parámetros.
        /// </summary>
        public const string TextoCabeceraParametro1 = "Parámetro 1";
        public const string TextoCabeceraParametro2 = "Parámetro 2";
        public const string TextoCabeceraFuncion = "Función";
        public const string TextoCabeceraParametros = "Parámetros";
        public const string TextoCabeceraCampoExaminar = "Campo a examinar";
        public const string TextoCabeceraCamposEstandarizar = "Campos a estandarizar";
        public const string TextoCabeceraNombreEstructura = "Nombre Estructura";
        public const string TextoCabeceraFicheroEstructura = "Fichero Estructura";
        public const string TextoCabeceraPatron = "Patrón";
        public const string TextoCabeceraTipo = "Tipo";
        public const string TextoCabeceraNombreRegla = "Nombre regla";
        public const string TextoCabeceraInvertirResultado = "Invertir Resultado";
        public const string TextoCabeceraSalida = "Salida";
        /// <summary>
        /// The same three periods as TextoBotonPuntosSuspensivos, for a header over a column of
        /// such buttons or cells.
        /// </summary>
        public const string TextoCabeceraPuntosSuspensivos = "...";
        public const string TextoCabeceraCriterio = "Criterio";
        public const string TextoCabeceraOrdenSQL = "Orden SQL";
        public const string TextoCabeceraSeleccionar = "Seleccionar";
        public const string TextoCabeceraTipoPatron = "Tipo Patrón";
        public const string TextoCabeceraEntrada = "Entrada";
        public const string TextoCabeceraValorRellenar = "Valor Rellenar";
        public const string TextoCabeceraColor = "Color";
        public const string TextoCabeceraDato = "Dato";
        public const string TextoCabeceraNumero = "Número";
        /// <summary>
        /// The header is the single character %, one character long, so the column gets a very
        /// narrow heading.
        /// </summary>
        public const string TextoCabeceraPorcentaje = "%";
        /// <summary>
        /// Position and length headers; the texts name the columns only and hold no values.
        /// </summary>
        public const string TextoCabeceraPosicionInicial = "Posición Inicial";
        public const string TextoCabeceraLongitud = "Longitud";
        public const string TextoCabeceraValor = "Valor";
        public const string TextoCabeceraFiltro = "Filtro";
        public const string TextoCabeceraAlias = "Alias";
        public const string TextoCabeceraTag = "Tag";
        public const string TextoCabeceraOriginal = "Original";
        public const string TextoCabeceraNuevo = "Nuevo";
        public const string TextoCabeceraFormato = "Formato";
        /// <summary>
        /// Headers comparing original and new values and record formats, with Agregar and Índice
        /// columns.
        /// </summary>
        public const string TextoCabeceraRegistrosOriginales = "Registros Originales";
        public const string TextoCabeceraAgregar = "Agregar";
        public const string TextoCabeceraIndice = "Índice";
        /// <summary>
        /// Condition headers: the condition, the field it applies to, and what happens when it is
        /// met or not met.
        /// </summary>
        public const string TextoCabeceraCondicion = "Condición";
        public const string TextoCabeceraCampoCondicion = "Campo Condición";
        public const string TextoCabeceraCumpleCondicion = "Cumple Condición";
        public const string TextoCabeceraNoCumpleCondicion = "No Cumple Condición";
        #endregion

        #region Textos de los combos
        /// <summary>
        /// Sort direction items. If a selected item is identified by comparing its text with these
        /// constants, string == is exact and case-sensitive, so it matches only while both sides
        /// come from the same constant.
        /// </summary>
        public const string TextoComboAscendente = "Ascendente";
        public const string TextoComboDescendente = "Descendente";
        #endregion
    }
}
