using System;
using System.Xml;
using InterfazGrafico.LibreriaClases.Clases;
using InterfazGrafico.LibreriaClases.Tipos;

namespace InterfazGrafico.LibreriaClases.Propiedades
{
    /// <summary>
    /// Each property reads and writes a named entry in the base property store, so the getters
    /// reflect whatever the last set or leer stored.
    /// </summary>
    public class PBDModificar : Propiedades
    {
        /// <summary>
        /// Propiedad que obtiene al campo entrada.
        /// </summary>
        public string Entrada
        {
            get { return getPropiedadString("Entrada"); }
            set { setOrAddPropiedad("Entrada", value); }
        }

        /// <summary>
        /// Propiedad que obtiene el nodo de estructura de entrada.
        /// </summary>
        public string EstructuraEntrada
        {
            get { return getPropiedadString("EstructuraEntrada"); }
            set { setOrAddPropiedad("EstructuraEntrada", value); }
        }

        /// <summary>
        /// Propiedad que obtiene el tipo de BD.
        /// </summary>
        public TipoBaseDatos TipoBD
        {
            // The value is kept as text and converted on every access, so it goes through the same
            // ToString and ToTipoBD pair used in the file.
            get { return ConversionesTipoBaseDatos.ToTipoBD(getPropiedadString("TipoBD")); }
            set { setOrAddPropiedad("TipoBD", ConversionesTipoBaseDatos.ToString(value)); }
        }

        /// <summary>
        /// Propiedad que obtiene la cadena de conexión.
        /// </summary>
        public string CadenaConexion
        {
            get { return getPropiedadString("CadenaConexion"); }
            set { setOrAddPropiedad("CadenaConexion", value); }
        }

        /// <summary>
        /// Propiedad que obtiene la sentencia.
        /// </summary>
        public string Sentencia
        {
            get { return getPropiedadString("Sentencia"); }
            set { setOrAddPropiedad("Sentencia", value); }
        }

        /// <summary>
        /// Propiedad que obtiene la frecuencia del commit.
        /// </summary>
        public long Commit
        {
            get
            {
                // When FrecuenciaCommit was never stored, the getter returns 0 instead of a null.
                long? c = getPropiedadLong("FrecuenciaCommit");
                if (!c.HasValue) return 0; else return c.Value;
            }
            set { setOrAddPropiedad("FrecuenciaCommit", value); }
        }

        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        public PBDModificar() : base() { }

        /// <summary>
        /// Método para abrir el fichero de parámetros para leer los datos.
        /// </summary>
        /// <param name="fichero">Ruta del fichero de parámetros</param>
        public override void leer(string fichero)
        {
            // Obtenemos las propiedades genéricas
            base.leer(fichero);

            // cargamos el xml y lo parseamos para extraer los datos particulares de este componente
            XmlDocument oXml = LeerXml.AbrirFicheroParametros(fichero);

            // Vamos rellenando los campos
            try { Entrada = LeerXml.ObtenerValorCampo(oXml, "/BDModificacion/entrada"); }
            catch (Exception) { Entrada = string.Empty; }
            // Each field has its own try, so a missing or malformed node resets only that field to
            // its default and the remaining fields still load.
            try { EstructuraEntrada = LeerXml.ObtenerValorCampo(oXml, "/BDModificacion/estructura_entrada"); }
            catch (Exception) { EstructuraEntrada = string.Empty; }
            // An unreadable or unknown type falls back to ODBC rather than leaving the previous
            // value.
            try { TipoBD = ConversionesTipoBaseDatos.ToTipoBD(LeerXml.ObtenerValorCampo(oXml, "/BDModificacion/configuracion/tipo")); }
            catch (Exception) { TipoBD = TipoBaseDatos.ODBC; }
            try { CadenaConexion = LeerXml.ObtenerValorCampo(oXml, "/BDModificacion/configuracion/cadena_conexion"); }
            catch (Exception) { CadenaConexion = string.Empty; }
            try { Sentencia = LeerXml.ObtenerValorCampo(oXml, "/BDModificacion/configuracion/sentencia"); }
            catch (Exception) { Sentencia = string.Empty; }
            // The value is parsed with Int64.Parse, so text such as "abc", an empty node, or a
            // number above 9223372036854775807 all give 0.
            try { Commit = Int64.Parse(LeerXml.ObtenerValorCampo(oXml, "/BDModificacion/configuracion/commit")); }
            catch (Exception) { Commit = 0; }
        }

        /// <summary>
        /// Método para escribir los datos en el fichero de parámetros.
        /// </summary>
        /// <param name="fichero">Ruta del fichero de parámetros</param>
        public override void escribir(string fichero)
        {
            // The base writes the general properties before the component section is opened on the
            // same file.
            try
            {
                // Rellenamos el fichero con las propiedades generales
                base.escribir(fichero);

                // Creamos el fichero para escribir y escribimos los nodos del componente
                XmlWriter oXML = EscribirXml.AbrirFicheroParametros(fichero);
                EscribirXml.InicioElemento(oXML, "BDModificacion");
                EscribirXml.EscribeNodo(oXML, "entrada", Entrada);
                EscribirXml.EscribeNodo(oXML, "estructura_entrada", EstructuraEntrada);
                EscribirXml.InicioElemento(oXML, "configuracion");
                // Nodes are written as children of configuracion and read back by XPath, so their
                // order inside it, with commit before sentencia, has no effect on leer.
                EscribirXml.EscribeNodo(oXML, "tipo", ConversionesTipoBaseDatos.ToString(TipoBD));
                EscribirXml.EscribeNodo(oXML, "cadena_conexion",CadenaConexion);
                EscribirXml.EscribeNodo(oXML, "commit", Commit.ToString());
                EscribirXml.EscribeNodo(oXML, "sentencia", Sentencia);
                // The first call closes configuracion and the second closes BDModificacion. Both
                // are needed for the nesting that leer's paths expect.
                EscribirXml.FinElemento(oXML);
                EscribirXml.FinElemento(oXML);

                // Volcamos y cerramos el fichero
                EscribirXml.Flush(oXML);
                // The writer is only closed on success. On failure the exception skips Close.
                EscribirXml.Close(oXML);
            }
            catch (Exception e)
            {
                // Any failure is rethrown as an ApplicationException with the cause kept as the
                // inner exception.
                throw new System.ApplicationException("Error al escribir en el fichero de configuración.", e);
            }
        }
    }
}
