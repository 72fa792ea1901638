using System;
using System.IO;

namespace Estructuras.Comunes
{
    /// <summary>
    /// Clase para la obtención de elementos comunes en las clases de comparación. Los elementos son el nodo de estructura, la entrada y la salida de datos.
    /// </summary>
    public class ObtenerElementos
    {

        /// <summary>
        /// These names are kept so that the close methods know whether the console was used.
        /// ObtenerOrigenDatos and ObtenerDestinoDatos must run on the same instance before the
        /// matching close method.
        /// </summary>
        public string nombreFicheroEntrada = string.Empty;
        public string nombreFicheroSalida = string.Empty;

        /// <summary>
        /// método constructor de la clase
        /// </summary>
        public ObtenerElementos()
        {
        }

        /// <summary>
        /// Método que obtiene el flujo de entrada de datos de la entrada indicada 
        /// </summary>
        /// <param name="nombreFicheroEntrada">Ruta que indica la entrada de datos</param>
        /// <returns>Flujo que permite el acceso a la entrada de datos indicada</returns>
        public TextReader ObtenerOrigenDatos(string nombreFicheroEntrada)
        {
            this.nombreFicheroEntrada = nombreFicheroEntrada;
            // Only the empty string is rejected here, with 10014. Null passes on and fails inside
            // Comunes.ObtenerEntrada with code 1.
            if (string.Empty.Equals(this.nombreFicheroEntrada)) throw new Excepcion("Error, debe especificar un valor para indicar la entrada de datos", Constantes.CODIGO_ERROR_VALOR_ENTRADA_DATOS_NO_INDICADO);
            try
            {
                return Comunes.ObtenerEntrada(this.nombreFicheroEntrada);
            }
            catch (Excepcion ex)
            {
                // Errors raised by Comunes keep their own code. Other errors become 10015,
                // carrying only the message and not the inner exception.
                throw ex;
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al obtener la entrada de datos: " + ex.Message, Constantes.CODIGO_ERROR_OBTENER_ENTRADA_DATOS);
            }

        }

        /// <summary>
        /// Método que obtiene el flujo de salida de datos del destino de datos indicado 
        /// </summary>
        /// <param name="nombreFicheroSalida">Ruta que indica el destino de datos</param>
        /// <returns>Flujo que permite el acceso al destino de datos indicado</returns>
        public TextWriter ObtenerDestinoDatos(string nombreFicheroSalida)
        {
            this.nombreFicheroSalida = nombreFicheroSalida;
            // The same rules as for the input apply: empty gives 10016 and other failures give
            // 10017.
            if (string.Empty.Equals(this.nombreFicheroSalida)) throw new Excepcion("Error, debe especificar un valor para indicar la salida de datos", Constantes.CODIGO_ERROR_VALOR_SALIDA_DATOS_NO_INDICADO);
            try
            {
                return Comunes.ObtenerSalida(this.nombreFicheroSalida);
            }
            catch (Excepcion ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al obtener la salida de datos: " + ex.Message, Constantes.CODIGO_ERROR_OBTENER_SALIDA_DATOS);
            }

        }

        /// <summary>
        /// Método que carga la estructura de datos que se indica como parametro
        /// </summary>
        /// <param name="nombreEstructura">Nombre de ruta donde se ubica el fichero de estructuras</param>
        /// <returns>Objeto Estructura con valor cargado desde el fichero XML correspondiente</returns>
        public Estructuras.Estructura.Estructura ObtenerEstructura(string nombreEstructura)
        {
            // Only the empty string is rejected, with 10018. Non-Excepcion failures in the
            // constructor become 10019.
            if (string.Empty.Equals(nombreEstructura)) throw new Excepcion("Error, debe especificar un valor para indicar la estructura de los datos", Constantes.CODIGO_ERROR_VALOR_ESTRUCTURA_DATOS_NO_INDICADO);
            try
            {
                return new Estructuras.Estructura.Estructura(nombreEstructura);
            }
            catch (Excepcion ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al obtener la estructura de los datos: " + ex.Message, Constantes.CODIGO_ERROR_OBTENER_ESTRUCTURA_DATOS);
            }
        }

        /// <summary>
        /// Método que cierra el flujo de lectura de la entrada de datos indicada
        /// </summary>
        /// <param name="entrada">Flujo de datos que permite acceder a la entrada de datos</param>
        public void CerrarOrigenDatos(TextReader entrada)
        {
            try
            {
                // If ObtenerOrigenDatos was never called, the stored name is empty, so the reader
                // is treated as a file and closed.
                Comunes.CerrarEntrada(entrada, nombreFicheroEntrada);
            }
            catch (Excepcion ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al cerrar la fuente de datos: " + ex.Message, Constantes.CODIGO_ERROR_CERRAR_ENTRADA_DATOS);
            }
        }

        /// <summary>
        /// Método que cierra el flujo de lectura del destino de datos indicado
        /// </summary>
        /// <param name="salida">Flujo de datos que permite acceder al destino de datos</param>
        public void CerrarDestinoDatos(TextWriter salida)
        {
            try
            {
                // The name recorded by ObtenerDestinoDatos decides between restoring the console
                // and closing the file.
                Comunes.CerrarSalida(salida, nombreFicheroSalida);
            }
            catch (Excepcion ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al cerrar el destino de datos: " + ex.Message, Constantes.CODIGO_ERROR_CERRAR_SALIDA_DATOS);
            }
        }
    }
}
