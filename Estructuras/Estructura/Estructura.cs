using System;
using System.Collections.Generic;
using System.Xml;

namespace Estructuras.Estructura
{
    public class Estructura
    {
        int iLongitudRegistro = 0;

        /// <summary>
        /// Propiedad que devuelve el tamaño del registro
        /// </summary>
        public Int32 LongitudRegistro
        {
            get
            {
                return iLongitudRegistro;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public Estructura()
        {

        }

        #region propiedades internas

        Dictionary<string, Int32> _posInicial = null;
        /// <summary>
        /// Contendrá las posiciones iniciales de los campos que componen el registro
        /// </summary>
        Dictionary<string, Int32> PosInicial
        {
            get
            {
                if (_posInicial == null)
                    _posInicial = new Dictionary<string, Int32>();
                return _posInicial;
            }
        }

        Dictionary<String, Int32> _longitud = null;
        /// <summary>
        /// Contendrá la longitud de los campos
        /// </summary>
        Dictionary<string, Int32> Longitud
        {
            get
            {
                if (_longitud == null)
                    _longitud = new Dictionary<string, Int32>();
                return _longitud;
            }
        }


        Dictionary<string, string> _tipoCampos = null;
        /// <summary>
        /// Almacena el nombre del campo y el tipo del campo
        /// </summary>
        Dictionary<string, string> TipoCampos
        {
            get
            {
                if (_tipoCampos == null)
                    _tipoCampos = new Dictionary<string, string>();
                return _tipoCampos;
            }
        }
        #endregion



        public Estructura(string ficheroEstructura)
        {
            XmlDocument xdocEstructura = new XmlDocument();
            try
            {
                xdocEstructura.Load(ficheroEstructura);
            }
            catch (Exception)
            {
                throw new ApplicationException("Error al cargar la estructura: " + ficheroEstructura);
            }
            XmlNodeList campos = xdocEstructura.SelectNodes("/Estructura/campos");
            // Only the first /Estructura/campos node is read. If there is none, campos[0] fails
            // before the try.
            for (int i = 0; i < campos[0].ChildNodes.Count; i++)
                try
                {
                    //inicializar los datos del campo
                    XmlNode nodo = campos[0].ChildNodes[i];
                    // Each child must have nombre, posicion_inicial and longitud with text
                    // content. A repeated name makes Add throw, and this is reported as an
                    // ApplicationException.
                    string sNombre = nodo.SelectNodes("nombre")[0].FirstChild.Value;
                    // Every field is recorded with type "String". TipoCampos is the set of known
                    // field names used for validation.
                    TipoCampos.Add(sNombre, "String");
                    PosInicial.Add(sNombre, Int32.Parse(nodo.SelectNodes("posicion_inicial")[0].FirstChild.Value));
                    Longitud.Add(sNombre, Int32.Parse(nodo.SelectNodes("longitud")[0].FirstChild.Value));
                    // The record length is the largest end position of any field, so gaps are
                    // kept. Fields at 0 with length 3 and at 3 with length 5 give 8.
                    iLongitudRegistro = Math.Max(iLongitudRegistro, PosInicial[sNombre] + Longitud[sNombre]);
                }
                catch (Exception)
                {
                    throw new ApplicationException("Error al cargar los datos del campo");
                }
        }




        /// <summary>
        /// Obtiene la lista de campos de la estructura
        /// </summary>
        /// <param name="conCampoVacio">si es == true devuelve un string empty en la posición 0 de la lista</param>
        public List<string> obtenerCampos(bool conCampoVacio)
        {
            List<string> listaCampos = new List<string>();
            // The empty entry, when requested, always comes first, ahead of the field names.
            if (conCampoVacio)
                listaCampos.Add(string.Empty);
            foreach (string s in TipoCampos.Keys)
                listaCampos.Add(s);
            return listaCampos;
        }


        /// <summary>
        /// Obtiene la lista de campos
        /// </summary>
        public List<string> obtenerCampos()
        {
            return obtenerCampos(false);
        }



        /// <summary>
        /// Según el registro y el nombre del campo especificado, ésta función devuelve el contenido del campo
        /// </summary>
        /// <param name="registro">Registro con contenido para parsear</param>
        /// <param name="nombreCampo">Nombre del campo a devolver</param>
        public string obtenerValorCampo(string registro, string nombreCampo)
        {
            // Unknown field names are rejected before any position lookup.
            if (!TipoCampos.ContainsKey(nombreCampo))
                throw new ApplicationException("Error el campo: " + nombreCampo + " no se encuentra");
            try
            {
                // Throws if the record is shorter than the field's start plus its length.
                return registro.Substring(PosInicial[nombreCampo], Longitud[nombreCampo]);
            }
            catch (Exception)
            {
                throw new ApplicationException("Error al obtener los datos del campo: " + nombreCampo);
            }
        }



        /// <summary>
        /// Según el nombre del campo especificado pone el valor del campo en el registro
        /// </summary>
        /// <param name="registro">registro para modificar</param>
        /// <param name="nombreCampo">Nombre del campo a rellenar</param>
        /// <param name="valor">Contenido</param>
        public void establecerValorCampo(ref string registro, string nombreCampo, string valor)
        {
            if (!TipoCampos.ContainsKey(nombreCampo))
                throw new ApplicationException("Error, el campo: " + nombreCampo + " no se encuentra");
            try
            {
                string valorTmp = valor;
                // The value is first cut or padded to exactly the field's length, so the splice
                // never shifts the fields that follow.
                if (valor.Length > Longitud[nombreCampo])
                    valorTmp = valor.Substring(0, Longitud[nombreCampo]);
                if (valor.Length < Longitud[nombreCampo])
                    valorTmp = ajustarLongitud(valor, Longitud[nombreCampo]);
                // Splices the field into place and keeps the record's total length. For a field at
                // 3 with length 4 in a 10-character record, it keeps characters 0–2, then the
                // 4-character value, then characters 7–9. It fails if the record is shorter than
                // the field's start plus its length.
                registro = registro.Substring(0, PosInicial[nombreCampo]) + valorTmp + registro.Substring(PosInicial[nombreCampo] + Longitud[nombreCampo], registro.Length - (PosInicial[nombreCampo] + Longitud[nombreCampo]));
            }
            catch (Exception)
            {
                throw new ApplicationException("Error al establecer el valor: " + valor + " al campo: " + nombreCampo);
            }
        }



        /// <summary>
        /// Ajusta el contenido de una cadena al tamaño indicado. Si el tamaño de la cadena es menor ajusta a la izquierda o a la derecha en función del parámetro izquierda
        /// </summary>
        /// <param name="valor">Cadena a modificar</param>
        /// <param name="longitudDeseada">longitud obtenida</param>
        private string ajustarLongitud(string valor, int longitudDeseada, bool izquierda)
        {
            string tmp = valor;
            // When izquierda is true the text stays on the left and spaces are added on the right,
            // so "ab" with length 5 becomes "ab   ". Otherwise the spaces go in front. A value
            // already at or over the length is returned unchanged.
            if (izquierda)
                for (int i = valor.Length; i < longitudDeseada; i++)
                    tmp += " ";
            else
                for (int i = valor.Length; i < longitudDeseada; i++)
                    tmp = " " + tmp;
            return tmp;
        }
        private string ajustarLongitud(string valor, int longitudDeseada)
        {
            return ajustarLongitud(valor, longitudDeseada, true);
        }


        /// <summary>
        /// Creado un nuevo registro de la longitud del registro
        /// </summary>
        public string nuevoRegistro()
        {
            // A new record is all spaces, with its length equal to LongitudRegistro.
            return ajustarLongitud(string.Empty, iLongitudRegistro);
        }


        /// <summary>
        /// Builds a record in this layout from a record in another layout. Only fields whose names
        /// exist in both layouts are copied; the rest stay as spaces. Each value is read at the
        /// source layout's position and written at this layout's position.
        /// </summary>
        public string nuevoRegistro(string registroFuente, Estructura formatoRegistro)
        {
            string registroNuevo = nuevoRegistro();
            foreach (string nombreCampo in formatoRegistro.obtenerCampos())
            {
                if (PosInicial.ContainsKey(nombreCampo))
                    establecerValorCampo(ref registroNuevo, nombreCampo,
                    ajustarLongitud(formatoRegistro.obtenerValorCampo(registroFuente, nombreCampo), Longitud[nombreCampo]));
            }
            return registroNuevo;
        }
    }
}
