/*
 * Reads lines until the reader is exhausted, passing each line with formatoEntrada to
 * formatoSalida.nuevoRegistro and writing the result as one output line. It returns how many lines
 * were written; unexpected errors are wrapped with this module's message and code.
 */
using System;
using Estructuras.Comunes;
using Estructuras.Estructura;

namespace Estructuras.Funciones.Adaptar
{
    public static class Adaptar
    {
        public static long AdaptarEstructura(System.IO.TextReader entrada,
            System.IO.TextWriter salida, Estructura.Estructura formatoEntrada,
            Estructura.Estructura formatoSalida)
        {
            try
            {
                long contador = 0;
                string linea = entrada.ReadLine();

                // An empty input writes nothing and returns 0; a three-line input returns 3.
                while (linea != null)
                {

                    salida.WriteLine(formatoSalida.nuevoRegistro(linea, formatoEntrada));
                    linea = entrada.ReadLine();
                    contador++;
                }
                return contador;
            }
            catch (Excepcion err)
            {
                throw err;
            }
            catch (Exception ex)
            {
                // The original message is appended after the fixed prefix, under code 12000.
                throw new Excepcion(Constantes.ErrorAdaptarDatos + ex.Message, Constantes.CodigoErrorAdaptarDatos);
            }
        }
    }
}
