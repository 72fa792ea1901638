using System;
using System.Collections.Generic;

namespace InterfazGrafico.LibreriaClases.Clases
{
    /// <summary>
    /// Esta clase servirá como lista de notas. Es necesaria para poder añadir, modificar, borrar, consultar...
    /// los diferentes elementos de notas que contendrá el TabDinámico y el MÓDULO que estemos editando en ese
    /// momento.
    /// </summary>
    public class ListaNotas
    {
        #region Atributos

        /// <summary>
        /// Keyed by note name; keys are unique and compared case-sensitively.
        /// </summary>
        private Dictionary<string, string> Notas = null;

        #endregion

        #region Construcción
        /// <summary>
        /// Constructor de la clase ListaNotas que no recibe nada y devuelve un ListaNotas.
        /// </summary>
        public ListaNotas()
        {
            // Created here so every method can use it without a null check; a null name still
            // throws from the dictionary.
            Notas = new Dictionary<string, string>();
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Este método sirve para saber si la nota llamada "nota" se encuentra ya (en tal caso
        /// devolverá true) o no (en cuyo caso devolverá false) en la lista de notas.
        /// </summary>
        /// <param name="nota"></param>
        /// <returns></returns>
        public bool existe(string nota)
        {
            return Notas.ContainsKey(nota);
        }

        /// <summary>
        /// Obtiene el texto de una nota
        /// </summary>
        /// <param name="nota"></param>
        /// <returns></returns>
        public string obtenerNota(string nota)
        {
            // A missing note returns an empty string, indistinguishable from an existing note with
            // empty text.
            if (existe(nota))
                return Notas[nota];
            else
                return string.Empty;
        }

        /// <summary>
        /// Este método servirá para añadir la nota llamada "nombre" con el texto "valor".
        /// Hay que tener en cuenta que en ningun caso se añadirán duplicados ni siquiera se sobreescribirá un elemento
        /// para cambiarle el nombre.
        /// </summary>
        /// <param name="nombre"></param>
        /// <param name="valor"></param>
        public void addNota(string nombre, string valor)
        {
            // An existing name keeps its text; use cambiarNota to replace the value.
            if (!existe(nombre))
                Notas.Add(nombre, valor);
        }

        /// <summary>
        /// Este método servirá para eliminar una nota de la lista de notas. 
        /// No se eliminarán duplicados.
        /// </summary>
        /// <param name="nota"></param>
        public void delNota(string nota)
        {
            if (this.existe(nota))
                Notas.Remove(nota);
        }

        /// <summary>
        /// Cambia el valor de una nota
        /// </summary>
        /// <param name="nota"></param>
        /// <param name="nuevoValor"></param>
        public void cambiarNota(string nota, String nuevoValor)
        {
            if (this.existe(nota))
                Notas[nota] = nuevoValor;
        }

        /// <summary>
        /// Este método servirá para cambiar un nombre de una nota existente.
        /// </summary>
        /// <param name="nombreViejo"></param>
        /// <param name="nombreNuevo"></param>
        public void cambiarNombre(string nombreViejo, String nombreNuevo)
        {
            // If nombreNuevo is already in use, nothing changes and both notes keep their text.
            if (this.existe(nombreViejo) && !this.existe(nombreNuevo))
            {
                string valor = Notas[nombreViejo];
                delNota(nombreViejo);
                addNota(nombreNuevo, valor);
            }
        }

        /// <summary>
        /// Obtiene la lista de nombres de las notas
        /// </summary>
        /// <returns></returns>
        public List<string> obtenerNombresNotas()
        {
            List<string> nombres = new List<string>();
            // Returns a copy of the keys; the order follows the dictionary and is not guaranteed
            // to match insertion order.
            foreach (string nombre in Notas.Keys)
                nombres.Add(nombre);
            return nombres;
        }

        /// <summary>
        /// Este método servirá para eliminar todas las notas
        /// </summary>
        public void eliminarTodas()
        {
            Notas.Clear();
        }
        #endregion
    }
}
