/*
 * Keeps a list of records not found in the property store inherited from Propiedades, and writes
 * that list to a TextWriter as XML. The list is created on its first read, so callers can read it
 * without setting it first. escribir walks the list in order, writing one element per record under
 * a single root. Any failure while writing is rethrown as an Excepcion with its own error code.
 */
using System.Xml;
using Estructuras.Comunes;
using System.Collections.Generic;
using System.IO;

namespace Estructuras.Funciones.Analizar
{
    public class PRegistrosNoEncontrados : Propiedades
    {
        public List<RegistroNoEncontrado> ListaRegistros {
            get {
                // A read before any set stores an empty list under the key, so the cast below has
                // a list to return.
                if (!this.contienePropiedad("ListaRegistros"))
                    this.addPropiedad("ListaRegistros", new List<RegistroNoEncontrado>());
                return (List<RegistroNoEncontrado>)this.getPropiedad("ListaRegistros");
            }
            set { this.setOrAddPropiedad("ListaRegistros", value); }
        }

        public PRegistrosNoEncontrados ()
        {
        }

        public void escribir(TextWriter fichero) {
            try {
                XmlWriter escribirXml = XmlWriter.Create(fichero);

                EscribirXml.InicioElemento(escribirXml, CRegistrosNoEncontrados.NodoRaiz);
                foreach (RegistroNoEncontrado registro in this.ListaRegistros) {
                    EscribirXml.InicioElemento(escribirXml, CRegistrosNoEncontrados.NodoRegistro);
                    // Children are written as original record, field, then pattern.
                    EscribirXml.EscribeNodo(escribirXml, CRegistrosNoEncontrados.NodoRegistroRegistroOriginal, registro.RegistroOriginal);
                    EscribirXml.EscribeNodo(escribirXml, CRegistrosNoEncontrados.NodoRegistroCampo, registro.Campo);
                    EscribirXml.EscribeNodo(escribirXml, CRegistrosNoEncontrados.NodoRegistroFormatoRegistro, registro.PatronRegistro);
                    EscribirXml.FinElemento(escribirXml);
                }
                // Closing the root, flushing and closing the writer only run if every earlier step
                // succeeded.
                EscribirXml.FinElemento(escribirXml);
                EscribirXml.Flush(escribirXml);
                EscribirXml.Close(escribirXml);
            }
            catch (System.Exception excepcion) {
                throw new Excepcion("Error al escribir en el fichero de registros no encontrados", excepcion, Estructuras.Comunes.Constantes.CODIGO_ERROR_ESCRIBIR_FICHERO_REGISTROS_NO_ENCONTRADOS);
            }
        }
    }
}
