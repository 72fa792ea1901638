using System;
using InterfazGrafico.LibreriaClases.Clases;
using System.Xml;

namespace InterfazGrafico.LibreriaClases.Propiedades
{
    /// <summary>
    /// Clase encargada de almacenar las propiedades que se asocian a los componentes de tipo LeerDatosXML.
    /// </summary>
    public class PLeerDatosXML : Propiedades
    {
        /// <summary>
        /// Obtiene o establece el nombre del fichero XML de entrada.
        /// </summary>
        /// <value>Nombre del fichero XML de entrada.</value>
        public String Entrada
        {
            get { return getPropiedadString("Entrada"); }
            set { setOrAddPropiedad("Entrada", value); }
        }

        /// <summary>
        /// Obtiene o establece el nombre del fichero de salida.
        /// </summary>
        /// <value>Nombre del fichero de salida.</value>
        public String Salida
        {
            get { return getPropiedadString("Salida"); }
            set { setOrAddPropiedad("Salida", value); }
        }

        /// <summary>
        /// Obtiene o establece el nombre del fichero que contiene la estructura del fichero de salida.
        /// </summary>
        /// <value>Nombre del fichero que contiene la estructura del fichero de salida.</value>
        public String EstructuraSalida
        {
            get { return getPropiedadString("EstructuraSalida"); }
            set { setOrAddPropiedad("EstructuraSalida", value); }
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="PLeerDatosXML"/>.
        /// </summary>
        public PLeerDatosXML()
            : base()
        {
        }

        /// <summary>
        /// Lee las propiedades y las carga en el componente desde un fichero de configuración serializado en XML.
        /// </summary>
        /// <param name="fichero">Nombre del fichero de configuración.</param>
        public override void leer(string fichero)
        {
            try
            {
                base.leer(fichero);

                XmlDocument xmlDoc = LeerXml.AbrirFicheroParametros(fichero);

                try { Entrada = LeerXml.ObtenerValorCampo(xmlDoc, "/LeerDatosXML/entrada"); }
                catch (Exception) { Entrada = String.Empty; }

                try { Salida = LeerXml.ObtenerValorCampo(xmlDoc, "/LeerDatosXML/salida"); }
                catch (Exception) { Salida = String.Empty; }

                try { EstructuraSalida = LeerXml.ObtenerValorCampo(xmlDoc, "/LeerDatosXML/configuracion/estructura_salida"); }
                catch (Exception) { EstructuraSalida = String.Empty; }
            }
            catch (Exception e) { throw new Exception("Error al leer del fichero de configuración.", e); }
        }

        /// <summary>
        /// Escribe las propiedades del componente en un fichero de configuración serializado en XML.
        /// </summary>
        /// <param name="fichero">Nombre del fichero de configuración.</param>
        public override void escribir(string fichero)
        {
            try
            {
                base.escribir(fichero);

                XmlWriter xmlOut = EscribirXml.AbrirFicheroParametros(fichero);

                EscribirXml.InicioElemento(xmlOut, "LeerDatosXML");

                EscribirXml.EscribeNodo(xmlOut, "entrada", Entrada);
                EscribirXml.EscribeNodo(xmlOut, "salida", Salida);

                EscribirXml.InicioElemento(xmlOut, "configuracion");
                EscribirXml.EscribeNodo(xmlOut, "estructura_salida", EstructuraSalida);
                EscribirXml.FinElemento(xmlOut);

                EscribirXml.FinElemento(xmlOut);

                EscribirXml.Flush(xmlOut);
                EscribirXml.Close(xmlOut);
            }
            catch (Exception e) { throw new Exception("Error al escribir en el fichero de configuración.", e); }
        }
    }
}
