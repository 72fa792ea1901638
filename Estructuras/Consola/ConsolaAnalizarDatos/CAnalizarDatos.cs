/*
 * Collects the string constants that tie the analysis configuration together: the keys under which
 * PAnalizarDatos keeps each setting in its property store, the element names of the XML parameters
 * file, and the absolute paths built from those names that PAnalizarDatos.leer passes to LeerXml.
 * The paths are compile-time concatenations of the node names, so renaming a node constant changes
 * every path built on it.
 */
namespace Estructuras.Consola.ConsolaAnalizarDatos
{
    public static class CAnalizarDatos
    {
        // campos propiedades
        public const string Entrada = "Entrada";
        public const string Salida = "Salida";
        public const string EstructuraEntrada = "EstructuraEntrada";
        public const string EstructuraSalida = "EstructuraSalida";
        public const string SalidaPalabrasNoEncontradas = "SalidaPalabrasNoEncontradas";
        public const string SalidaPatronesNoEncontrados = "SalidaPatronesNoEncontrados";
        public const string DiccionarioAliasCampos = "DiccionarioAliasCampos";
        public const string ListaCamposAnalizar = "ListaCamposAnalizar";
        public const string ListaSeparadores = "ListaSeparadores";
        /// <summary>
        /// This key backs the ListaCaracteresEspeciales property even though the two names differ.
        /// </summary>
        public const string ListaEspeciales = "ListaEspeciales";
        public const string ListaDatosEliminar = "ListaDatosEliminar";
        public const string DiccionarioDatosModificar = "DiccionarioDatosModificar";
        public const string DefinicionDatos = "DefinicionDatos";
        public const string DefinicionRegistros = "DefinicionRegistros";
        // campos fichero
        public const string NodoRaiz = "AnalizarDatos";
        public const string NodoEntrada = "entrada";
        public const string NodoSalida = "salida";
        public const string NodoEstructuraEntrada = "estructura_entrada";
        public const string NodoEstructuraSalida = "estructura_salida";
        public const string NodoConfiguracion = "configuracion";
        public const string NodoSalidaPalabrasNoEncontradas = "salida_palabras";
        public const string NodoSalidaPatronesNoEncontrados = "salida_patrones";
        public const string NodoListaAlias = "lista_alias";
        /// <summary>
        /// Child element of lista_alias; each alias entry is read through its nombre and campo
        /// children.
        /// </summary>
        public const string NodoListaAliasAlias = "alias";
        public const string NodoListaAliasAliasNombre = "nombre";
        public const string NodoListaAliasAliasCampo = "campo";
        public const string NodoCamposAnalizar = "campos_analizar";
        /// <summary>
        /// Shares the text campo with NodoListaAliasAliasCampo; the two are told apart only by the
        /// parent path they are read under.
        /// </summary>
        public const string NodoCamposAnalizarCampo = "campo";
        public const string NodoSeparadores = "separadores";
        public const string NodoSeparadoresSeparador = "separador";
        public const string NodoCaracteresEspeciales = "caracteres_especiales";
        public const string NodoCaracteresEspecialesCaracter = "caracter";
        public const string NodoListaEliminar = "eliminar";
        public const string NodoListaEliminarValor = "valor";
        public const string NodoListaModificar = "modificar";
        /// <summary>
        /// Each modificacion entry pairs an original value with its nuevo replacement.
        /// </summary>
        public const string NodoListaModificarModificacion = "modificacion";
        public const string NodoListaModificarModificacionOriginal = "original";
        public const string NodoListaModificarModificacionNuevo = "nuevo";
        public const string NodoDefinicionDatos = "definicion_datos";
        public const string NodoDefinicionRegistros = "definicion_registros";
        // rutas del fichero de parámetros
        public const string RutaNodoRaiz = "/"+NodoRaiz;
        /// <summary>
        /// entrada, salida and both structure paths sit directly under the root.
        /// </summary>
        public const string RutaEntrada = RutaNodoRaiz+"/"+NodoEntrada;
        public const string RutaSalida = RutaNodoRaiz + "/" + NodoSalida;
        public const string RutaEstructuraEntrada = RutaNodoRaiz + "/" + NodoEstructuraEntrada;
        public const string RutaEstructuraSalida = RutaNodoRaiz + "/" + NodoEstructuraSalida;        
        /// <summary>
        /// Every path from here on goes through the configuracion node.
        /// </summary>
        public const string RutaSalidaPalabras = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoSalidaPalabrasNoEncontradas;
        public const string RutaSalidaPatrones = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoSalidaPatronesNoEncontrados;
        public const string RutaListaAlias = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoListaAlias;
        public const string RutaCamposAnalizar = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoCamposAnalizar;
        public const string RutaSeparadores = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoSeparadores;
        public const string RutaCaracteresEspeciales = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoCaracteresEspeciales;
        public const string RutaListaEliminar = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoListaEliminar;
        public const string RutaListaModificar = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoListaModificar;
        /// <summary>
        /// These two paths yield the file names that Main passes to PDefinicionDatos.leer and
        /// PDefinicionRegistro.leer.
        /// </summary>
        public const string RutaDefinicionDatos =  RutaNodoRaiz + "/" + NodoConfiguracion + "/"+NodoDefinicionDatos;
        public const string RutaDefinicionRegistros = RutaNodoRaiz + "/" + NodoConfiguracion + "/"+NodoDefinicionRegistros;
    }
}
