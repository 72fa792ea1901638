namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    /// <summary>
    /// Names and paths for the AnalizarDatos settings file. Input and output paths sit under the
    /// root, while every analysis option sits under "configuracion". For example, RutaListaAlias is
    /// "/AnalizarDatos/configuracion/lista_alias". Several child element names are reused across
    /// different parents. "campo" appears both under "alias" and under "campos_analizar", and
    /// "valor" appears under "eliminar". These children must therefore be searched relative to
    /// their parent node, not from the root. The output for words and patterns not found uses the
    /// element names "salida_palabras" and "salida_patrones", which differ from the constant names.
    /// The "original" and "nuevo" children of each "modificacion" form one replacement pair, which
    /// is stored under DiccionarioDatosModificar.
    /// </summary>
    public static class CAnalizarDatos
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
        /// The salida palabras no encontradas
        /// </summary>
        public const string SalidaPalabrasNoEncontradas = "SalidaPalabrasNoEncontradas";
        /// <summary>
        /// The salida patrones no encontrados
        /// </summary>
        public const string SalidaPatronesNoEncontrados = "SalidaPatronesNoEncontrados";
        /// <summary>
        /// The diccionario alias campos
        /// </summary>
        public const string DiccionarioAliasCampos = "DiccionarioAliasCampos";
        /// <summary>
        /// The lista campos analizar
        /// </summary>
        public const string ListaCamposAnalizar = "ListaCamposAnalizar";
        /// <summary>
        /// The lista separadores
        /// </summary>
        public const string ListaSeparadores = "ListaSeparadores";
        /// <summary>
        /// The lista especiales
        /// </summary>
        public const string ListaEspeciales = "ListaEspeciales";
        /// <summary>
        /// The lista datos eliminar
        /// </summary>
        public const string ListaDatosEliminar = "ListaDatosEliminar";
        /// <summary>
        /// The diccionario datos modificar
        /// </summary>
        public const string DiccionarioDatosModificar = "DiccionarioDatosModificar";
        /// <summary>
        /// The definicion datos
        /// </summary>
        public const string DefinicionDatos = "DefinicionDatos";
        /// <summary>
        /// The definicion registros
        /// </summary>
        public const string DefinicionRegistros = "DefinicionRegistros";

        /// <summary>
        /// Raiz del fichero de configuracion
        /// </summary>
        public const string NodoRaiz = "AnalizarDatos";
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
        /// The nodo salida palabras no encontradas
        /// </summary>
        public const string NodoSalidaPalabrasNoEncontradas = "salida_palabras";
        /// <summary>
        /// The nodo salida patrones no encontrados
        /// </summary>
        public const string NodoSalidaPatronesNoEncontrados = "salida_patrones";
        /// <summary>
        /// The nodo lista alias
        /// </summary>
        public const string NodoListaAlias = "lista_alias";
        /// <summary>
        /// The nodo lista alias alias
        /// </summary>
        public const string NodoListaAliasAlias = "alias";
        /// <summary>
        /// The nodo lista alias alias nombre
        /// </summary>
        public const string NodoListaAliasAliasNombre = "nombre";
        /// <summary>
        /// The nodo lista alias alias campo
        /// </summary>
        public const string NodoListaAliasAliasCampo = "campo";
        /// <summary>
        /// The nodo campos analizar
        /// </summary>
        public const string NodoCamposAnalizar = "campos_analizar";
        /// <summary>
        /// The nodo campos analizar campo
        /// </summary>
        public const string NodoCamposAnalizarCampo = "campo";
        /// <summary>
        /// The nodo separadores
        /// </summary>
        public const string NodoSeparadores = "separadores";
        /// <summary>
        /// The nodo separadores separador
        /// </summary>
        public const string NodoSeparadoresSeparador = "separador";
        /// <summary>
        /// The nodo caracteres especiales
        /// </summary>
        public const string NodoCaracteresEspeciales = "caracteres_especiales";
        /// <summary>
        /// The nodo caracteres especiales caracter
        /// </summary>
        public const string NodoCaracteresEspecialesCaracter = "caracter";
        /// <summary>
        /// The nodo lista eliminar
        /// </summary>
        public const string NodoListaEliminar = "eliminar";
        /// <summary>
        /// The nodo lista eliminar valor
        /// </summary>
        public const string NodoListaEliminarValor = "valor";
        /// <summary>
        /// The nodo lista modificar
        /// </summary>
        public const string NodoListaModificar = "modificar";
        /// <summary>
        /// The nodo lista modificar modificacion
        /// </summary>
        public const string NodoListaModificarModificacion = "modificacion";
        /// <summary>
        /// The nodo lista modificar modificacion original
        /// </summary>
        public const string NodoListaModificarModificacionOriginal = "original";
        /// <summary>
        /// The nodo lista modificar modificacion nuevo
        /// </summary>
        public const string NodoListaModificarModificacionNuevo = "nuevo";
        /// <summary>
        /// The nodo definicion datos
        /// </summary>
        public const string NodoDefinicionDatos = "definicion_datos";
        /// <summary>
        /// The nodo definicion registros
        /// </summary>
        public const string NodoDefinicionRegistros = "definicion_registros";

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
        /// The ruta salida palabras
        /// </summary>
        public const string RutaSalidaPalabras = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoSalidaPalabrasNoEncontradas;
        /// <summary>
        /// The ruta salida patrones
        /// </summary>
        public const string RutaSalidaPatrones = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoSalidaPatronesNoEncontrados;
        /// <summary>
        /// The ruta lista alias
        /// </summary>
        public const string RutaListaAlias = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoListaAlias;
        /// <summary>
        /// The ruta campos analizar
        /// </summary>
        public const string RutaCamposAnalizar = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoCamposAnalizar;
        /// <summary>
        /// The ruta separadores
        /// </summary>
        public const string RutaSeparadores = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoSeparadores;
        /// <summary>
        /// The ruta caracteres especiales
        /// </summary>
        public const string RutaCaracteresEspeciales = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoCaracteresEspeciales;
        /// <summary>
        /// The ruta lista eliminar
        /// </summary>
        public const string RutaListaEliminar = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoListaEliminar;
        /// <summary>
        /// The ruta lista modificar
        /// </summary>
        public const string RutaListaModificar = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoListaModificar;
        /// <summary>
        /// The ruta definicion datos
        /// </summary>
        public const string RutaDefinicionDatos = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoDefinicionDatos;
        /// <summary>
        /// The ruta definicion registros
        /// </summary>
        public const string RutaDefinicionRegistros = @"/" + NodoRaiz + @"/" + NodoConfiguracion + @"/" + NodoDefinicionRegistros;

    }
}
