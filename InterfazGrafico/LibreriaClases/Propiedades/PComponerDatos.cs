using System;
using InterfazGrafico.LibreriaClases.Clases;
using System.Xml;
using System.Windows.Forms;

namespace InterfazGrafico.LibreriaClases.Propiedades
{
    /// <summary>
    /// Clase encargada de almacenar las propiedades que se asocian a los componentes de tipo ComponerDatos.
    /// </summary>
    public class PComponerDatos : Propiedades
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
        /// Obtiene o establece el nombre del fichero que contiene las trasformaciones para componer los registros.
        /// </summary>
        /// <value>Nombre del fichero que contiene las trasformaciones para componer los registros.</value>
        public String FicheroXSL
        {
            get { return getPropiedadString("FicheroXSL"); }
            set { setOrAddPropiedad("FicheroXSL", value); }
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="PComponerDatos"/>.
        /// </summary>
        public PComponerDatos()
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

                try { Entrada = LeerXml.ObtenerValorCampo(xmlDoc, "/ComponerDatos/entrada"); }
                catch (Exception e1) { Entrada = String.Empty; }

                try { Salida = LeerXml.ObtenerValorCampo(xmlDoc, "/ComponerDatos/salida"); }
                catch (Exception e1) { Salida = String.Empty; }

                // An unreadable fichero_xsl leaves FicheroXSL empty, and the rest of the component
                // still loads.
                try { FicheroXSL = LeerXml.ObtenerValorCampo(xmlDoc, "/ComponerDatos/configuracion/fichero_xsl"); }
                catch (Exception e1) { FicheroXSL = String.Empty; }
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

                XmlWriter xmlOut = EscribirXml.AbrirFicheroParametros(fichero);

                // The root name must match the first step of the XPath paths used in leer,
                // "/ComponerDatos/...".
                EscribirXml.InicioElemento(xmlOut, "ComponerDatos");

                EscribirXml.EscribeNodo(xmlOut, "entrada", Entrada);
                EscribirXml.EscribeNodo(xmlOut, "salida", Salida);

                EscribirXml.InicioElemento(xmlOut, "configuracion");
                // fichero_xsl is nested under configuracion, which matches the path read in leer.
                EscribirXml.EscribeNodo(xmlOut, "fichero_xsl", FicheroXSL);
                EscribirXml.FinElemento(xmlOut);

                EscribirXml.FinElemento(xmlOut);

                EscribirXml.Flush(xmlOut);
                EscribirXml.Close(xmlOut);
            }
            catch (Exception e) { throw new ApplicationException("Error al escribir en el fichero de configuración.", e); }
        }
    }
}
