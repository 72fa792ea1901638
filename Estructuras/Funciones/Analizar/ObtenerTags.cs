/*
 * Splits a field value into tagged pieces by searching it for known value keys, then for known
 * mask keys over its character-class mask. Each match is placed in a binary tree node, and the
 * text before and after it is analysed recursively into the left and right children, so an
 * in-order walk gives the pieces in text order. Text with no match is cut into separator-delimited
 * tokens, tagged by character classes and recorded as unassigned. Callers read DatosNoAsignados
 * and call reiniciarListaDatosNoEncontrados between values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Estructuras.Comunes;

namespace Estructuras.Funciones.Analizar
{
    internal class ObtenerTags
    {
        private enum TiposClaves
        {
            Valores,
            Mascaras
        }
        /// <summary>
        /// Keys and their entries are kept as parallel lists, so index i in claves belongs to
        /// listaTags[i], and the same holds for clavesMascaras and listaMascaras. List order
        /// decides which key wins a search.
        /// </summary>
        private List<string> claves = null;
        private List<Valor> listaTags = null;
        private List<string> clavesMascaras = null;
        private List<Mascara> listaMascaras = null;

        private List<char> separadores = null;
        private List<char> caracteresEspeciales = null;

        /// <summary>
        /// Collects tokens that matched no key, across calls, until
        /// reiniciarListaDatosNoEncontrados replaces the list.
        /// </summary>
        private List<string> datosNoAsignados = null;

        public List<string> DatosNoAsignados
        {
            get
            {
                if (datosNoAsignados == null)
                    datosNoAsignados = new List<string>();
                return datosNoAsignados;
            }
        }

        /// <summary>
        /// Copies both dictionaries into the parallel lists in their enumeration order. The
        /// separator and special-character lists are kept by reference.
        /// </summary>
        public ObtenerTags(Dictionary<string, Valor> listaValores,
                            Dictionary<string, Mascara> listaMascaras,
                            List<char> separadores,
                            List<char> caracteresEspeciales)
        {
            this.separadores = separadores;
            this.caracteresEspeciales = caracteresEspeciales;
            claves = new List<string>();
            listaTags = new List<Valor>();
            foreach (string clave in listaValores.Keys)
            {
                claves.Add(clave);
                listaTags.Add(listaValores[clave]);
            }
            clavesMascaras = new List<string>();
            this.listaMascaras = new List<Mascara>();
            foreach (string clave in listaMascaras.Keys)
            {
                clavesMascaras.Add(clave);
                this.listaMascaras.Add(listaMascaras[clave]);
            }
        }
        /// <summary>
        /// The tree reference must be null on entry for a new node to be created. Recursion passes
        /// the child fields by ref so new subtrees attach to the node just inserted.
        /// </summary>
        public void Analizar(string dato, ref ArbolBinario<ValorSalida> arbol)
        {
            char[] separadoresArray = new char[separadores.Count];
            separadores.CopyTo(separadoresArray);

            // Values that are empty or made only of separators add nothing, which is what ends the
            // recursion.
            if (!string.Empty.Equals(dato.Trim(separadoresArray)))
            {
                int posicion = -1;
                int index = -1;
                TiposClaves tipo = TiposClaves.Valores;
                if (BuscarCoincidencia(dato, ref posicion, ref index, ref tipo))
                {
                    // Example: "C/ MAYOR 5" with key "MAYOR" at 3 gives left "C/ ", found "MAYOR"
                    // and right " 5". A mask match cuts at the same position because the mask has
                    // one character per input character.
                    string valorIzq = dato.Substring(0, posicion);
                    string valorDer = string.Empty;
                    string valorEncontrado = string.Empty;
                    if (tipo == TiposClaves.Valores)
                    {
                        valorEncontrado = dato.Substring(posicion, claves[index].Length);
                        valorDer = dato.Substring(posicion + claves[index].Length);
                    }
                    else
                    {
                        valorEncontrado = dato.Substring(posicion, clavesMascaras[index].Length);
                        valorDer = dato.Substring(posicion + clavesMascaras[index].Length);
                    }


                    string tag = string.Empty;
                    string salida = string.Empty;
                    Dictionary<string, string> otrosTags = null;
                    ObtenerDatosTagYSalida(index, tipo, valorEncontrado, ref tag, ref salida, ref otrosTags);
                    ArbolBinario<ValorSalida>.Insertar(ref arbol, new ValorSalida(valorEncontrado, tag, salida, otrosTags));
                    Analizar(valorIzq, ref arbol.nodoIzq);
                    Analizar(valorDer, ref arbol.nodoDer);
                }
                else
                {
                    // With separators removed as empty entries, this is the first run of
                    // non-separator characters, which is also how the trimmed value begins.
                    string valorEncontrado = dato.Split(separadoresArray, StringSplitOptions.RemoveEmptyEntries)[0];
                    DatosNoAsignados.Add(valorEncontrado);
                    string tag = BuscarTagGenerico(valorEncontrado);
                    ArbolBinario<ValorSalida>.Insertar(ref arbol, new ValorSalida(valorEncontrado, tag, valorEncontrado, null));
                    // The remainder is a substring of a value that matched no key, so it cannot
                    // match one either. Every further token becomes unassigned and hangs to the
                    // right.
                    if (!dato.Trim(separadoresArray).Equals(valorEncontrado))
                    {
                        string valorDer = dato.Trim(separadoresArray).Substring(valorEncontrado.Length);
                        Analizar(valorDer, ref arbol.nodoDer);
                    }
                }
            }
        }

        /// <summary>
        /// Fills tag, output text and extra tags for a match. A direct value uses its own tag and
        /// either SalidaModificada or, when that is empty, the key text. A mask entry uses its tag
        /// and reshapes the matched text. Extra tags are only set for value keys.
        /// </summary>
        private void ObtenerDatosTagYSalida(int indice, TiposClaves tipo, string valorEncontrado, ref string tag, ref string salida, ref Dictionary<string, string> otrosTags)
        {
            if (tipo == TiposClaves.Valores)
            {
                if (!listaTags[indice].EsEnlace)
                {
                    tag = listaTags[indice].Tag;
                    if (String.Empty.Equals(listaTags[indice].SalidaModificada))
                        salida = claves[indice];
                    else
                        salida = listaTags[indice].SalidaModificada;
                    otrosTags = listaTags[indice].OtrosTags;
                }
                else
                {
                    Valor aux = listaTags[indice];
                    int cont = 0;
                    string clave = string.Empty;
                    // Follows the links through claves. clave keeps the last key linked to, which
                    // becomes the output when the target has no SalidaModificada.
                    while ((aux != null) && aux.EsEnlace && (cont < 5))
                    {
                        int siguiente = claves.IndexOf(aux.EnlaceA);
                        clave = aux.EnlaceA;
                        if (siguiente != -1)
                        {
                            aux = listaTags[siguiente];
                        }
                        else
                            aux = null;
                        cont++;
                    }
                    // After five steps the result is empty even if the fifth step reached a direct
                    // value, so at most four links resolve. A link to an unknown key also gives an
                    // empty tag and output.
                    if ((cont == 5) || (aux == null))
                    {
                        tag = string.Empty;
                        salida = string.Empty;
                        otrosTags = null;
                    }
                    else
                    {
                        tag = aux.Tag;
                        if (String.Empty.Equals(aux.SalidaModificada))
                            salida = clave;
                        else
                            salida = aux.SalidaModificada;
                        // The extra tags come from the linking entry, not from the target the
                        // chain reached.
                        otrosTags = listaTags[indice].OtrosTags;
                    }
                }
            }
            else
            {
                tag = listaMascaras[indice].Tag;
                // The key is passed as the entry mask because it lines up one-to-one with the
                // matched text of the same length.
                salida = listaMascaras[indice].obtenerDatoSalida(valorEncontrado, clavesMascaras[indice]);
            }
        }

        /// <summary>
        /// Tags a token by the classes of its characters: letter A, digit N, a character listed in
        /// caracteresEspeciales S, anything else O.
        /// </summary>
        private string BuscarTagGenerico(string dato)
        {
            string valoresEncontrados = string.Empty;
            char caracter;
            foreach (char c in dato.ToCharArray())
            {
                caracter = c;
                if (Char.IsLetter(caracter))
                    valoresEncontrados += "A";
                else
                    if (Char.IsDigit(caracter))
                        valoresEncontrados += "N";
                    else
                        if (caracteresEspeciales.Contains(caracter))
                            valoresEncontrados += "S";
                        else
                            valoresEncontrados += "O";
            }

            // With two or more characters, every mix of classes has a rule. A and N together give
            // ALFANUMERICO; exactly one of A or N with S or O gives CODIGO; S and O give OTRO; a
            // single class gives PALABRA, NUMERO, SPECIAL or OTRO. One character gives CARACTER,
            // NUMERO-1, SPECIAL-1 or OTRO-1. Example: "12/3" with '/' not special gives "NNON" and
            // so CODIGO.
            if (valoresEncontrados.Length > 1)
            {
                if (valoresEncontrados.Contains("A") && valoresEncontrados.Contains("N")
                    && valoresEncontrados.Contains("S") && valoresEncontrados.Contains("O"))
                    return "ALFANUMERICO";

                if (valoresEncontrados.Contains("A") && valoresEncontrados.Contains("N")
                        && valoresEncontrados.Contains("S") && !valoresEncontrados.Contains("O"))
                    return "ALFANUMERICO";

                if (valoresEncontrados.Contains("A") && valoresEncontrados.Contains("N")
                        && !valoresEncontrados.Contains("S") && valoresEncontrados.Contains("O"))
                    return "ALFANUMERICO";

                if (valoresEncontrados.Contains("A") && valoresEncontrados.Contains("S")
                        && !valoresEncontrados.Contains("N") && valoresEncontrados.Contains("O"))
                    return "CODIGO";

                if (valoresEncontrados.Contains("N") && valoresEncontrados.Contains("S")
                        && !valoresEncontrados.Contains("A") && valoresEncontrados.Contains("O"))
                    return "CODIGO";

                if (valoresEncontrados.Contains("A") && valoresEncontrados.Contains("N")
                        && (!valoresEncontrados.Contains("S") && !valoresEncontrados.Contains("O")))
                    return "ALFANUMERICO";

                if (valoresEncontrados.Contains("A") && valoresEncontrados.Contains("S")
                        && (!valoresEncontrados.Contains("N") && !valoresEncontrados.Contains("O")))
                    return "CODIGO";

                if (valoresEncontrados.Contains("A") && valoresEncontrados.Contains("O")
                        && (!valoresEncontrados.Contains("N") && !valoresEncontrados.Contains("S")))
                    return "CODIGO";

                if (valoresEncontrados.Contains("N") && valoresEncontrados.Contains("S")
                        && (!valoresEncontrados.Contains("A") && !valoresEncontrados.Contains("O")))
                    return "CODIGO";

                if (valoresEncontrados.Contains("N") && valoresEncontrados.Contains("O")
                        && (!valoresEncontrados.Contains("A") && !valoresEncontrados.Contains("S")))
                    return "CODIGO";

                if (valoresEncontrados.Contains("O") && valoresEncontrados.Contains("S")
                        && (!valoresEncontrados.Contains("A") && !valoresEncontrados.Contains("N")))
                    return "OTRO";

                if (valoresEncontrados.Contains("A")
                    && (!valoresEncontrados.Contains("N") && !valoresEncontrados.Contains("S") && !valoresEncontrados.Contains("O")))
                    return "PALABRA";

                if (valoresEncontrados.Contains("N")
                    && (!valoresEncontrados.Contains("A") && !valoresEncontrados.Contains("S") && !valoresEncontrados.Contains("O")))
                    return "NUMERO";

                if (valoresEncontrados.Contains("S")
                    && (!valoresEncontrados.Contains("N") && !valoresEncontrados.Contains("A") && !valoresEncontrados.Contains("O")))
                    return "SPECIAL";

                if (valoresEncontrados.Contains("O")
                    && (!valoresEncontrados.Contains("S") && !valoresEncontrados.Contains("N") && !valoresEncontrados.Contains("A")))
                    return "OTRO";
            }
            else

                if ("A".Equals(valoresEncontrados))
                return "CARACTER";
            else
                if ("N".Equals(valoresEncontrados))
                return "NUMERO-1";
            else
                if ("S".Equals(valoresEncontrados))
                return "SPECIAL-1";
            else
                if ("O".Equals(valoresEncontrados))
                return "OTRO-1";
            // Only an empty token gets here.
            return string.Empty;
        }

        /// <summary>
        /// Tries every value key before any mask key. The first key in list order that appears
        /// anywhere wins, even if another key appears earlier in the text. posicion is that key's
        /// first occurrence.
        /// </summary>
        private bool BuscarCoincidencia(string dato, ref int posicion, ref int index, ref TiposClaves tipo)
        {
            bool encontradoDato = false;
            int i = 0;
            int encontradaPosicion = -1;
            while ((i < claves.Count) && (!encontradoDato))
            {
                // The key is found as any substring, not only as a whole word between separators.
                encontradaPosicion = dato.IndexOf(claves[i]);
                if (encontradaPosicion != -1)
                    encontradoDato = true;
                
                i++;
            }

            if (encontradoDato)
            {
                posicion = encontradaPosicion;
                // The counter has already moved past the key that matched, hence the minus one.
                index = i - 1;
                tipo = TiposClaves.Valores;
            }
            else
            {
                // The mask is only built when no value key matched, and mask keys are searched
                // within it as substrings.
                string mascara = Mascara.obtenerMascara(dato);
                i = 0;
                
                while ((i < clavesMascaras.Count) && (!encontradoDato))
                {
                    encontradaPosicion = mascara.IndexOf(clavesMascaras[i]);
                    if (encontradaPosicion != -1)
                        encontradoDato = true;

                    i++;
                }

                if (encontradoDato)
                {
                    posicion = encontradaPosicion;
                    index = i - 1;
                    tipo = TiposClaves.Mascaras;
                }
            }
            return encontradoDato;
        }

        /// <summary>
        /// Replaces the list rather than clearing it, so a list handed out earlier keeps its
        /// contents.
        /// </summary>
        public void reiniciarListaDatosNoEncontrados()
        {
            datosNoAsignados = new List<string>();
        }
    }
}
