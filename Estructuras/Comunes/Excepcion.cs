using System;

namespace Estructuras.Comunes
{
    /// <summary>
    /// Clase de definición de las excepciones que se producirán desde la implementación del framework de comparación
    /// Estas excepciones se definen ampliando las públicas para .Net, incluyendo un número como código.
    /// </summary>
    public class Excepcion : Exception
    {

        // Código de la excepción producida
        private int _codigo = 1;

        /// <summary>
        /// Propiedad de lectura del código de la excepción.
        /// </summary>
        public int Codigo
        {
            // Constructors that take no code leave this at 1. The helpers in this namespace pass
            // codes in the 10001 to 10104 range.
            get { return _codigo; }
        }

        /// <summary>
        /// Método constructor de la clase
        /// </summary>
        /// <param name="mensaje">Mensaje de la excepción desencadenada</param>
        public Excepcion(string mensaje)
            : base(mensaje)
        {
            // Code 1 is the value assumed by callers that do not classify the error.
            _codigo = 1;
        }

        /// <summary>
        /// Método constructor de la clase
        /// </summary>
        /// <param name="mensaje">Mensaje de la excepción desencadenada</param>
        /// <param name="ex">Excepción original desencadenada</param>
        public Excepcion(string mensaje, Exception ex)
            : base(mensaje, ex)
        {
            _codigo = 1;
        }

        /// <summary>
        /// Método constructor de la clase
        /// </summary>
        /// <param name="mensaje">Mensaje de la excepción desencadenada</param>
        /// <param name="ex">Excepción original desencadenada</param>
        /// <param name="codigo">código de la excepción</param>
        public Excepcion(string mensaje, Exception ex, int codigo)
            : base(mensaje, ex)
        {
            // The inner exception is kept, so the original cause and its stack remain available
            // next to the numeric code.
            _codigo = codigo;
        }

        /// <summary>
        /// Método constructor de la clase
        /// </summary>
        /// <param name="mensaje">Mensaje de la excepción desencadenada</param>
        /// <param name="codigo">código de la excepción</param>
        public Excepcion(string mensaje, int codigo)
            : base(mensaje)
        {
            _codigo = codigo;
        }


    }
}
