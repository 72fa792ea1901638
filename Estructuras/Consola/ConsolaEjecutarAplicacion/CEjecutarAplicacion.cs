/*
 * Holds the string constants shared by the configuration reader: the property keys for the two
 * settings, and the XML element names and paths that locate them in the file.
 */
using System;

namespace Estructuras.Consola.ConsolaEjecutarAplicacion
{
    public static class CEjecutarAplicacion
    {
        public const String Aplicacion = "Aplicacion";
        public const String Parametros = "Parametros";

        public const String NodoRaiz = "EjecutarAplicacion";
        public const String NodoAplicacion = "aplicacion";
        public const String NodoParametros = "parametros";

        /// <summary>
        /// Paths are composed at compile time, so RutaAplicacion is
        /// "/EjecutarAplicacion/aplicacion" and RutaParametros is "/EjecutarAplicacion/parametros".
        /// </summary>
        public const String RutaNodoRaiz = "/" + CEjecutarAplicacion.NodoRaiz;
        public const String RutaAplicacion = CEjecutarAplicacion.RutaNodoRaiz + "/" + CEjecutarAplicacion.NodoAplicacion;
        public const String RutaParametros = CEjecutarAplicacion.RutaNodoRaiz + "/" + CEjecutarAplicacion.NodoParametros;
    }
}
