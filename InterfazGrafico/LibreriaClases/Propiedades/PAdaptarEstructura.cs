/*
 * Saves and loads four text settings, an input, an output and an input and output structure, in a
 * configuration file under an AdaptarEstructura element. Reading and writing each run the base
 * class's step first and then handle these four fields. Any failure comes back as an
 * ApplicationException that wraps the original error.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using InterfazGrafico.LibreriaClases.Clases;

namespace InterfazGrafico.LibreriaClases.Propiedades
{
    public class PAdaptarEstructura: Propiedades
    {
        /// <summary>
        /// Each property keeps its value in the inherited property store under a key equal to its
        /// own name.
        /// </summary>
        public String Entrada { set { setOrAddPropiedad("Entrada", value); } get { return getPropiedadString("Entrada"); } }
        public String Salida { set { setOrAddPropiedad("Salida", value); } get { return getPropiedadString("Salida"); } }
        public String EstructuraEntrada { set { setOrAddPropiedad("EstructuraEntrada", value); } get { return getPropiedadString("EstructuraEntrada"); } }
        public String EstructuraSalida { set { setOrAddPropiedad("EstructuraSalida", value); } get { return getPropiedadString("EstructuraSalida"); } }

        public PAdaptarEstructura(): base()
        {
        }

        public override void leer(string fichero)
        {
            try
            {
                // The base settings are read before this class's fields.
                base.leer(fichero);
                XmlDocument xmlDoc = LeerXml.AbrirFicheroParametros(fichero);
                // Each field has its own try, so a missing or unreadable node empties only that
                // property while the others still load.
                try { Entrada = LeerXml.ObtenerValorCampo(xmlDoc, "/AdaptarEstructura/entrada"); }
                catch (Exception) { Entrada = String.Empty; }
                try { Salida = LeerXml.ObtenerValorCampo(xmlDoc, "/AdaptarEstructura/salida"); }
                catch (Exception) { Salida = String.Empty; }
                try { EstructuraEntrada = LeerXml.ObtenerValorCampo(xmlDoc, "/AdaptarEstructura/estructura_entrada"); }
                catch (Exception) { EstructuraEntrada = String.Empty; }
                try { EstructuraSalida = LeerXml.ObtenerValorCampo(xmlDoc, "/AdaptarEstructura/estructura_salida"); }
                catch (Exception) { EstructuraSalida = String.Empty; }
            }
            catch (Exception x) { throw new System.ApplicationException("Error al leer del fichero de configuración.", x); }
        }
        public override void escribir(string fichero)
        {
            try
            {
                // The base writes its settings before this class opens the file for its own
                // element.
                base.escribir(fichero);
                XmlWriter xmlWriter = EscribirXml.AbrirFicheroParametros(fichero);
                EscribirXml.InicioElemento(xmlWriter, "AdaptarEstructura");
                // These node names match the paths read in leer, so a written file loads back into
                // the same properties.
                EscribirXml.EscribeNodo(xmlWriter, "entrada", Entrada);
                EscribirXml.EscribeNodo(xmlWriter, "salida", Salida);
                EscribirXml.EscribeNodo(xmlWriter, "estructura_entrada", EstructuraEntrada);
                EscribirXml.EscribeNodo(xmlWriter, "estructura_salida", EstructuraSalida);
                EscribirXml.FinElemento(xmlWriter);
                // Buffered output is flushed before the writer is closed.
                EscribirXml.Flush(xmlWriter);
                EscribirXml.Close(xmlWriter);
            }
            catch (Exception x) { throw new System.ApplicationException("Error al escribir en el fichero de configuración.", x); }
        }
    }
}
