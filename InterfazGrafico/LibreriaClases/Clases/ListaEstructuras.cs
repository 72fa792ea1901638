using System;
using System.Collections.Generic;

namespace InterfazGrafico.LibreriaClases.Clases
{
    /// <summary>
    /// Esta clase servirá como lista de las estructuras del proyecto. Guarda el nombre con el que se identifica
    /// cada estructura y el fichero en el que está definida, en el orden en el que se agregaron.
    /// </summary>
    public class ListaEstructuras
    {
        #region Atributos

        /// <summary>
        /// Pares nombre - fichero de las estructuras, en el orden en el que se agregaron.
        /// </summary>
        private List<KeyValuePair<string, string>> Estructuras = null;

        #endregion

        #region Construcción
        /// <summary>
        /// Constructor de la clase ListaEstructuras que no recibe nada y devuelve un ListaEstructuras vacío.
        /// </summary>
        public ListaEstructuras()
        {
            Estructuras = new List<KeyValuePair<string, string>>();
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Devuelve la posición de la estructura llamada "nombre" o -1 si no existe.
        /// </summary>
        /// <param name="nombre"></param>
        /// <returns></returns>
        private int posicion(string nombre)
        {
            return Estructuras.FindIndex(par => par.Key == nombre);
        }

        /// <summary>
        /// Este método sirve para saber si la estructura llamada "nombre" se encuentra ya en la lista.
        /// </summary>
        /// <param name="nombre"></param>
        /// <returns></returns>
        public bool existe(string nombre)
        {
            return posicion(nombre) >= 0;
        }

        /// <summary>
        /// Añade la estructura llamada "nombre" con su fichero. Un nombre que ya existe no se añade.
        /// </summary>
        /// <param name="nombre"></param>
        /// <param name="fichero"></param>
        public void addEstructura(string nombre, string fichero)
        {
            if (!existe(nombre))
                Estructuras.Add(new KeyValuePair<string, string>(nombre, fichero));
        }

        /// <summary>
        /// Elimina la estructura llamada "nombre" de la lista.
        /// </summary>
        /// <param name="nombre"></param>
        public void delEstructura(string nombre)
        {
            int pos = posicion(nombre);
            if (pos >= 0)
                Estructuras.RemoveAt(pos);
        }

        /// <summary>
        /// Cambia el nombre y el fichero de una estructura existente, que conserva su posición en la lista.
        /// </summary>
        /// <param name="nombreOriginal"></param>
        /// <param name="nombreNuevo"></param>
        /// <param name="fichero"></param>
        public void cambiarEstructura(string nombreOriginal, string nombreNuevo, string fichero)
        {
            int pos = posicion(nombreOriginal);
            if (pos >= 0)
                Estructuras[pos] = new KeyValuePair<string, string>(nombreNuevo, fichero);
        }

        /// <summary>
        /// Obtiene el fichero de la estructura llamada "nombre", o una cadena vacía si no existe.
        /// </summary>
        /// <param name="nombre"></param>
        /// <returns></returns>
        public string obtenerFichero(string nombre)
        {
            int pos = posicion(nombre);
            if (pos >= 0)
                return Estructuras[pos].Value;
            else
                return string.Empty;
        }

        /// <summary>
        /// Obtiene el nombre de la estructura definida en el fichero indicado. Si lo indicado es ya el nombre
        /// de una estructura se devuelve tal cual, y si no es ninguno de los dos se devuelve null.
        /// </summary>
        /// <param name="ficheroONombre"></param>
        /// <returns></returns>
        public string obtenerNombre(string ficheroONombre)
        {
            foreach (KeyValuePair<string, string> par in Estructuras)
                if (par.Value == ficheroONombre)
                    return par.Key;
            if (existe(ficheroONombre))
                return ficheroONombre;
            return null;
        }

        /// <summary>
        /// Obtiene una lista nueva con los nombres de las estructuras, en su orden.
        /// </summary>
        /// <returns></returns>
        public List<string> obtenerNombresEstructuras()
        {
            List<string> nombres = new List<string>();
            foreach (KeyValuePair<string, string> par in Estructuras)
                nombres.Add(par.Key);
            return nombres;
        }

        #endregion
    }
}
