/*
 * Collects, for each analysed field, the words the tagger could not assign, and writes them as an
 * XML report. AnalizarDatos fills one DatosNoEncontrados per field with the raw field value, the
 * field name, the numbered tag pattern and a copy of the unassigned words. It adds the entry to a
 * PDatosNoEncontrados only when that word list is non-empty. Once all input has been read, it
 * calls escribir to write the report.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

using Estructuras.Comunes;

namespace Estructuras.Funciones.Analizar
{
    public class DatosNoEncontrados
    {
        /// <summary>
        /// Holds the field value before uppercasing, removals and replacements, so the report shows
        /// the input as it was read.
        /// </summary>
        public string RegistroOriginal = string.Empty;
        /// <summary>
        /// Holds a pattern such as "NOMBRE_0 NUMERO_0", or an empty string when the field gave no
        /// pieces.
        /// </summary>
        public string PatronRegistro = string.Empty;
        public string Campo = string.Empty;

        private List<string> _listaDatos = null;

        public List<string> ListaDatos
        {
            get
            {
                // Assigning null through the setter is allowed, because the next read replaces it
                // with an empty list.
                if (_listaDatos == null)
                    _listaDatos = new List<string>();
                return _listaDatos;
            }
            set { _listaDatos = value; }
        }

        public DatosNoEncontrados()
        {
        }
    }


    /// <summary>
    /// The list is kept in the inherited property store under "ListaDatos" and is created on first
    /// read.
    /// </summary>
    public class PDatosNoEncontrados : Propiedades
    {
        #region Propiedades
        public List<DatosNoEncontrados> ListaDatos
        {
            get
            {
                if (!contienePropiedad("ListaDatos"))
                    this.addPropiedad("ListaDatos", new List<DatosNoEncontrados>());
                return (List<DatosNoEncontrados>)this.getPropiedad("ListaDatos");                
            }
            set
            {
                this.setOrAddPropiedad("ListaDatos", value);
            }
        }
        #endregion

        public PDatosNoEncontrados()
        {
        }

        /// <summary>
        /// Writes only entries that have at least one unmatched word. Any failure, including an
        /// XmlWriter.Create failure, is wrapped with code 10102.
        /// </summary>
        public void escribir(TextWriter fichero)
        {
			XmlWriter writer;
			try {
				writer = XmlWriter.Create (fichero);
				EscribirXml.InicioElemento(writer, "DatosNoEncontrados");
                
                foreach (DatosNoEncontrados dato in ListaDatos)
                {
                    if (dato.ListaDatos.Count > 0)
                    {
                        EscribirXml.InicioElemento(writer, "dato");
                        EscribirXml.EscribeNodo(writer, "registro_original", dato.RegistroOriginal);
                        EscribirXml.EscribeNodo(writer, "campo", dato.Campo);
                        EscribirXml.EscribeNodo(writer, "patron_registro", dato.PatronRegistro);
                        EscribirXml.InicioElemento(writer, "datos");
                        foreach (string d in dato.ListaDatos)
                        {
                            EscribirXml.EscribeNodo(writer, "palabra", d);
                        }
                        // The first close ends "datos" and the second ends "dato", so this order
                        // keeps each palabra nested under its record.
                        EscribirXml.FinElemento(writer);
                        EscribirXml.FinElemento(writer);
                    }
                }

				EscribirXml.FinElemento(writer);
				EscribirXml.Flush(writer);
				EscribirXml.Close(writer);
			}catch(Exception e){
				throw new Excepcion("Error al escribir en el fichero de datos no encontrados", e, Estructuras.Comunes.Constantes.CODIGO_ERROR_ESCRIBIR_FICHERO_DATOS_NO_ENCONTRADOS);
			}
        }
    }
}
