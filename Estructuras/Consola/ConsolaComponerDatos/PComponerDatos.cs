/*
 * Holds the parameters of the compose console: the input, output and stylesheet locations read
 * from the parameter XML. Each value lives in the Propiedades base store under its CComponerDatos
 * key rather than in a field of this class. Main calls leer before it reads the properties.
 */
using System.Xml;
using Estructuras.Comunes;

namespace Estructuras.Consola.ConsolaComponerDatos
{
    /// <summary>
    /// Parámetros
    /// </summary>
    public class PComponerDatos : Propiedades
    {
        /// <summary>
        /// Entrada
        /// </summary>
        public string Entrada
        {
            // Each property reads and writes the base store under its key constant.
            get { return base.getPropiedadString(CComponerDatos.Entrada); }
            set { base.setOrAddPropiedad(CComponerDatos.Entrada, value); }
        }

        /// <summary>
        /// Salida
        /// </summary>
        public string Salida
        {
            get { return base.getPropiedadString(CComponerDatos.Salida); }
            set { base.setOrAddPropiedad(CComponerDatos.Salida, value); }
        }

        /// <summary>
        /// FicheroXSL
        /// </summary>
        public string FicheroXSL
        {
            get { return base.getPropiedadString(CComponerDatos.FicheroXSL); }
            set { base.setOrAddPropiedad(CComponerDatos.FicheroXSL, value); }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PComponerDatos() { }

        /// <summary>
        /// Lee los parámetros del fichero XML
        /// </summary>
        /// <param name="fichero">Fichero con los parámetros</param>
        public override void leer(string fichero)
        {
            // The base leer runs first, and the file is then opened here separately to pull the
            // three specific fields.
            base.leer(fichero);

            XmlDocument xmlParametros = LeerXml.AbrirFicheroParametros(fichero);

            // Routes resolve to /ComponerDatos/entrada and /ComponerDatos/salida, while the
            // stylesheet sits one level deeper at /ComponerDatos/configuracion/fichero_xsl.
            Entrada = LeerXml.ObtenerValorCampo(xmlParametros, CComponerDatos.RutaEntrada);
            Salida = LeerXml.ObtenerValorCampo(xmlParametros, CComponerDatos.RutaSalida);
            FicheroXSL = LeerXml.ObtenerValorCampo(xmlParametros, CComponerDatos.RutaFicheroXSL);
        }
    }
}
