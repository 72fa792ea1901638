/*
 * A lookup entry for a value key. It either links to another key by name (the one-argument
 * constructor) or carries a tag and an optional replacement output. Extra tags travel with the
 * entry into each piece it matches.
 */
using System;
using System.Collections.Generic;

using Estructuras.Comunes;

namespace Estructuras.Funciones.Analizar
{
    public class Valor
    {
        private bool _esEnlace = false;		
		public  bool EsEnlace
		{
			get
			{
				return _esEnlace;
			}
		}

        private string _enlaceA = string.Empty;

		public string EnlaceA
		{
			get
			{
				return _enlaceA;
			}
		}

        private string _tag = string.Empty;

		public string Tag
		{
			get
			{
				return _tag;
			}
		}

        private Dictionary<string, string> _otrosTags = null;

        public Dictionary<string, string> OtrosTags
		{
			// Creates an empty dictionary on first read, so the property never returns null.
			get {
                if (_otrosTags == null)
                    _otrosTags = new Dictionary<string, string>();
                return _otrosTags;
            }
			set { _otrosTags = value;  }
		}

        private string _salidaModificada = string.Empty;

		public string SalidaModificada
		{
			get
			{
				return _salidaModificada;
			}
		}

		public Valor(string enlace)
		{
			_esEnlace = true;
			_enlaceA = enlace;
		}

		public Valor(string tagAsociado, string salidaModificada)
		{
			_esEnlace = false;
			_tag = tagAsociado;
			_salidaModificada = salidaModificada;
		}

        /// <summary>
        /// Dictionary.Add throws on a duplicate alias, and that error is rethrown to the caller.
        /// </summary>
        public void AsignarOtrosTags(string tag, string valor)
        {
            try
            {
                OtrosTags.Add(tag, valor);
            }catch (Exception e)
            {
                throw e;
            }
        }
    }
}
