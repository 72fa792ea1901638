using System;
using System.Text;
using System.IO;

namespace Estructuras.Comunes
{
    /// <summary>
    /// Clase estática con algunos métodos comunes para ser accedidos desde diversas clases con una implementación compartida
    /// </summary>
    public static class Comunes
    {
        /// <summary>
        /// Método que obtiene el origen de datos indicado
        /// </summary>
        /// <param name="entrada">Nombre del origen de datos que puede ser el valor "std" que indica entrada estandar o el nombre y ruta de un fichero</param>
        /// <returns>Flujo abierto para la entrada de datos indicada</returns>
        public static TextReader ObtenerEntrada(string entrada)
        {
            TextReader txtIn = null;
            // Only the exact, case-sensitive text "std" selects the console. Any other value,
            // including "STD", is opened as a file path.
            if ("std".Equals(entrada))
            {
                // Asignar la entrada estándar como entrada
                try
                {
                    // Console.In is shared by the process, so callers should release it through
                    // CerrarEntrada and not close it directly.
                    txtIn = Console.In;
                }
                catch (Exception)
                {
                    // The cause is not kept as an inner exception, and the error carries the
                    // default code 1.
                    throw new Excepcion("Error al asignar la entrada estándar como entrada de datos");
                }
            }
            else
            {
                // Abrir el fichero indicado
                try
                {
                    // Encoding.Default is the system code page on .NET Framework, matching
                    // ObtenerSalida, so files written by the tool read back the same. A byte order
                    // mark is still honoured if present.
                    txtIn = new StreamReader(entrada, Encoding.Default);
                }
                catch (Exception)
                {
                    throw new Excepcion("Error al abrir el fichero indicado como entrada de datos");
                }
            }
            // Devolver el acceso a la entrada 
            return txtIn;
        }

        /// <summary>
        /// Método que obtiene el destino de datos indicado
        /// </summary>
        /// <param name="salida">Nombre del destino de datos que puede ser el valor "std" que indica salida estandar o el nombre y ruta de un fichero</param>
        /// <returns>Flujo abierto hacia el destino de datos indicado</returns>
        public static TextWriter ObtenerSalida(string salida)
        {
            TextWriter txtOut = null;
            if ("std".Equals(salida))
            {
                // Asignar la salida estándar como salida
                try
                {
                    txtOut = Console.Out;
                }
                catch (Exception)
                {
                    throw new Excepcion("Error al asignar la salida estándar como salida de datos");
                }
            }
            else
            {
                // Abrir el fichero indicado
                try
                {
                    // The second argument false overwrites an existing file instead of appending
                    // to it.
                    txtOut = new StreamWriter(salida, false, Encoding.Default);
                }
                catch (Exception)
                {
                    throw new Excepcion("Error al abrir el fichero como salida de datos");
                }
            }
            // Devolver el acceso a la salida 
            return txtOut;
        }

        /// <summary>
        /// Método que cierra el flujo de lectura de datos de la entrada de datos correspondiente
        /// </summary>
        /// <param name="entrada">Flujo de lectura de la entrada de datos</param>
        /// <param name="nombreEntrada">Nombre de la entrada de datos</param>
        public static void CerrarEntrada(TextReader entrada, string nombreEntrada)
        {
            if ("std".Equals(nombreEntrada))
            {
                try
                {
                    // For the console the passed reader is not closed. A new reader over standard
                    // input is installed as Console.In instead.
                    StreamReader standardInput = new StreamReader(Console.OpenStandardInput(), Encoding.Default);
                    Console.SetIn(standardInput);
                }
                catch (Exception) {
                    throw new Excepcion("Error al reasignar la entrada estándar");
                }
            }
            else
            {
                try
                {
                    // A null reader throws here and is reported with code 1.
                    entrada.Close();
                }
                catch (Exception) {
                    throw new Excepcion("Error al cerrar el fichero " + nombreEntrada);
                }
                
            }
        }

        /// <summary>
        /// Método que cierra el flujo de escritura de datos del destino de datos correspondiente
        /// </summary>
        /// <param name="salida">Flujo de escritura del destino de datos</param>
        /// <param name="nombreSalida">Nombre del destino de datos</param>
        public static void CerrarSalida(TextWriter salida, string nombreSalida)
        {
            if ("std".Equals(nombreSalida))
            {
                try
                {
                    StreamWriter standarOutput = new StreamWriter(Console.OpenStandardOutput(), Console.OutputEncoding);
                    // AutoFlush makes each write reach the console without an explicit Flush.
                    standarOutput.AutoFlush = true;
                    Console.SetOut(standarOutput);
                }
                catch (Exception) {
                    throw new Excepcion("Error al reasignar la salida estándar");
                }
            }
            else
            {
                try
                {
                    salida.Close();
                }
                catch (Exception) {
                    throw new Excepcion("Error al cerrar el fichero " + nombreSalida);
                }
            }
        }
    }
}
