/*
 * Holds one value of a data definition in one of two forms, fixed by the constructor used: a link
 * to another name, or a tag paired with a modified output text. Either form can also carry extra
 * tag/value pairs. Only OtrosTags can change after construction.
 */
using System;
using System.Collections.Generic;

namespace InterfazGrafico.LibreriaClases.Clases
{
    public class Valor
    {
        #region Declaraciones

        private bool _esEnlace = false;

        private string _enlaceA = string.Empty;

        private string _tag = string.Empty;

        /// <summary>
        /// Stays null until OtrosTags is first read, so a value with no extra tags never allocates
        /// a dictionary.
        /// </summary>
        private Dictionary<string, string> _otrosTags = null;

        private string _salidaModificada = string.Empty;
        #endregion

        #region Propiedades

        public bool EsEnlace
        {
            get { return _esEnlace; }
        }

        public string EnlaceA
        {
            get { return _enlaceA; }
        }

        public string Tag
        {
            get { return _tag; }
        }

        public Dictionary<string, string> OtrosTags
        {
            get 
            {
                if (_otrosTags == null) { _otrosTags = new Dictionary<string, string>();  }
                return _otrosTags; 
            }
            // Assigning null is allowed; the next read then creates a fresh empty dictionary.
            set { _otrosTags = value; }
        }

        public string SalidaModificada
        {
            get { return _salidaModificada; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Link form: EsEnlace is true, and Tag and SalidaModificada keep their empty defaults.
        /// </summary>
        public Valor(string enlace)
        {
            _esEnlace = true;
            _enlaceA = enlace;
        }

        /// <summary>
        /// Tag form: EsEnlace is false and EnlaceA stays empty.
        /// </summary>
        public Valor(string tagAsociado, string salidaModificada)
        {
            _esEnlace = false;
            _tag = tagAsociado;
            _salidaModificada = salidaModificada;
        }

        #endregion

        #region Métodos

        public void AsignarOtrosTags(string tag, string valor)
        {
            try
            {
                // Dictionary.Add throws ArgumentException when the tag is already present, and
                // that exception propagates to the caller.
                this.OtrosTags.Add(tag, valor);
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion
    }
}
