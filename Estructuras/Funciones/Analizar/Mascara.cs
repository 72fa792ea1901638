/*
 * Converts text into a character-class mask and reshapes matched text through an output mask, so
 * that a mask key and its output shape define how a matched piece is rewritten.
 */
using System;
using System.Collections.Generic;

using Estructuras.Comunes;

namespace Estructuras.Funciones.Analizar
{
    public class Mascara
    {

        #region Propiedades
        /// <summary>
        /// The output mask. When it is empty, obtenerDatoSalida returns the input unchanged.
        /// </summary>
        private string Salida = string.Empty;

		private string _tag = string.Empty;

		public string Tag
		{
			get
			{
				return _tag;
			}
		}
	#endregion

        #region Constructores
        public Mascara(string salida, string tagAsociado)
		{
            Salida = salida;
            _tag = tagAsociado;
			
		}

        /// <summary>
        /// Digits become N, letters become A, and any other character is kept as it is, so the mask
        /// has the same length as the input. Example: "AB-12" gives "AA-NN".
        /// </summary>
        public static string obtenerMascara(string dato)
        {
            string mascara = string.Empty;
            for (int i = 0; i < dato.Length; i++)
            {
                if (Char.IsNumber(dato, i))
                    mascara += "N";
                else
                    if (Char.IsLetter(dato, i))
                        mascara += "A";
                    else
                        mascara += dato[i];
            }
            return mascara;
        }

        public string obtenerDatoSalida(string entrada, string mascaraEntrada)
        {
            if (!string.Empty.Equals(Salida))
                return modificarMascara(entrada, mascaraEntrada, Salida);
            return entrada;
        }


        /// <summary>
        /// Walks the output mask. Each literal character is copied, and each A or N takes the next
        /// input character whose entry-mask class matches, using a separate cursor per class. An A
        /// or N with no input left is dropped. Example: dato "12AB", entry "NNAA", output "A-NN"
        /// gives "A-12".
        /// </summary>
        private static string modificarMascara(string dato, string mascaraEntrada, string mascaraSalida)
        {
            string salida = string.Empty;

            Dictionary<char,int> siguiente = new Dictionary<char,int>();
            siguiente.Add('A', 0);
            siguiente.Add('N', 0);

            for (int i = 0; i < mascaraSalida.Length; i++)
            {
                // A and N are always placeholders here, so an output mask cannot emit them as
                // literal letters.
                if ((mascaraSalida[i] != 'A') && (mascaraSalida[i] != 'N'))
                    salida += mascaraSalida[i];
                else{
                    if (siguiente[mascaraSalida[i]] < dato.Length)
                    {
                        while ((mascaraEntrada.Length > siguiente[mascaraSalida[i]])
                                && (mascaraEntrada[siguiente[mascaraSalida[i]]] != mascaraSalida[i]))
                            siguiente[mascaraSalida[i]]++;

                        if ((mascaraEntrada.Length > siguiente[mascaraSalida[i]])
                            && mascaraEntrada[siguiente[mascaraSalida[i]]].Equals(mascaraSalida[i]))
                        {
                            salida += dato[siguiente[mascaraSalida[i]]];
                            siguiente[mascaraSalida[i]]++;
                        }
                    }
                }
            }
            return salida;
        }
        #endregion
    }
}
