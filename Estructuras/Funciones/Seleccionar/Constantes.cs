/*
 * Holds the error messages and their paired numeric codes that the record selection routine raises
 * through Comunes.Excepcion; three describe mismatched input and one is a generic failure prefix.
 */
using System;

namespace Estructuras.Funciones.Seleccionar
{
    public class Constantes
    {
        public const String ErrorNumeroSeleccionesYOrdenNoCoinciden = "Error, el número de sentencias de selección no coinciden con el número de sentencias de ordenación";
        public const String ErrorNumeroSeleccionesYSalidasNoCoinciden = "Error, el número de ficheros de salidas no coinciden con el número de sentencias de selección";
        public const String ErrorLongitudRegistroYFormatoNoCoinciden = "Error, la longitud del registro de entrada y del formato no coinciden";
        /// <summary>
        /// Ends with a separator because the caught exception's message is appended directly after
        /// it.
        /// </summary>
        public const String ErrorSeleccionarDatos = "Error al seleccionar los datos; ";

        public const int CodigoErrorSeleccionarDatos = 25000;
        public const int CodigoErrorNumeroSeleccionesYOrdenNoCoinciden = 25001;
        public const int CodigoErrorNumeroSeleccionesYSalidasNoCoinciden = 25002;
        public const int CodigoErrorLongitudRegistroYFormatoNoCoinciden = 25003;
    }
}
