/*
 * Holds the parameters of a statistics-creation step as named entries in the inherited Propiedades
 * storage, and loads or saves them as an XML parameter file. Each typed property reads and writes
 * one entry by key. leer first lets the base class load its part, then reads a CrearEstadisticas
 * element that contains a nested configuracion element. escribir writes that same layout after the
 * base class has written. On load, a missing or unreadable field becomes an empty string, or false
 * for the overwrite flag, without stopping the other fields.
 */
using System;
using InterfazGrafico.LibreriaClases.Clases;
using System.Xml;

namespace InterfazGrafico.LibreriaClases.Propiedades
{
    public class PCrearEstadisticas : Propiedades
    {
        /// <summary>
        /// Fallback for SobrescribirEstadistica, used both when the entry has never been set and
        /// when the XML value cannot be parsed.
        /// </summary>
        private const bool ValorDefectoSobrescribirSalida = false;

        #region Propiedades
        /// <summary>
        /// Each string property is keyed by its own name in the base storage; the getter and setter
        /// must use the same key, or a value set here won't be read back.
        /// </summary>
        public string Entrada
        {
            get { return getPropiedadString("Entrada"); }
            set { setOrAddPropiedad("Entrada", value); }
        }
        public string Salida
        {
            get { return getPropiedadString("Salida"); }
            set { setOrAddPropiedad("Salida", value); }
        }
        public string EstructuraEntrada
        {
            get { return getPropiedadString("EstructuraEntrada"); }
            set { setOrAddPropiedad("EstructuraEntrada", value); }
        }
        public string EstructuraSalida
        {
            get { return getPropiedadString("EstructuraSalida"); }
            set { setOrAddPropiedad("EstructuraSalida", value); }
        }
        public string FicheroEstadisticas
        {
            get { return getPropiedadString("FicheroEstadisticas"); }
            set { setOrAddPropiedad("FicheroEstadisticas", value); }
        }
        public string SalidaEstadisticas
        {
            get { return getPropiedadString("SalidaEstadisticas"); }
            set { setOrAddPropiedad("SalidaEstadisticas", value); }
        }
        public string NombreEstadisticas
        {
            get { return getPropiedadString("NombreEstadisticas"); }
            set { setOrAddPropiedad("NombreEstadisticas", value); }
        }
        public bool SobrescribirEstadistica
        {
            // A null from getPropiedadBool is treated as unset and mapped to the default false;
            // only a non-null value is cast.
            get { 
                bool? valor = getPropiedadBool("SobrescribirEstadistica");
                return (valor == null) ? ValorDefectoSobrescribirSalida : (bool)valor;
            }
            set { setOrAddPropiedad("SobrescribirEstadistica", value); }
        }
        #endregion

        #region Constructor
        public PCrearEstadisticas()
            :base()
        {
        }
        #endregion

        #region Métodos
        public override void leer(string fichero)
        {
            try
            {
                base.leer(fichero);
                XmlDocument fichero_parametros = LeerXml.AbrirFicheroParametros(fichero);
                // Each field has its own try, so one missing or malformed node only blanks that
                // field; the XPath names must match the element names escribir produces.
                try
                {
                    this.Entrada = LeerXml.ObtenerValorCampo(fichero_parametros, "/CrearEstadisticas/entrada");
                }
                catch (Exception)
                {
                    this.Entrada = String.Empty;
                }
                try
                {
                    this.Salida = LeerXml.ObtenerValorCampo(fichero_parametros, "/CrearEstadisticas/salida");
                }
                catch (Exception)
                {
                    this.Salida = String.Empty;
                }
                try
                {
                    this.EstructuraEntrada = LeerXml.ObtenerValorCampo(fichero_parametros, "/CrearEstadisticas/estructura_entrada");
                }
                catch (Exception)
                {
                    this.EstructuraEntrada = String.Empty;
                }
                try
                {
                    this.EstructuraSalida = LeerXml.ObtenerValorCampo(fichero_parametros, "/CrearEstadisticas/estructura_salida");
                }
                catch (Exception)
                {
                    this.EstructuraSalida = String.Empty;
                }
                try
                {
                    this.FicheroEstadisticas = LeerXml.ObtenerValorCampo(fichero_parametros, "/CrearEstadisticas/configuracion/fichero_estadisticas");
                }
                catch (Exception)
                {
                    this.FicheroEstadisticas = String.Empty;
                }
                try
                {
                    this.SalidaEstadisticas = LeerXml.ObtenerValorCampo(fichero_parametros, "/CrearEstadisticas/configuracion/salida_estadisticas");
                }
                catch (Exception)
                {
                    this.SalidaEstadisticas = String.Empty;
                }
                try
                {
                    this.NombreEstadisticas = LeerXml.ObtenerValorCampo(fichero_parametros, "/CrearEstadisticas/configuracion/nombre_estadistica");
                }
                catch (Exception)
                {
                    this.NombreEstadisticas = String.Empty;
                }
                try
                {
                    // bool.Parse accepts "True" or "false" in any case with surrounding spaces, so
                    // escribir's output reads back; a value such as "1" or "yes" throws and yields
                    // the default false.
                    this.SobrescribirEstadistica = bool.Parse(LeerXml.ObtenerValorCampo(fichero_parametros, "/CrearEstadisticas/configuracion/sobrescribir_estadistica"));
                }
                catch (Exception)
                {
                    this.SobrescribirEstadistica = ValorDefectoSobrescribirSalida;
                }
            }
            catch (Exception ex)
            {
                // Only failures outside the per-field handlers get here, such as base.leer or
                // opening the file failing; the cause is kept as the inner exception.
                throw new ApplicationException("Error al leer del fichero de configuración.", ex);
            }
        }

        public override void escribir(string fichero)
        {
            try
            {
                base.escribir(fichero);
                System.Xml.XmlWriter escribir_fichero = EscribirXml.AbrirFicheroParametros(fichero);
                EscribirXml.InicioElemento(escribir_fichero, "CrearEstadisticas");
                EscribirXml.EscribeNodo(escribir_fichero, "entrada", this.Entrada);
                EscribirXml.EscribeNodo(escribir_fichero, "salida", this.Salida);
                EscribirXml.EscribeNodo(escribir_fichero, "estructura_entrada", this.EstructuraEntrada);
                EscribirXml.EscribeNodo(escribir_fichero, "estructura_salida", this.EstructuraSalida);
                // Statistics settings are nested under configuracion, matching the
                // /CrearEstadisticas/configuracion/... paths that leer queries.
                EscribirXml.InicioElemento(escribir_fichero, "configuracion");
                EscribirXml.EscribeNodo(escribir_fichero, "fichero_estadisticas", this.FicheroEstadisticas);
                EscribirXml.EscribeNodo(escribir_fichero, "salida_estadisticas", this.SalidaEstadisticas);
                EscribirXml.EscribeNodo(escribir_fichero, "nombre_estadistica", this.NombreEstadisticas);
                // bool.ToString gives "True" or "False", which bool.Parse in leer accepts, so the
                // flag round-trips.
                EscribirXml.EscribeNodo(escribir_fichero, "sobrescribir_estadistica", this.SobrescribirEstadistica.ToString());
                // The first FinElemento closes configuracion and the second closes
                // CrearEstadisticas; dropping one would leave the root element unclosed.
                EscribirXml.FinElemento(escribir_fichero);
                EscribirXml.FinElemento(escribir_fichero);
                // Flush pushes buffered XML to the file before Close releases the writer.
                EscribirXml.Flush(escribir_fichero);
                EscribirXml.Close(escribir_fichero);
            }
            catch (Exception ex)
            {
                // Any write failure, including one from base.escribir, is rethrown with a generic
                // message and the original cause as the inner exception.
                throw new System.ApplicationException("Error al escribir en el fichero de configuración.", ex);
            }
        }
        #endregion
    }
}
