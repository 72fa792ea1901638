using System;
using InterfazGrafico.LibreriaClases.Clases;
using System.Xml;

namespace InterfazGrafico.LibreriaClases.Propiedades
{
    /// <summary>
    /// Clase encargada de almacenar las propiedades que se asocian a los componentes de tipo LeerDatos.
    /// </summary>
    public class PLeerDatos : Propiedades
    {
        /// <summary>
        /// Constante que almacena el valor por defecto de la propiedad Cabecera.
        /// </summary>
        private const Boolean ValorDefectoCabecera = true;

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
        /// Obtiene o establece el carácter o la secuencia de caracteres que delimita los campos en los registros en el fichero de salida.
        /// </summary>
        /// <value>El carácter o la secuencia de caracteres que delimita los campos en los registros en el fichero de salida.</value>
        public String Delimitador
        {
            get { return getPropiedadString("Delimitador"); }
            set
            {
                String del = String.Empty;
                if (!String.Empty.Equals(value))
                {
                    // The delimiter is cut to at most two characters, for example ";;;" becomes
                    // ";;". An empty value is stored as is.
                    if (value.Length > 2) del = value.Substring(0, 2);
                    else del = value;
                }
                setOrAddPropiedad("Delimitador", del);
            }
        }

        /// <summary>
        /// Obtiene o establece un valor que indica si el fichero de salida incluye los nombres de los campos como cabecera o no.
        /// </summary>
        /// <value>
        /// <c>true</c> Si el fichero de salida debe incluir la cabecera; <c>false</c> en caso contrario.
        /// </value>
        public Boolean Cabecera
        {
            get
            {
                // A missing or unset value falls back to ValorDefectoCabecera, which is true.
                Boolean? cab = getPropiedadBool("Cabecera");
                if (!cab.HasValue) return ValorDefectoCabecera;
                else return cab.Value;
            }
            set { setOrAddPropiedad("Cabecera", value); }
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
        /// Inicializa una nueva instancia de la clase <see cref="PLeerDatos"/>.
        /// </summary>
        public PLeerDatos()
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

                try { Entrada = LeerXml.ObtenerValorCampo(xmlDoc, "/LeerDatos/entrada"); }
                catch (Exception e1) { Entrada = String.Empty; }

                try { Salida = LeerXml.ObtenerValorCampo(xmlDoc, "/LeerDatos/salida"); }
                catch (Exception e1) { Salida = String.Empty; }

                try { Delimitador = LeerXml.ObtenerValorCampo(xmlDoc, "/LeerDatos/configuracion/delimitador"); }
                catch (Exception e1) { Delimitador = String.Empty; }

                try { EstructuraSalida = LeerXml.ObtenerValorCampo(xmlDoc, "/LeerDatos/configuracion/estructura_salida"); }
                catch (Exception e1) { EstructuraSalida = String.Empty; }

                // Boolean.Parse accepts "True" and "False" in any case, which matches the output
                // of Cabecera.ToString in escribir. Any other text falls back to the default.
                try { Cabecera = Boolean.Parse(LeerXml.ObtenerValorCampo(xmlDoc, "/LeerDatos/configuracion/cabecera")); }
                catch (Exception e1) { Cabecera = ValorDefectoCabecera; }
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

                // The component root is written after base.escribir has run on the same file, so
                // the two have to match in how they open the file.
                XmlWriter xmlOut = EscribirXml.AbrirFicheroParametros(fichero);

                EscribirXml.InicioElemento(xmlOut, "LeerDatos");

                EscribirXml.EscribeNodo(xmlOut, "entrada", Entrada);
                EscribirXml.EscribeNodo(xmlOut, "salida", Salida);

                EscribirXml.InicioElemento(xmlOut, "configuracion");
                EscribirXml.EscribeNodo(xmlOut, "delimitador", Delimitador);
                EscribirXml.EscribeNodo(xmlOut, "estructura_salida", EstructuraSalida);
                EscribirXml.EscribeNodo(xmlOut, "cabecera", Cabecera.ToString());
                EscribirXml.FinElemento(xmlOut);

                EscribirXml.FinElemento(xmlOut);

                EscribirXml.Flush(xmlOut);
                EscribirXml.Close(xmlOut);
            }
            catch (Exception e) { throw new Exception("Error al escribir en el fichero de configuración.", e); }
        }
    }
}
