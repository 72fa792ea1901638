using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace InterfazGrafico.LibreriaClases.Clases
{
    /// <summary>
    /// Esta clase servirá como lista de controles. Es necesaria para poder añadir, modificar, borrar, consultar...
    /// los diferentes elementos de control que contendrá el TabDinámico y el MÓDULO que estemos editando en ese
    /// momento.
    /// </summary>
    public class ListaControles
    {
        #region Atributos

        /// <summary>
        /// Nombres es una lista de strings que tendrá la misma posición que los controles en la lista Controles.
        /// </summary>
        private List<string> Nombres
        {
            // Both lists are created lazily on first access, so no caller ever sees null.
            get
            {
                if (this._nombres == null)
                    this._nombres = new List<string>();

                return this._nombres;
            }
        }

        /// <summary>
        /// Controles será una lista de ControlBase y será donde se guarden los elementos de control que ha
        /// dibujado el usuario.
        /// </summary>
        private List<ControlBase> Controles
        {
            // Controles and Nombres are parallel: the name at index i belongs to the control at
            // index i, and every add, remove or rename must update both.
            get
            {
                if (this._controles == null)
                    this._controles = new List<ControlBase>();
                return this._controles;
            }
        }

        private List<string> _nombres = null;
        private List<ControlBase> _controles = null;

        #endregion

        #region Construcción
        /// <summary>
        /// Constructor de la clase ListaControles que no recibe nada y devuelve un ListaControles.
        /// </summary>
        public ListaControles() { }
        #endregion

        #region Métodos

        /// <summary>
        /// Este método sirve para saber si el control llamado "control" se encuentra ya (en tal caso
        /// devolverá true) o no (en cuyo caso devolverá false) en la lista de controles.
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public bool existe(ControlBase control)
        {
            return (Controles.Contains(control));
        }

        /// <summary>
        /// Este método servirá para añadir el control "control" y darle el nombre "nombre" a este.
        /// Hay que tener en cuenta que en ningun caso se añadirán duplicados ni siquiera se sobreescribirá un elemento
        /// para cambiarle el nombre.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="nombre"></param>
        public void addControl(ControlBase control, string nombre)
        {
            // Adds only when both the control and the name are new, so duplicates are silently
            // ignored rather than reported.
            if (!this.existe(control) && !this.existeNombre(nombre))
            {
                this.Controles.Add(control);
                control.Name = nombre;
                this.Nombres.Add(nombre);
            }
        }

        /// <summary>
        /// Este método servirá para eliminar un control de la lista de controles. 
        /// No se eliminarán duplicados.
        /// </summary>
        /// <param name="control"></param>
        public void delControl(ControlBase control)
        {
            if (this.existe(control))
            {
                // The index is taken before the control is removed; swapping these two lines would
                // delete the wrong name.
                this.Nombres.RemoveAt(Controles.IndexOf(control));
                this.Controles.Remove(control);
            }
        }

        /// <summary>
        /// Este método servirá para cambiar un nombre de un control existente, se cambiara el nombre de todas formas.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="nuevoNombre"></param>
        public void cambiarNombre(ControlBase control, String nuevoNombre)
        {
            // Unlike addControl, this does not check whether the new name is already in use, so
            // two controls can end up with the same name.
            if (this.existe(control))
            {
                // Como el control existe procedemos a cambiarle el nombre al control y a su nombre en la lista.
                control.Name = nuevoNombre;
                int pos = this.Controles.IndexOf(control);
                // The list slot, the control's Name, its Tipo.Nombre and its displayed label are
                // all set to the same text so they stay consistent.
                this.Nombres[pos] = nuevoNombre;
                // Cambiamos el nombre en el control para evitar problemas en el control
                control.Tipo.Nombre = nuevoNombre;
                control.Nombre.Text = nuevoNombre;
            }
        }

        /// <summary>
        /// Este método servirá para saber si la lista de controles contiene o no el nombre "nombre".
        /// </summary>
        /// <param name="nombre"></param>
        /// <returns></returns>
        public bool existeNombre(String nombre)
        {
            return (this.Nombres.Contains(nombre));
        }

        /// <summary>
        /// Este método servirá para saber si la lista de controles contiene o no el nombre "nombre" y en
        /// caso de que no lo contenga, devolverá el mismo. Si lo contiene, devolverá el primer nombre
        /// con un número secuencial que no exista.
        /// </summary>
        /// <param name="nombre"></param>
        /// <returns></returns>
        public String obtenerNombreSecuencial(String nombre)
        {
            // Tries "name", then "name (1)", "name (2)", and so on; with "Texto" and "Texto (1)"
            // already taken, it returns "Texto (2)".
            String nombreEncontrado = nombre;
            int cont = 1;

            while (this.existeNombre(nombreEncontrado))
            {
                nombreEncontrado = nombre + " (" + cont.ToString() + ")";
                cont++;
            }

            return nombreEncontrado;
        }

        /// <summary>
        /// Este método servirá para poder obtener la lista de controles que contiene esta lista.
        /// </summary>
        /// <returns></returns>
        public List<ControlBase> obtenerListaControles()
        {
            // Returns a copy, so callers can iterate or change it without affecting the internal
            // parallel lists.
            return (new List<ControlBase>(this.Controles));
        }

        /// <summary>
        /// Este método servirá para poder obtener el control que tiene el nombre que se le pasa como parámetro.
        /// </summary>
        /// <param name="nombre"></param>
        /// <returns></returns>
        public ControlBase obtenerControl(String nombre)
        {
            // An unknown name gives index -1 and throws ArgumentOutOfRangeException; call
            // existeNombre first.
            return this.Controles[this.Nombres.IndexOf(nombre)];
        }

        /// <summary>
        /// Este método servirá para obtener el nombre de un control determinado.
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public string obtenerNombre(ControlBase control)
        {
            // An unregistered control throws the same way; check existe first.
            return this.Nombres[this.Controles.IndexOf(control)];
        }

        /// <summary>
        /// Este método servirá para devolver una lista de string con la lista de nombres de 
        /// controles que se está utilizando
        /// </summary>
        /// <returns></returns>
        public List<string> obtenerListaNombresControles()
        {
            List<string> listaNombresControles = new List<string>();

            foreach (ControlBase control in this.obtenerListaControles())
                listaNombresControles.Add(control.Tipo.Nombre);

            return listaNombresControles;
        }

        #endregion
    }
}
