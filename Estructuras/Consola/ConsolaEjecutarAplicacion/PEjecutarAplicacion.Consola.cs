/*
 * Holds the console runner's configuration by reading an XML parameters file and storing the
 * application to run and its parameters as named entries in the inherited property store. The two
 * properties are only meaningful after leer has run.
 */
using System;
using Estructuras.Comunes;
using System.Xml;

namespace Estructuras.Consola.ConsolaEjecutarAplicacion
{
    public class PEjecutarAplicacion : Estructuras.Comunes.Propiedades
    {
        public String Aplicacion
        {
            get { return (base.getPropiedadString(CEjecutarAplicacion.Aplicacion)); }
            set { base.setOrAddPropiedad(CEjecutarAplicacion.Aplicacion, value); }
        }
        public String Parametros
        {
            get { return (base.getPropiedadString(CEjecutarAplicacion.Parametros)); }
            set { base.setOrAddPropiedad(CEjecutarAplicacion.Parametros, value); }
        }

        public PEjecutarAplicacion()
            : base()
        {
            
        }

        public override void leer(string fichero)
        {
            // The base reader runs first, then the same file is opened again as XML to extract the
            // two fields by path.
            base.leer(fichero);
            XmlDocument doc = LeerXml.AbrirFicheroParametros(fichero);

            Aplicacion = LeerXml.ObtenerValorCampo(doc, CEjecutarAplicacion.RutaAplicacion);
            // A failure reading the application field propagates to the caller, but the parameters
            // field is optional: any error reading it leaves an empty string.
            try
            {
                Parametros = LeerXml.ObtenerValorCampo(doc, CEjecutarAplicacion.RutaParametros);
            }
            catch (Exception)
            {
                Parametros = String.Empty;
            }

        }
    }    
}
