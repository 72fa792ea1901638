using System;
using System.Collections.Generic;
using System.Xml;
using Estructuras.Comunes;
using Estructuras.Estructura;

namespace Estructuras.Consola.ConsolaCrearEstadisticas
{
    /// <summary>
    /// Clase en la que se definen las propiedades necesarias para la ejecución de la componente de
    /// crear estadísticas
    /// </summary>
    public class PCrearEstadisticas:Propiedades
    {
        //Declaración de constantes de las propiedades de la componente
        /// <summary>
        /// Campo del fichero de configuración donde se especifica el origen de datos del fichero de entrada
        /// </summary>
        public string Entrada
        {
            get { return getPropiedadString("Entrada"); }
            set { setOrAddPropiedad("Entrada", value); }
        }
        /// <summary>
        /// Campo del fichero de configuración donde se especifica el destino de datos del fichero de salida
        /// </summary>
        public string Salida
        {
            get { return getPropiedadString("Salida"); }
            set { setOrAddPropiedad("Salida", value); }
        }
        /// <summary>
        /// Campo del fichero de configuración donde se especifica el fichero de estructura de entrada
        /// </summary>
        public string EstructuraEntrada
        {
            get { return getPropiedadString("EstructuraEntrada"); }
            set { setOrAddPropiedad("EstructuraEntrada", value); }
        }
        /// <summary>
        /// Campo del fichero de configuración donde se especifica el fichero de estructura de salida
        /// </summary>
        public string EstructuraSalida
        {
            get { return getPropiedadString("EstructuraSalida"); }
            set { setOrAddPropiedad("EstructuraSalida", value); }
        }
        /// <summary>
        /// Campo del fichero de configuración donde se especifica el fichero de definición de las 
        /// estadísticas a calcular
        /// </summary>
        public string FicheroEstadisticas
        {
            get { return getPropiedadString("FicheroEstadisticas"); }
            set { setOrAddPropiedad("FicheroEstadisticas", value); }
        }
        /// <summary>
        /// Fichero donde se escribirán las estadísticas calculadas
        /// </summary>
        public string SalidaEstadisticas
        {
            get { return getPropiedadString("SalidaEstadisticas"); }
            set { setOrAddPropiedad("SalidaEstadisticas", value); }
        }
        /// <summary>
        /// Nombre de la estadística a calcular
        /// </summary>
        public string NombreEstadisticas
        {
            get { return getPropiedadString("NombreEstadisticas"); }
            set { setOrAddPropiedad("NombreEstadisticas", value); }
        }
        /// <summary>
        /// Valor por defecto que indica si la estadística debe sobrescribirse, donde por defecto no
        /// se sobrescribe
        /// </summary>
        private const bool ValorDefectoSobrescribirSalida = false;
        /// <summary>
        /// Campo del fichero de configuración donde se especifica si la salida debe sobrescribirse o no
        /// </summary>
        public bool SobrescribirEstadistica
        {
            get {
                bool? valor = getPropiedadBool("SobrescribirEstadistica");
                // When the key is absent (null), the default applies, so the output is not
                // overwritten unless the configuration asks for it.
                if (!valor.HasValue)
                    return ValorDefectoSobrescribirSalida;
                return valor.Value; 
            }
            set { setOrAddPropiedad("SobrescribirEstadistica", value); }
        }

        /// <summary>
        /// Constructor sin parámetros de la clase con las propiedades de la creación de estadísticas
        /// </summary>
        public PCrearEstadisticas() : base() { }

        /// <summary>
        /// Función que lee las propiedades de la componente a partir del fichero de configuración
        /// </summary>
        /// <param name="fichero">Fichero de configuración de la componente</param>
        public override void leer(string fichero)
        {
            //Se obtienen todos los parámetros como clave-valor
            base.leer(fichero);
            //El resto de atributos se obtienen del fichero XML de configuración
            XmlDocument ficheroXML=LeerXml.AbrirFicheroParametros(fichero);
            //Se obtienen los parámetros correspondientes a las rutas donde se especifican los posibles orígenes 
            //y destinos de los datos
            Entrada = LeerXml.ObtenerValorCampo(ficheroXML, CCrearEstadisticas.RutaEntrada);
            // These values are stored as read from the XML, so they overwrite any value of the
            // same key that base.leer already loaded.
            Salida = LeerXml.ObtenerValorCampo(ficheroXML, CCrearEstadisticas.RutaSalida);
            //Se obtiene el fichero de estructura de entrada
            EstructuraEntrada = LeerXml.ObtenerValorCampo(ficheroXML, CCrearEstadisticas.RutaEstructuraEntrada);
            //Se obtiene el fichero de estructura de salida
            EstructuraSalida = LeerXml.ObtenerValorCampo(ficheroXML, CCrearEstadisticas.RutaEstructuraSalida);
            FicheroEstadisticas=LeerXml.ObtenerValorCampo(ficheroXML, CCrearEstadisticas.RutaFicheroEstadisticas);
            SalidaEstadisticas=LeerXml.ObtenerValorCampo(ficheroXML, CCrearEstadisticas.RutaSalidaEstadisticas);
            NombreEstadisticas=LeerXml.ObtenerValorCampo(ficheroXML, CCrearEstadisticas.RutaNombreEstadistica);
            // Unlike the other fields, this one goes through bool.Parse; a missing or empty node
            // falls back to the default, while any other non-boolean value (anything other than
            // "true"/"false", any case) throws FormatException.
            try { SobrescribirEstadistica = bool.Parse(LeerXml.ObtenerValorCampo(ficheroXML, CCrearEstadisticas.RutaSobrescribirEstadistica)); }
            catch (Excepcion) { SobrescribirEstadistica = ValorDefectoSobrescribirSalida; }

            

        }

        /// <summary>
        /// Función que lee un fichero de definición de estadísticas un obtiene la definición de cada una
        /// de ellas en un diccionario donde la clave es el nombre de la estadística y el valor la regla estadística
        /// a calcular
        /// </summary>
        /// <param name="ficheroEstadisticas">Fichero de definición de las estadísticas</param>
        /// <returns>Diccionario con todas las estadísticas a calcular siendo la clave el nombre de
        /// la estadística y el valor la regla para el cálculo de la estadística</returns>
        public Dictionary<string,string> leerEstadisticas(string ficheroEstadisticas)
        {
            // Keys are statistic names and values are rules; insertion follows the order of the
            // nodes under the root.
            Dictionary<string, string> estadisticas = new Dictionary<string, string>();
            XmlDocument ficheroDefinicion=null;
            try
            {
                //Se abre el fichero de definición de las estadísticas
                ficheroDefinicion = LeerXml.AbrirFicheroParametros(ficheroEstadisticas);
                
            }
            catch (Exception)
            {
                
                // Any failure to open or parse the definition file is reported as code 10008,
                // discarding the original exception.
                throw new Excepcion("Error al cargar el fichero de definición de estadísticas indicado",Estructuras.Comunes.Constantes.CODIGO_ERROR_CARGAR_FICHERO_DEFINICION_ESTADISTICAS);
            }
            try
            {
                //Leer la definición de las estadísticas
                int nodos = LeerXml.ObtenerNumeroNodosCampo(ficheroDefinicion, CCrearEstadisticas.RutaNodoRaizEstadísticas);
                // Nodes are visited by index 0..nodos-1; when nodos is 0 the method returns an
                // empty dictionary.
                for (int i = 0; i < nodos; i++)
                {
                    
                    // The name and rule are read relative to the i-th root node, through the "./"
                    // prefix.
                    string nombreEstadistica=                    
                    LeerXml.ObtenerValorCampo(ficheroDefinicion, CCrearEstadisticas.RutaNodoRaizEstadísticas, i,
                    "./" + CCrearEstadisticas.NodoEstadisticaNombre);
                    string reglaEstadistica =LeerXml.ObtenerValorCampo(ficheroDefinicion, CCrearEstadisticas.RutaNodoRaizEstadísticas, i,
                        "./" + CCrearEstadisticas.NodoEstadisticaRegla);
                    // A node is skipped only when both name and rule are empty; a node with just
                    // one of them empty is still added.
                    if (!(String.Empty.Equals(nombreEstadistica)&&String.Empty.Equals(reglaEstadistica)))
                        estadisticas.Add(nombreEstadistica, reglaEstadistica);
                    
                }
                // The return sits inside the try, so only exceptions from reading are wrapped; a
                // successful read returns directly.
                return estadisticas;
            }
            catch (Exception)
            {
                
                // Any failure while reading, including a duplicate name from Dictionary.Add or a
                // null name, surfaces here as code 10009.
                throw new Excepcion("Error al obtener la definición de las estadísticas", Estructuras.Comunes.Constantes.CODIGO_ERROR_OBTENER_DEFINICION_ESTADISTICAS); 
            }
        }

    }
}
