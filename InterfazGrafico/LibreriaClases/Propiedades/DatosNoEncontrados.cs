/*
 * Plain data holder for one entry filled by PDatosNoEncontrados: three strings that default to
 * empty, and a string list that is created empty on first access.
 */
using System;
using System.Collections.Generic;

namespace InterfazGrafico.LibreriaClases.Propiedades
{
    /// <summary>
    /// Clase que representa los datos de no encontrados
    /// </summary>
    public class DatosNoEncontrados
    {
        public List<string> ListaDatos
        {
            get
            {
                if (_listaDatos == null)
                    _listaDatos = new List<string>();

                return _listaDatos;
            }
            // Null may be assigned; the next get replaces it with a new empty list.
            set
            {
                _listaDatos = value;
            }
        }
        private List<string> _listaDatos = null;

        public String RegistroOriginal = String.Empty;
        public String PatronRegistro = String.Empty;
        public String Campo = String.Empty;

        public DatosNoEncontrados() { }
    }
}
