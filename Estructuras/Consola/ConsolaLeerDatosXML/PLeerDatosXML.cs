/*
 * Keeps the command's three settings as named entries in the Propiedades store and fills them from
 * the configuration file's XML paths defined in CLeerDatosXML.
 */
using System.Xml;
using Estructuras.Comunes;

namespace Estructuras.Consola.ConsolaLeerDatosXML
{
	public class PLeerDatosXML : Propiedades
	{
		public string Entrada
		{
			get {
				return getPropiedadString("Entrada");
			}
			set {
				setOrAddPropiedad ("Entrada", value);
			}
		}

		public string Salida
		{
			get {
				return getPropiedadString("Salida");
			}
			set {
				setOrAddPropiedad ("Salida", value);
			}
		}

		public string EstructuraSalida
		{
			get {
				return getPropiedadString("EstructuraSalida");
			}
			set {
				setOrAddPropiedad ("EstructuraSalida", value);
			}
		}

		public PLeerDatosXML() : base()
		{
		}

		public override void leer(string fichero)
		{
			// The base reading runs first. The same file is then parsed again as XML, and each
			// value is assigned through setOrAddPropiedad after the base call.
			base.leer(fichero);
			
			XmlDocument doc = LeerXml.AbrirFicheroParametros (fichero);
			
			Entrada = LeerXml.ObtenerValorCampo(doc, CLeerDatosXML.RutaEntrada);
			Salida = LeerXml.ObtenerValorCampo(doc, CLeerDatosXML.RutaSalida);
			EstructuraSalida = LeerXml.ObtenerValorCampo(doc, CLeerDatosXML.RutaEstructuraSalida);
		}
	}
}
