namespace Estructuras.Funciones.Duplicados
{
    /// <summary>
    /// Constantes del namespace Estructuras.Funciones.Duplicados
    /// </summary>
    public class Constantes
    {
        #region ErrorBuscarDuplicados

        /// <summary>
        /// Error, el número de funciones de comparación no coindice con el número de rutinas de comparación seleccionadas
        /// </summary>
        public const string ErrorNumeroFuncionesComparacionYRutinasNoCoinciden = "Error, el número de funciones de comparación no coindice con el número de rutinas de comparación seleccionadas";
        /// <summary>
        /// Error, el numero de funciones de comparacion no coincide con el numero indicaciones de resultado invertido
        /// </summary>
        public const string ErrorNumeroFuncionesComparacionYResultadoInvertidoNoCoinciden = "Error, el numero de funciones de comparacion no coincide con el numero indicaciones de resultado invertido";
        /// <summary>
        /// Error, el numero de funciones de comparacion no coincide con el numero de campos origen indicados
        /// </summary>
        public const string ErrorNumeroFuncionesComparacionYCamposOrigenNoCoinciden = "Error, el numero de funciones de comparacion no coincide con el numero de campos origen indicados";
        /// <summary>
        /// Error, el numero de funciones de comparacion no coincide con el numero de campos destino indicados
        /// </summary>
        public const string ErrorNumeroFuncionesComparacionYCamposDestinoNoCoinciden = "Error, el numero de funciones de comparacion no coincide con el numero de campos destino indicados";
        /// <summary>
        /// Error, el numero de funciones de comparacion no coincide con el numero indicaciones de parámetros indicados
        /// </summary>
        public const string ErrorNumeroFuncionesComparacionYParametrosNoCoinciden = "Error, el numero de funciones de comparacion no coincide con el numero indicaciones de parámetros indicados";
        /// <summary>
        /// Error, el número de patrones de comparación no coincide con el número de tipos de patrones
        /// </summary>
        public const string ErrorNumeroPatronesYTiposNoCoinciden = "Error, el número de patrones de comparación no coincide con el número de tipos de patrones";
        /// <summary>
        /// Error, el número de patrones de comparación no coincide con el número de listas de funciones por patrón
        /// </summary>
        public const string ErrorNumeroPatronesYFuncionesNoCoinciden = "Error, el número de patrones de comparación no coincide con el número de listas de funciones por patrón";
        /// <summary>
        /// Error, el número de patrones de comparación no coincide con el número de listas de métodos de comparación a usar
        /// </summary>
        public const string ErrorNumeroPatronesYMetodosNoCoinciden = "Error, el número de patrones de comparación no coincide con el número de listas de métodos de comparación a usar";
        /// <summary>
        /// Error, el número de patrones de comparación no coincide con el número de listas de resultados por patrón
        /// </summary>
        public const string ErrorNumeroPatronesYResultadosNoCoinciden = "Error, el número de patrones de comparación no coincide con el número de listas de resultados por patrón";
        /// <summary>
        /// Error, el número de campos que forman la ventana no puede ser igual a 0
        /// </summary>
        public const string ErrorCamposVentanaNoIndicados = "Error, el número de campos que forman la ventana no puede ser igual a 0";
        /// <summary>
        /// Error, el número de tipos de patrones no puede ser 0
        /// </summary>
        public const string ErrorTiposDiferentesPatronesNoIndicados = "Error, el número de tipos de patrones no puede ser 0";
        /// <summary>
        /// Error, debe especificarse el tipo de patrón 0
        /// </summary>
        public const string ErrorTipoPatron0NoIndicado = "Error, debe especificarse el tipo de patrón 0";

        #endregion

        #region ErrorBuscarDuplicadosTabla

        /// <summary>
        /// Error, el número de funciones de comparación no coindice con el número de rutinas de comparación seleccionadas
        /// </summary>
        public const string ErrorNumeroFuncionesComparacionYRutinasNoCoincidenTabla = "Error, el número de funciones de comparación no coindice con el número de rutinas de comparación seleccionadas";
        /// <summary>
        /// Error, el numero de funciones de comparacion no coincide con el numero indicaciones de resultado invertido
        /// </summary>
        public const string ErrorNumeroFuncionesComparacionYResultadoInvertidoNoCoincidenTabla = "Error, el numero de funciones de comparacion no coincide con el numero indicaciones de resultado invertido";
        /// <summary>
        /// Error, el numero de funciones de comparacion no coincide con el numero de campos origen indicados
        /// </summary>
        public const string ErrorNumeroFuncionesComparacionYCamposOrigenNoCoincidenTabla = "Error, el numero de funciones de comparacion no coincide con el numero de campos origen indicados";
        /// <summary>
        /// Error, el numero de funciones de comparacion no coincide con el numero de campos destino indicados
        /// </summary>
        public const string ErrorNumeroFuncionesComparacionYCamposDestinoNoCoincidenTabla = "Error, el numero de funciones de comparacion no coincide con el numero de campos destino indicados";
        /// <summary>
        /// Error, el numero de funciones de comparacion no coincide con el numero indicaciones de parámetros indicados
        /// </summary>
        public const string ErrorNumeroFuncionesComparacionYParametrosNoCoincidenTabla = "Error, el numero de funciones de comparacion no coincide con el numero indicaciones de parámetros indicados";
        /// <summary>
        /// Error, el número de patrones de comparación no coincide con el número de tipos de patrones
        /// </summary>
        public const string ErrorNumeroPatronesYTiposNoCoincidenTabla = "Error, el número de patrones de comparación no coincide con el número de tipos de patrones";
        /// <summary>
        /// Error, el número de patrones de comparación no coincide con el número de listas de funciones por patrón
        /// </summary>
        public const string ErrorNumeroPatronesYFuncionesNoCoincidenTabla = "Error, el número de patrones de comparación no coincide con el número de listas de funciones por patrón";
        /// <summary>
        /// Error, el número de patrones de comparación no coincide con el número de listas de métodos de comparación a usar
        /// </summary>
        public const string ErrorNumeroPatronesYMetodosNoCoincidenTabla = "Error, el número de patrones de comparación no coincide con el número de listas de métodos de comparación a usar";
        /// <summary>
        /// Error, el número de patrones de comparación no coincide con el número de listas de resultados por patrón
        /// </summary>
        public const string ErrorNumeroPatronesYResultadosNoCoincidenTabla = "Error, el número de patrones de comparación no coincide con el número de listas de resultados por patrón";
        /// <summary>
        /// Error, el número de campos que forman la ventana del maestro no puede ser igual a 0
        /// </summary>
        public const string ErrorCamposVentanaNoIndicadosMaestro = "Error, el número de campos que forman la ventana del maestro no puede ser igual a 0";
        /// <summary>
        /// Error, el número de campos que forman la ventana de la tabla no puede ser igual a 0
        /// </summary>
        public const string ErrorCamposVentanaNoIndicadosTabla = "Error, el número de campos que forman la ventana de la tabla no puede ser igual a 0";
        /// <summary>
        /// Error, el número de tipos de patrones no puede ser 0
        /// </summary>
        public const string ErrorTiposDiferentesPatronesNoIndicadosTabla = "Error, el número de tipos de patrones no puede ser 0";
        /// <summary>
        /// Error, debe especificarse el tipo de patrón 0
        /// </summary>
        public const string ErrorTipoPatron0NoIndicadoTabla = "Error, debe especificarse el tipo de patrón 0";

        #endregion

        #region ErrorStringBuscarDuplicados

        #region ErrorBuscarDuplicados

        /// <summary>
        /// Error, la longitud del registro de entrada y del formato no coinciden
        /// </summary>
        public const string ErrorLongitudRegistroYFormatoNoCoinciden = "Error, la longitud del registro de entrada y del formato no coinciden";

        #endregion

        #region ErrorBuscarDuplicadosTabla
        /// <summary>
        /// Error, la longitud del registro de entrada del maestro y del formato no coinciden
        /// </summary>
        public const string ErrorLongitudRegistroYFormatoNoCoincidenMaestro = "Error, la longitud del registro de entrada del maestro y del formato no coinciden";
        /// <summary>
        /// Error, la longitud del registro de entrada de la tabla y del formato no coinciden
        /// </summary>
        public const string ErrorLongitudRegistroYFormatoNoCoincidenTabla = "Error, la longitud del registro de entrada de la tabla y del formato no coinciden";
        /// <summary>
        /// Error al incluir una ventana de la tabla en el listado de ventanas
        /// </summary>
        public const string ErrorIncluirVentanaListadoTabla = "Error al incluir una ventana de la tabla en el listado de ventanas";
        #endregion

        #region ErrorSimilitudRegistro
        /// <summary>
        /// Error, El numero de comparaciones indicadas para este patron no coindice con el numero de tipos de comparaciones a realizar para dicho patron
        /// </summary>
        public const string ErrorComparacionesYMetodosNoCoincidenPatron = "Error, El numero de comparaciones indicadas para este patron no coindice con el numero de tipos de comparaciones a realizar para dicho patron";
        /// <summary>
        /// Error, El numero de comparaciones indicadas para este patron no coindice con el numero de resultados de comparaciones a realizar para dicho patron
        /// </summary>
        public const string ErrorComparacionesYResultadosNoCoincidenPatron = "Error, El numero de comparaciones indicadas para este patron no coindice con el numero de resultados de comparaciones a realizar para dicho patron";
        /// <summary>
        /// Error, la función de comparación especificada en el patrón no está definida
        /// </summary>
        public const string ErrorFuncionNoDefinida = "Error, la función de comparación especificada en el patrón no está definida";
        /// <summary>
        /// Error, el método lógico de comparación indicado no es válido
        /// </summary>
        public const string ErrorMetodoNoValido = "Error, el método lógico de comparación indicado no es válido";
        /// <summary>
        /// Error al ejecutar el método
        /// </summary>
        public const string ErrorEjecutarMetodo = "Error al ejecutar el método ";
        /// <summary>
        /// Error, el método de comparación indicado no es válido
        /// </summary>
        public const string ErrorEjecutarMetodoNoValido = "Error, el método de comparación indicado no es valido";
        #endregion

        #endregion

        #region ErrorStringSeleccionarDuplicados

        /// <summary>
        /// Error, el numero de salidas no coinciden con el numero de tipos de selección de duplicados
        /// </summary>
        public const string ErrorNumeroSalidasYSeleccionNoCoinciden = "Error, el numero de salidas no coinciden con el numero de tipos de selección de duplicados";
        /// <summary>
        /// Error, la longitud del registro de entrada y del formato no coinciden
        /// </summary>
        public const string ErrorLongitudRegistroYFormatoNoCoincidenSeleccionDuplicados = "Error, la longitud del registro de entrada y del formato no coinciden";
        /// <summary>
        /// Error, el tipo de selección indicado no se encuentra
        /// </summary>
        public const string ErrorTipoSeleccionNoValido = "Error, el tipo de selección indicado no se encuentra";
        #endregion

        #region ErrorStringEstandarizarDuplicados
        /// <summary>
        /// Error, el numero de funciones no coincide con el numero de campos al que aplicar dichas funciones
        /// </summary>
        public const string ErrorNumeroFuncionesYCamposAnalizarNoCoinciden = "Error, el numero de funciones no coincide con el numero de campos al que aplicar dichas funciones";
        /// <summary>
        /// Error, el numero de funciones no coincide con el numero de grupos de campos que estandarizar
        /// </summary>
        public const string ErrorNumeroFuncionesYGruposCamposEstandarizarNoCoinciden = "Error, el numero de funciones no coincide con el numero de grupos de campos que estandarizar";
        /// <summary>
        /// Error, el numero de funciones no coincide con el numero de grupos de campos que usar para estandarizar
        /// </summary>
        public const string ErrorNumeroFuncionesYGruposCamposFuenteEstandarizacionNoCoinciden = "Error, el numero de funciones no coincide con el numero de grupos de campos que usar para estandarizar";
        /// <summary>
        /// Error, el numero de funciones no coincide con el numero de parametros necesarios
        /// </summary>
        public const string ErrorNumeroFuncionesYGruposParametrosNoCoinciden = "Error, el numero de funciones no coincide con el numero de parametros necesarios";
        /// <summary>
        /// Error, la longitud del registro de entrada y del formato no coinciden
        /// </summary>
        public const string ErrorLongitudRegistroYFormatoNoCoincidenEstandarizarDuplicados = "Error, la longitud del registro de entrada y del formato no coinciden";
        /// <summary>
        /// Error, el numero de campos a estandarizar no coincide con el numero de campos fuentes para estandarizar
        /// </summary>
        public const string ErrorNumeroCamposDestinoYFuentesEstandarizarNoCoinciden = "Error, el numero de campos a estandarizar no coincide con el numero de campos fuentes para estandarizar";
        /// <summary>
        /// Error de conversion al obtener la posicion del registro a seleccionar
        /// </summary>
        public const string ErrorConversionPosicionRegistroSeleccionar = "Error de conversion al obtener la posicion del registro a seleccionar";
        /// <summary>
        /// Error, la función de selección indicada no se encuentra
        /// </summary>
        public const string ErrorFuncionSeleccionNoValida = "Error, la función de selección indicada no se encuentra";

        #endregion

        #region MensajesError
        /// <summary>
        /// Error al buscar los duplicados; 
        /// </summary>
        public const string ErrorBuscarDuplicados = "Error al buscar los duplicados; ";
        /// <summary>
        /// Error al buscar los duplicados usando una tabla de datos; 
        /// </summary>
        public const string ErrorBuscarDuplicadosTabla = "Error al buscar los duplicados usando una tabla de datos; ";
        /// <summary>
        /// Error al seleccionar duplicados; 
        /// </summary>
        public const string ErrorSeleccionarDuplicados = "Error al seleccionar duplicados; ";
        /// <summary>
        /// Error al estandarizar duplicados; 
        /// </summary>
        public const string ErrorEstandarizarDuplicados = "Error al estandarizar duplicados; ";
        #endregion

        #region CodigosError

        /// <summary>
        /// Número de código de error de función BuscarDuplicados
        /// </summary>
        public const int CodigoErrorBuscarDuplicados = 21000;
        /// <summary>
        /// Número de código de error de función BuscarDuplicadosTabla
        /// </summary>
        public const int CodigoErrorBuscarDuplicadosTabla = 24000;
        /// <summary>
        /// Número de código de error de función SeleccionarDuplicados
        /// </summary>
        public const int CodigoErrorSeleccionarDuplicados = 22000;
        /// <summary>
        /// Número de código de error de función EstandarizarDuplicados
        /// </summary>
        public const int CodigoErrorEstandarizarDuplicados = 23000;

        #region ErrorBuscarDuplicados

        /// <summary>
        /// Número de código de error de función BuscarDuplicados, error NumeroFuncionesComparacionYRutinasNoCoinciden
        /// </summary>
        public const int CodigoErrorNumeroFuncionesComparacionYRutinasNoCoinciden = CodigoErrorBuscarDuplicados + 1;
        /// <summary>
        /// Número de código de error de función BuscarDuplicados, error NumeroFuncionesComparacionYResultadoInvertidoNoCoinciden
        /// </summary>
        public const int CodigoErrorNumeroFuncionesComparacionYResultadoInvertidoNoCoinciden = CodigoErrorBuscarDuplicados + 2;
        /// <summary>
        /// Número de código de error de función BuscarDuplicados, error NumeroFuncionesComparacionYCamposOrigenNoCoinciden
        /// </summary>
        public const int CodigoNumeroFuncionesComparacionYCamposOrigenNoCoinciden = CodigoErrorBuscarDuplicados + 3;
        /// <summary>
        /// Número de código de error de función BuscarDuplicados, error NumeroFuncionesComparacionYCamposDestinoNoCoinciden
        /// </summary>
        public const int CodigoErrorNumeroFuncionesComparacionYCamposDestinoNoCoinciden = CodigoErrorBuscarDuplicados + 4;
        /// <summary>
        /// Número de código de error de función BuscarDuplicados, error NumeroFuncionesComparacionYParametrosNoCoinciden
        /// </summary>
        public const int CodigoErrorNumeroFuncionesComparacionYParametrosNoCoinciden = CodigoErrorBuscarDuplicados + 5;
        /// <summary>
        /// Número de código de error de función BuscarDuplicados, error NumeroPatronesYTiposNoCoinciden
        /// </summary>
        public const int CodigoErrorNumeroPatronesYTiposNoCoinciden = CodigoErrorBuscarDuplicados + 6;
        /// <summary>
        /// Número de código de error de función BuscarDuplicados, error NumeroPatronesYFuncionesNoCoinciden
        /// </summary>
        public const int CodigoErrorNumeroPatronesYFuncionesNoCoinciden = CodigoErrorBuscarDuplicados + 7;
        /// <summary>
        /// Número de código de error de función BuscarDuplicados, error NumeroPatronesYMetodosNoCoinciden
        /// </summary>
        public const int CodigoErrorNumeroPatronesYMetodosNoCoinciden = CodigoErrorBuscarDuplicados + 8;
        /// <summary>
        /// Número de código de error de función BuscarDuplicados, error NumeroPatronesYResultadosNoCoinciden
        /// </summary>
        public const int CodigoErrorNumeroPatronesYResultadosNoCoinciden = CodigoErrorBuscarDuplicados + 9;
        /// <summary>
        /// Número de código de error de función BuscarDuplicados, error CamposVentanaNoIndicados
        /// </summary>
        public const int CodigoErrorCamposVentanaNoIndicados = CodigoErrorBuscarDuplicados + 10;
        /// <summary>
        /// Número de código de error de función BuscarDuplicados, error TiposDiferentesPatronesNoIndicados
        /// </summary>
        public const int CodigoErrorTiposDiferentesPatronesNoIndicados = CodigoErrorBuscarDuplicados + 11;
        /// <summary>
        /// Número de código de error de función BuscarDuplicados, error TipoPatron0NoIndicado
        /// </summary>
        public const int CodigoErrorTipoPatron0NoIndicado = CodigoErrorBuscarDuplicados + 12;

        #endregion

        #region ErrorBuscarDuplicadosTabla

        /// <summary>
        /// Número de código de error de función BuscarDuplicadosTabla, error NumeroFuncionesComparacionYRutinasNoCoincidenTabla
        /// </summary>
        public const int CodigoErrorNumeroFuncionesComparacionYRutinasNoCoincidenTabla = CodigoErrorBuscarDuplicadosTabla + 1;
        /// <summary>
        /// Número de código de error de función BuscarDuplicadosTabla, error NumeroFuncionesComparacionYResultadoInvertidoNoCoincidenTabla
        /// </summary>
        public const int CodigoErrorNumeroFuncionesComparacionYResultadoInvertidoNoCoincidenTabla = CodigoErrorBuscarDuplicadosTabla + 2;
        /// <summary>
        /// Número de código de error de función BuscarDuplicadosTabla, error NumeroFuncionesComparacionYCamposOrigenNoCoincidenTabla
        /// </summary>
        public const int CodigoNumeroFuncionesComparacionYCamposOrigenNoCoincidenTabla = CodigoErrorBuscarDuplicadosTabla + 3;
        /// <summary>
        /// Número de código de error de función BuscarDuplicadosTabla, error NumeroFuncionesComparacionYCamposDestinoNoCoincidenTabla
        /// </summary>
        public const int CodigoErrorNumeroFuncionesComparacionYCamposDestinoNoCoincidenTabla = CodigoErrorBuscarDuplicadosTabla + 4;
        /// <summary>
        /// Número de código de error de función BuscarDuplicadosTabla, error NumeroFuncionesComparacionYParametrosNoCoincidenTabla
        /// </summary>
        public const int CodigoErrorNumeroFuncionesComparacionYParametrosNoCoincidenTabla = CodigoErrorBuscarDuplicadosTabla + 5;
        /// <summary>
        /// Número de código de error de función BuscarDuplicadosTabla, error NumeroPatronesYTiposNoCoincidenTabla
        /// </summary>
        public const int CodigoErrorNumeroPatronesYTiposNoCoincidenTabla = CodigoErrorBuscarDuplicadosTabla + 6;
        /// <summary>
        /// Número de código de error de función BuscarDuplicadosTabla, error NumeroPatronesYFuncionesNoCoincidenTabla
        /// </summary>
        public const int CodigoErrorNumeroPatronesYFuncionesNoCoincidenTabla = CodigoErrorBuscarDuplicadosTabla + 7;
        /// <summary>
        /// Número de código de error de función BuscarDuplicadosTabla, error NumeroPatronesYMetodosNoCoincidenTabla
        /// </summary>
        public const int CodigoErrorNumeroPatronesYMetodosNoCoincidenTabla = CodigoErrorBuscarDuplicadosTabla + 8;
        /// <summary>
        /// Número de código de error de función BuscarDuplicadosTabla, error NumeroPatronesYResultadosNoCoincidenTabla
        /// </summary>
        public const int CodigoErrorNumeroPatronesYResultadosNoCoincidenTabla = CodigoErrorBuscarDuplicadosTabla + 9;
        /// <summary>
        /// Número de código de error de función BuscarDuplicadosTabla, error CamposVentanaNoIndicadosMaestro
        /// </summary>
        public const int CodigoErrorCamposVentanaNoIndicadosMaestro = CodigoErrorBuscarDuplicadosTabla + 10;
        /// <summary>
        /// Número de código de error de función BuscarDuplicadosTabla, error CamposVentanaNoIndicadosTabla
        /// </summary>
        public const int CodigoErrorCamposVentanaNoIndicadosTabla = CodigoErrorBuscarDuplicadosTabla + 11;
        /// <summary>
        /// Número de código de error de función BuscarDuplicadosTabla, error TiposDiferentesPatronesNoIndicadosTabla
        /// </summary>
        public const int CodigoErrorTiposDiferentesPatronesNoIndicadosTabla = CodigoErrorBuscarDuplicadosTabla + 12;
        /// <summary>
        /// Número de código de error de función BuscarDuplicadosTabla, error TipoPatron0NoIndicadoTabla
        /// </summary>
        public const int CodigoErrorTipoPatron0NoIndicadoTabla = CodigoErrorBuscarDuplicadosTabla + 13;

        #endregion

        #region ErrorStringBuscarDuplicados

        #region ErrorBuscarDuplicados

        /// <summary>
        /// Número de código de error de función BuscarDuplicados, error LongitudRegistroYFormatoNoCoinciden
        /// </summary>
        public const int CodigoErrorLongitudRegistroYFormatoNoCoinciden = CodigoErrorBuscarDuplicados + 14;

        #endregion

        #region ErrorBuscarDuplicadosTabla
        /// <summary>
        /// Número de código de error de función BuscarDuplicadosTabla, error LongitudRegistroYFormatoNoCoincidenMaestro
        /// </summary>
        public const int CodigoErrorLongitudRegistroYFormatoNoCoincidenMaestro = CodigoErrorBuscarDuplicadosTabla + 14;
        /// <summary>
        /// Número de código de error de función BuscarDuplicadosTabla, error LongitudRegistroYFormatoNoCoincidenTabla
        /// </summary>
        public const int CodigoErrorLongitudRegistroYFormatoNoCoincidenTabla = CodigoErrorBuscarDuplicadosTabla + 15;
        /// <summary>
        /// Número de código de error de función BuscarDuplicadosTabla, error IncluirVentanaListadoTabla
        /// </summary>
        public const int CodigoErrorIncluirVentanaListadoTabla = CodigoErrorBuscarDuplicadosTabla + 16;

        #endregion

        #region ErrorSimilitudRegistro
        /// <summary>
        /// Número de código de error de función SimilitudRegistro, error ComparacionesYMetodosNoCoincidenPatron
        /// </summary>
        public const int CodigoErrorComparacionesYMetodosNoCoincidenPatron = CodigoErrorBuscarDuplicados + 15;
        /// <summary>
        /// Número de código de error de función SimilitudRegistro, error ComparacionesYResultadosNoCoincidenPatron
        /// </summary>
        public const int CodigoErrorComparacionesYResultadosNoCoincidenPatron = CodigoErrorBuscarDuplicados + 15;
        /// <summary>
        /// Número de código de error de función SimilitudRegistro, error FuncionNoDefinida
        /// </summary>
        public const int CodigoErrorFuncionNoDefinida = CodigoErrorBuscarDuplicados + 16;
        /// <summary>
        /// Número de código de error de función SimilitudRegistro, error MetodoNoValido
        /// </summary>
        public const int CodigoErrorMetodoNoValido = CodigoErrorBuscarDuplicados + 17;
        /// <summary>
        /// Número de código de error de función SimilitudRegistro, error EjecutarMetodo
        /// </summary>
        public const int CodigoErrorEjecutarMetodo = CodigoErrorBuscarDuplicados + 18;
        /// <summary>
        /// Número de código de error de función SimilitudRegistro, error EjecutarMetodoNoValido
        /// </summary>
        public const int CodigoErrorEjecutarMetodoNoValido = CodigoErrorBuscarDuplicados + 19;
        #endregion

        #endregion

        #region ErrorStringSeleccionarDuplicados

        /// <summary>
        /// Número de código de error de función SeleccionarDuplicados, error NumeroSalidasYSeleccionNoCoinciden
        /// </summary>
        public const int CodigoErrorNumeroSalidasYSeleccionNoCoinciden = CodigoErrorSeleccionarDuplicados + 1;
        /// <summary>
        /// Número de código de error de función SeleccionarDuplicados, error LongitudRegistroYFormatoNoCoincidenSeleccionDuplicados
        /// </summary>
        public const int CodigoErrorLongitudRegistroYFormatoNoCoincidenSeleccionDuplicados = CodigoErrorSeleccionarDuplicados + 2;
        /// <summary>
        /// Número de código de error de función SeleccionarDuplicados, error TipoSeleccionNoValido
        /// </summary>
        public const int CodigoErrorTipoSeleccionNoValido = CodigoErrorSeleccionarDuplicados + 3;
        #endregion

        #region ErrorStringEstandarizarDuplicados
        /// <summary>
        /// Número de código de error de función EstandarizarDuplicados, error NumeroFuncionesYCamposAnalizarNoCoinciden
        /// </summary>
        public const int CodigoErrorNumeroFuncionesYCamposAnalizarNoCoinciden = CodigoErrorEstandarizarDuplicados + 1;
        /// <summary>
        /// Número de código de error de función EstandarizarDuplicados, error NumeroFuncionesYGruposCamposEstandarizarNoCoinciden
        /// </summary>
        public const int CodigoErrorNumeroFuncionesYGruposCamposEstandarizarNoCoinciden = CodigoErrorEstandarizarDuplicados + 2;
        /// <summary>
        /// Número de código de error de función EstandarizarDuplicados, error NumeroFuncionesYGruposCamposFuenteEstandarizacionNoCoinciden
        /// </summary>
        public const int CodigoErrorNumeroFuncionesYGruposCamposFuenteEstandarizacionNoCoinciden = CodigoErrorEstandarizarDuplicados + 3;
        /// <summary>
        /// Número de código de error de función EstandarizarDuplicados, error NumeroFuncionesYGruposParametrosNoCoinciden
        /// </summary>
        public const int CodigoErrorNumeroFuncionesYGruposParametrosNoCoinciden = CodigoErrorEstandarizarDuplicados + 4;
        /// <summary>
        /// Número de código de error de función EstandarizarDuplicados, error LongitudRegistroYFormatoNoCoincidenEstandarizarDuplicados
        /// </summary>
        public const int CodigoErrorLongitudRegistroYFormatoNoCoincidenEstandarizarDuplicados = CodigoErrorEstandarizarDuplicados + 5;
        /// <summary>
        /// Número de código de error de función EstandarizarDuplicados, error NumeroCamposDestinoYFuentesEstandarizarNoCoinciden
        /// </summary>
        public const int CodigoErrorNumeroCamposDestinoYFuentesEstandarizarNoCoinciden = CodigoErrorEstandarizarDuplicados + 6;
        /// <summary>
        /// Número de código de error de función EstandarizarDuplicados, error ConversionPosicionRegistroSeleccionar
        /// </summary>
        public const int CodigoErrorConversionPosicionRegistroSeleccionar = CodigoErrorEstandarizarDuplicados + 7;
        /// <summary>
        /// Número de código de error de función EstandarizarDuplicados, error FuncionSeleccionNoValida
        /// </summary>
        public const int CodigoErrorFuncionSeleccionNoValida = CodigoErrorEstandarizarDuplicados + 8;
        #endregion

        #endregion
    }
}
