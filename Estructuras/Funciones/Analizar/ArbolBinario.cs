/*
 * A minimal binary tree used to hold text pieces. Values are only ever placed at a null link or
 * overwritten in place, and an in-order walk reads them back in left, node, right order.
 */
using System.Collections.Generic;

namespace Estructuras.Funciones.Analizar
{
    public class ArbolBinario<T>
    {
        private T valor;
        internal ArbolBinario<T> nodoIzq = null;
        internal ArbolBinario<T> nodoDer =null;

        public ArbolBinario(T valor)
        {
            this.valor = valor;
        }


        /// <summary>
        /// Creates a node when the reference is null. Otherwise it replaces the value and keeps
        /// both children.
        /// </summary>
        public static void Insertar(ref ArbolBinario<T> nodo, T valor)
        {
            if (nodo == null)
                nodo = new ArbolBinario<T>(valor);
            else
                nodo.valor = valor;
            
        }

        /// <summary>
        /// Appends values in order to the given list and returns that same list. The node must not
        /// be null.
        /// </summary>
        public static List<T> Listar(ArbolBinario<T> nodo, List<T> arbol)
        {
            if (nodo.nodoIzq != null)
                Listar(nodo.nodoIzq, arbol);
            arbol.Add(nodo.valor);
            if (nodo.nodoDer != null)
                Listar(nodo.nodoDer, arbol);
            return arbol;
        }
    }
}
