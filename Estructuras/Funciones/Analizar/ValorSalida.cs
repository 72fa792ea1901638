/*
 * One piece found in a field value: the matched text, its tag, the text to output and any extra
 * alias values it carries.
 */
using System.Collections.Generic;

using Estructuras.Comunes;

namespace Estructuras.Funciones.Analizar
{
    internal class ValorSalida
    {
        private Dictionary<string, string> otrosTags = null;

        public Dictionary<string, string> OtrosTags
        {
            // Unmatched tokens are built with null extra tags, so this getter supplies an empty
            // dictionary for them.
            get { if (otrosTags == null)
                      otrosTags = new Dictionary<string, string> ();
                    return otrosTags;
            }
        }
        public string Salida = string.Empty;
        public string Valor = string.Empty;
        public string Tag = string.Empty;
        
        public ValorSalida(string valor, string tag, string salida, Dictionary<string, string> otrosTags)
        {
           
            this.Salida = salida;
            this.Valor = valor;
            this.Tag = tag;
            this.otrosTags = otrosTags;
        }

        
    }
}
