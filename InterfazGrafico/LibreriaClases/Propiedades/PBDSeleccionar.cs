using System;
using System.Xml;
using InterfazGrafico.LibreriaClases.Clases;

namespace InterfazGrafico.LibreriaClases.Propiedades
{
    /// <summary>
    /// Clase encargada de almacenar las propiedades que se asocian a los componentes de tipo BDSeleccionar.
    /// </summary>
    public class PBDSeleccionar : Propiedades
    {
        /// <summary>
        /// Propiedad que obtiene el fichero de salida.
        /// </summary>
        public string Salida
        {
            get { return getPropiedadString("Salida"); }
            set { setOrAddPropiedad("Salida", value); }
        }

        /// <summary>
        /// Propiedad que obtiene el fichero de estructura de salida.
        /// </summary>
        public string EstructuraSalida
        {
            get { return getPropiedadString("EstructuraSalida"); }
            set { setOrAddPropiedad("EstructuraSalida", value); }
        }

        /// <summary>
        /// Propiedad que obtiene el tipo de BD.
        /// </summary>
        public TipoBaseDatos TipoBD
        {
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
        /// Constructor por defecto.
        /// </summary>
        public PBDSeleccionar() : base() { }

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
            try { Salida = LeerXml.ObtenerValorCampo(oXml, "/BDSeleccionar/salida"); }
            catch (Exception) { Salida = string.Empty; }
            try { EstructuraSalida = LeerXml.ObtenerValorCampo(oXml, "/BDSeleccionar/estructura_salida"); }
            catch (Exception) { EstructuraSalida = string.Empty; }
            try { TipoBD = ConversionesTipoBaseDatos.ToTipoBD(LeerXml.ObtenerValorCampo(oXml, "/BDSeleccionar/configuracion/tipo")); }
            catch (Exception) { TipoBD = TipoBaseDatos.ODBC; }
            try { CadenaConexion = LeerXml.ObtenerValorCampo(oXml, "/BDSeleccionar/configuracion/cadena_conexion"); }
            catch (Exception) { CadenaConexion = string.Empty; }
            try { Sentencia = LeerXml.ObtenerValorCampo(oXml, "/BDSeleccionar/configuracion/sentencia"); }
            catch (Exception) { Sentencia = string.Empty; }
        }

        /// <summary>
        /// Método para escribir los datos en el fichero de parámetros.
        /// </summary>
        /// <param name="fichero">Ruta del fichero de parámetros</param>
        public override void escribir(string fichero)
        {
            try
            {
                // Rellenamos el fichero con las propiedades generales
                base.escribir(fichero);

                // Creamos el fichero para escribir y escribimos los nodos del componente
                XmlWriter oXML = EscribirXml.AbrirFicheroParametros(fichero);
                EscribirXml.InicioElemento(oXML, "BDSeleccionar");
                EscribirXml.EscribeNodo(oXML, "salida", Salida);
                EscribirXml.EscribeNodo(oXML, "estructura_salida", EstructuraSalida);
                EscribirXml.InicioElemento(oXML, "configuracion");
                EscribirXml.EscribeNodo(oXML, "tipo", ConversionesTipoBaseDatos.ToString(TipoBD));
                EscribirXml.EscribeNodo(oXML, "cadena_conexion", CadenaConexion);
                EscribirXml.EscribeNodo(oXML, "sentencia", Sentencia);
                EscribirXml.FinElemento(oXML);
                EscribirXml.FinElemento(oXML);

                // Volcamos y cerramos el fichero
                EscribirXml.Flush(oXML);
                EscribirXml.Close(oXML);
            }
            catch (Exception e)
            {
                throw new System.ApplicationException("Error al escribir en el fichero de configuración.", e);
            }
        }
    }
}
