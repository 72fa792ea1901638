using System;
using InterfazGrafico.LibreriaClases.Clases;
using System.Xml;

namespace InterfazGrafico.LibreriaClases.Propiedades
{
    /// <summary>
    /// Clase encargada de almacenar las propiedades que se asocian a los componentes de tipo EscribirDatosXML.
    /// </summary>
    public class PEscribirDatosXML : Propiedades
    {
        /// <summary>
        /// Obtiene o establece el nombre del fichero de entrada.
        /// </summary>
        /// <value>Nombre del fichero de entrada.</value>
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
        /// Obtiene o establece el nombre del fichero que contiene la estructura del fichero de entrada.
        /// </summary>
        /// <value>Nombre del fichero que contiene la estructura del fichero de entrada.</value>
        public String EstructuraEntrada
        {
            get { return getPropiedadString("EstructuraEntrada"); }
            set { setOrAddPropiedad("EstructuraEntrada", value); }
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="PEscribirDatosXML"/>.
        /// </summary>
        public PEscribirDatosXML()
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

                // Each field is read on its own, so a missing node leaves only that property empty
                // and the rest still load.
                try { Entrada = LeerXml.ObtenerValorCampo(xmlDoc, "/EscribirDatosXML/entrada"); }
                catch (Exception e1) { Entrada = String.Empty; }

                try { Salida = LeerXml.ObtenerValorCampo(xmlDoc, "/EscribirDatosXML/salida"); }
                catch (Exception e1) { Salida = String.Empty; }

                try { EstructuraEntrada = LeerXml.ObtenerValorCampo(xmlDoc, "/EscribirDatosXML/configuracion/estructura_entrada"); }
                catch (Exception e1) { EstructuraEntrada = String.Empty; }
            }
            catch (Exception e) { throw new ApplicationException("Error al leer del fichero de configuración.", e); }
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

                // The configuration element holds only estructura_entrada. leer reads it at
                // /EscribirDatosXML/configuracion/estructura_entrada, so both paths must change
                // together.
                XmlWriter xmlOut = EscribirXml.AbrirFicheroParametros(fichero);

                EscribirXml.InicioElemento(xmlOut, "EscribirDatosXML");

                EscribirXml.EscribeNodo(xmlOut, "entrada", Entrada);
                EscribirXml.EscribeNodo(xmlOut, "salida", Salida);

                EscribirXml.InicioElemento(xmlOut, "configuracion");
                EscribirXml.EscribeNodo(xmlOut, "estructura_entrada", EstructuraEntrada);
                EscribirXml.FinElemento(xmlOut);

                EscribirXml.FinElemento(xmlOut);

                EscribirXml.Flush(xmlOut);
                EscribirXml.Close(xmlOut);
            }
            catch (Exception e) { throw new ApplicationException("Error al escribir en el fichero de configuración.", e); }
        }
    }
}
