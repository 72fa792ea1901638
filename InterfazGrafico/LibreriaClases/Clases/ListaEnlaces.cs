using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace InterfazGrafico.LibreriaClases.Clases
{
    /// <summary>
    /// Clase que implementa una lista de enlaces.
    /// </summary>
    public class ListaEnlaces
    {
        /// <summary>
        /// Lista de controles que determinan el inicio del enlace.
        /// </summary>
        private List<ControlBase> _listaInicioEnlaces = null;

        /// <summary>
        /// Lista de controles que determinan el fin del enlace.
        /// </summary>
        private List<ControlBase> _listaFinEnlaces = null;

        /// <summary>
        /// Control de inicio del enlace pendiente de completar.
        /// </summary>
        private ControlBase controlTemporalInicio = null;

        /// <summary>
        /// Control de fin del enlace pendiente de completar.
        /// </summary>
        private ControlBase controlTemporalFin = null;

        /// <summary>
        /// Obtiene la lista de controles que determinan el inicio del enlace.
        /// </summary>
        /// <value>Lista de controles de inicio de enlace.</value>
        private List<ControlBase> ListaInicioEnlaces
        {
            get
            {
                if (_listaInicioEnlaces == null) _listaInicioEnlaces = new List<ControlBase>();
                return _listaInicioEnlaces;
            }
        }

        /// <summary>
        /// Obtiene la lista de controles que determinan el fin del enlace.
        /// </summary>
        /// <value>Lista de controles de fin de enlace.</value>
        private List<ControlBase> ListaFinEnlaces
        {
            get
            {
                if (_listaFinEnlaces == null) _listaFinEnlaces = new List<ControlBase>();
                return _listaFinEnlaces;
            }
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="ListaEnlaces"/> .
        /// </summary>
        public ListaEnlaces()
        {
        }

        /// <summary>
        /// Determina el control que es el inicio del enlace.
        /// </summary>
        /// <param name="control">Control de inicio del enlace.</param>
        /// <returns>True si se ha completado el enlace; False en caso contrario</returns>
        public bool inicioEnlace(ControlBase control)
        {
            // Choosing the same control as the pending end cancels that end, and no link is
            // created.
            if (controlTemporalFin == control)
            {
                //En este caso se detecta enlazar el mismo connector por lo tanto 
                //se tiene que anular.
                controlTemporalFin = null;
            }
            else
            {
                //Guardar el primer paso.
                controlTemporalInicio = control;

                //Comprobar el segundo paso para guardar el enlace.
                if (controlTemporalFin != null)
                {
                    // Links are stored as two parallel lists, and position i pairs a start with an
                    // end. This test looks for an existing link in the reverse direction.
                    if (obtenerFinEnlaces(controlTemporalFin).Contains(control))
                    {
                        //Cancelamos la operación porque ya existe un enlace similar.
                        controlTemporalInicio = null;
                        controlTemporalFin = null;
                    }
                    else
                    {//Creamos el enlace.
                        crearEnlace();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Determina el control que es el fin del enlace.
        /// </summary>
        /// <param name="control">Control de fin del enlace.</param>
        /// <returns>True si se ha completado el enlace; False en caso contrario</returns>
        public bool finEnlace(ControlBase control)
        {
            if (controlTemporalInicio == control)
            {
                //En este caso se detecta enlazar el mismo connector por lo tanto 
                //se tiene que anular.
                controlTemporalInicio = null;
            }
            else
            {
                // A control that is already the end of a link cannot be the end of another one, so
                // each end has at most one start.
                if (!ListaFinEnlaces.Contains(control))
                {
                    //Guardar el primer paso.
                    controlTemporalFin = control;

                    //Comprobar el segundo paso para guardar el enlace.
                    if (controlTemporalInicio != null)
                    {
                        // This test looks for an existing link in the reverse direction between
                        // the same two controls.
                        if (ListaFinEnlaces.Contains(controlTemporalInicio)
                            && ListaInicioEnlaces[ListaFinEnlaces.IndexOf(controlTemporalInicio)] == control)
                        {
                            //Cancelamos la operación porque ya existe un enlace similar.
                            controlTemporalInicio = null;
                            controlTemporalFin = null;
                        }
                        else
                        {//Creamos el enlace.
                            crearEnlace();
                            return true;
                        }
                    }
                }
                else controlTemporalInicio = null;
            }
            return false;
        }

        /// <summary>
        /// Crea el enlace.
        /// </summary>
        private void crearEnlace()
        {
            // Both lists are appended together so that the index pairing between starts and ends
            // is kept.
            ListaInicioEnlaces.Add(controlTemporalInicio);
            ListaFinEnlaces.Add(controlTemporalFin);

            controlTemporalInicio = null;
            controlTemporalFin = null;
        }

        /// <summary>
        /// Obtiene la lista de controles que son fin de enlace.
        /// </summary>
        /// <returns>Lista de controles que son fin de enlace.</returns>
        public List<ControlBase> obtenerListaFinEnlaces()
        {
            // This returns the internal list itself, so changes made by the caller affect the
            // stored links.
            return ListaFinEnlaces;
        }

        /// <summary>
        /// Obtiene el control que es inicio de enlace.
        /// </summary>
        /// <param name="control">Control.</param>
        /// <returns>Control de inicio de enlace.</returns>
        public ControlBase obtenerInicioEnlace(ControlBase control)
        {
            ControlBase inicioEnlace = null;
            if (ListaFinEnlaces.Contains(control))
            {
                // IndexOf returns the first match, which is enough because each end appears only
                // once.
                inicioEnlace = ListaInicioEnlaces[ListaFinEnlaces.IndexOf(control)];
            }
            return inicioEnlace;
        }

        /// <summary>
        /// Elimina todos los enlaces asociados al componente.
        /// </summary>
        /// <param name="control">Componente.</param>
        public void delEnlaces(ControlBase control)
        {
            delEnlacesInicio(control);
            delEnlaceFin(control);
        }

        /// <summary>
        /// Elimina el enlace de inicio.
        /// </summary>
        /// <param name="control">Componente.</param>
        public void delEnlacesInicio(ControlBase control)
        {
            // A start can have many ends, so matching pairs are removed until none remain. The end
            // is removed by index before the start, while the index is still valid.
            while (ListaInicioEnlaces.Contains(control))
            {
                ListaFinEnlaces.RemoveAt(ListaInicioEnlaces.IndexOf(control));
                ListaInicioEnlaces.Remove(control);
            }
            if (controlTemporalInicio == control) controlTemporalInicio = null;
        }

        /// <summary>
        /// Elimina el enlace de fin.
        /// </summary>
        /// <param name="control">Componente.</param>
        public void delEnlaceFin(ControlBase control)
        {
            // A single removal is enough because finEnlace never stores the same end twice.
            if (ListaFinEnlaces.Contains(control))
            {
                ListaInicioEnlaces.RemoveAt(ListaFinEnlaces.IndexOf(control));
                ListaFinEnlaces.Remove(control);
            }
            if (controlTemporalFin == control) controlTemporalFin = null;
        }

        /// <summary>
        /// Obtiene todos los controles que son fin de enlace de un control.
        /// </summary>
        /// <param name="control">Control inicio.</param>
        /// <returns>Lista de controles que son fin de enlace.</returns>
        public List<ControlBase> obtenerFinEnlaces(ControlBase control)
        {
            List<ControlBase> finEnlace = new List<ControlBase>();
            // All ends are collected because one start can link to several ends.
            for (int i = 0; i < ListaInicioEnlaces.Count; i++)
            {
                if (ListaInicioEnlaces[i].Equals(control))
                {
                    finEnlace.Add(ListaFinEnlaces[i]);
                }
            }
            return finEnlace;
        }
    }
}
