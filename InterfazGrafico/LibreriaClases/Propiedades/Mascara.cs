/*
 * Reformats a value through two masks: obtenerMascara turns a value into a pattern, and
 * obtenerDatoSalida lays the value's characters into the output mask held by the instance. In the
 * pattern, digits become N, letters become A and every other character is kept. Each Mascara pairs
 * its output mask with a tag, and an empty output mask leaves values unchanged.
 */
using System;
using System.Collections.Generic;

namespace InterfazGrafico.LibreriaClases.Propiedades
{
    public class Mascara
    {
        // Ejemplo de mascara entrada
        //
        // ---- --A-
        //
        // Ejemplo de máscara salida
        //
        // --AA

        private string Salida = string.Empty;
        private string _tag = string.Empty;

        internal string SalidaModificada
        {
            get { return Salida; }
        }

        public string Tag
        {
            get { return _tag; }
        }

        public Mascara(string salida, string tagAsociado)
        {
            Salida = salida;
            _tag = tagAsociado;
        }

        /// <summary>
        /// char.IsNumber also accepts non-ASCII numeric characters, and anything that is neither a
        /// number nor a letter is copied as it is, so "ab-12" gives "AA-NN".
        /// </summary>
        public static string obtenerMascara(string dato)
        {
            string retorno = string.Empty;

            for (int i = 0; i < dato.Length; i++)
            {
                if (char.IsNumber(dato, i))
                    retorno += "N";
                else if (char.IsLetter(dato, i))
                    retorno += "A";
                else
                    retorno += dato[i];
            }

            return retorno;
        }

        public string obtenerDatoSalida(string entrada, string mascaraEntrada)
        {
            if (!string.Empty.Equals(Salida))
                return modificarMascara(entrada, mascaraEntrada, Salida);
            else
                return entrada;
        }

        /// <summary>
        /// For value "AB12", input mask "AANN" and output mask "N-A": the N slot scans past
        /// positions 0 and 1 to position 2 and takes '1', the dash is copied, and the A slot takes
        /// position 0 'A', giving "1-A".
        /// </summary>
        private static string modificarMascara(string dato, string mascaraEntrada, string mascaraSalida)
        {
            //No nos basamos en el tamaño de la mascaraSalida, ya que este puede ser mayor 
            //ya que le indican varios tamaños para el dato.
            //por ej: el telefono para un salida: --(AA)-AA-AA
            //               Entrada: 654123456
            //               Salida: --(65)-41-23-45
            //y es posible que le indiquen: --(AA)-AA-AA-AA (ya que el 654123456 sólo tiene 9 caracteres)
            string retorno = string.Empty;

            // Each placeholder kind has its own cursor, so A slots consume the input's letter
            // positions in order and N slots its number positions in order, independently of each
            // other.
            Dictionary<Char, int> posicionCaracter = new Dictionary<char, int>();
            posicionCaracter.Add('A', 0);
            posicionCaracter.Add('N', 0);

            for (int i = 0; i < mascaraSalida.Length; i++)
            {
                if (mascaraSalida[i].Equals('A') || mascaraSalida[i].Equals('N'))
                {
                    // Once a cursor passes the end of the value or the input mask, that kind's
                    // remaining placeholders produce nothing, so extra slots are simply dropped.
                    if (posicionCaracter[mascaraSalida[i]] < dato.Length)
                    {
                        while ((mascaraEntrada.Length > posicionCaracter[mascaraSalida[i]]) && (!mascaraEntrada[posicionCaracter[mascaraSalida[i]]].Equals(mascaraSalida[i])))
                        {
                            posicionCaracter[mascaraSalida[i]]++;
                        }
                        if ((posicionCaracter[mascaraSalida[i]] < mascaraEntrada.Length) && mascaraEntrada[posicionCaracter[mascaraSalida[i]]].Equals(mascaraSalida[i]))
                        {
                            retorno += dato[posicionCaracter[mascaraSalida[i]]];
                            posicionCaracter[mascaraSalida[i]]++;
                        }
                    }
                }
                else
                    retorno += mascaraSalida[i];
            }

            return retorno;
        }

    }
}
