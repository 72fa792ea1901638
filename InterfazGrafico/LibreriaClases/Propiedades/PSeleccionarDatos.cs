using System;
using System.Collections.Generic;
using InterfazGrafico.LibreriaClases.Clases;
using System.Xml;

namespace InterfazGrafico.LibreriaClases.Propiedades
{
    /// <summary>
    /// Clase encargada de almacenar las propiedades que se asocian a los componentes de tipo SeleccionarDatos.
    /// </summary>
    public class PSeleccionarDatos : Propiedades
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
        /// Obtiene o establece el nombre del fichero que contiene la estructura del fichero de entrada.
        /// </summary>
        /// <value>Nombre del fichero que contiene la estructura del fichero de entrada.</value>
        public String Estructura
        {
            get { return getPropiedadString("Estructura"); }
            set { setOrAddPropiedad("Estructura", value); }
        }

        /// <summary>
        /// Obtiene o establece los nombres de los ficheros de salida.
        /// </summary>
        /// <value>Nombres de los ficheros de salida.</value>
        public List<String> ListaSalidas
        {
            get { return getPropiedadListaString("Salidas"); }
            set { setOrAddPropiedad("Salidas", value); }
        }

        /// <summary>
        /// Obtiene o establece los criterios de selección de cada salida.
        /// </summary>
        /// <value>Criterios de selección, en el mismo orden que las salidas.</value>
        public List<String> ListaCriteriosSeleccion
        {
            get { return getPropiedadListaString("CriteriosSeleccion"); }
            set { setOrAddPropiedad("CriteriosSeleccion", value); }
        }

        /// <summary>
        /// Obtiene o establece los criterios de orden de cada salida.
        /// </summary>
        /// <value>Criterios de orden, en el mismo orden que las salidas.</value>
        public List<String> ListaCriteriosOrden
        {
            get { return getPropiedadListaString("CriteriosOrden"); }
            set { setOrAddPropiedad("CriteriosOrden", value); }
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="PSeleccionarDatos"/>.
        /// </summary>
        public PSeleccionarDatos()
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

                try { Entrada = LeerXml.ObtenerValorCampo(xmlDoc, "/SeleccionarDatos/entrada"); }
                catch (Exception) { Entrada = String.Empty; }

                try { Estructura = LeerXml.ObtenerValorCampo(xmlDoc, "/SeleccionarDatos/estructura"); }
                catch (Exception) { Estructura = String.Empty; }

                try
                {
                    // Las tres listas se rellenan a la vez para que sigan alineadas.
                    for (Int32 i = 0, f = LeerXml.ObtenerNumeroNodosCampo(xmlDoc, "/SeleccionarDatos/configuracion/salidas"); i < f; i++)
                    {
                        String salida = String.Empty;
                        try { salida = LeerXml.ObtenerValorCampo(xmlDoc, "/SeleccionarDatos/configuracion/salidas", i, "./salida"); }
                        catch (Exception) { continue; }
                        if (!String.Empty.Equals(salida))
                        {
                            ListaSalidas.Add(salida);

                            String criterio = String.Empty;
                            try { criterio = LeerXml.ObtenerValorCampo(xmlDoc, "/SeleccionarDatos/configuracion/salidas", i, "./criterio_seleccion"); }
                            catch (Exception) { criterio = String.Empty; }
                            ListaCriteriosSeleccion.Add(criterio);

                            String orden = String.Empty;
                            try { orden = LeerXml.ObtenerValorCampo(xmlDoc, "/SeleccionarDatos/configuracion/salidas", i, "./criterio_orden"); }
                            catch (Exception) { orden = String.Empty; }
                            ListaCriteriosOrden.Add(orden);
                        }
                    }
                }
                catch (Exception)
                {
                    ListaSalidas = new List<String>();
                    ListaCriteriosSeleccion = new List<String>();
                    ListaCriteriosOrden = new List<String>();
                }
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

                EscribirXml.InicioElemento(xmlOut, "SeleccionarDatos");

                EscribirXml.EscribeNodo(xmlOut, "entrada", Entrada);
                EscribirXml.EscribeNodo(xmlOut, "estructura", Estructura);

                EscribirXml.InicioElemento(xmlOut, "configuracion");

                EscribirXml.InicioElemento(xmlOut, "salidas");
                for (Int32 i = 0; i < ListaSalidas.Count; i++)
                {
                    EscribirXml.InicioElemento(xmlOut, "salida");
                    EscribirXml.EscribeNodo(xmlOut, "salida", ListaSalidas[i]);
                    EscribirXml.EscribeNodo(xmlOut, "criterio_seleccion", ListaCriteriosSeleccion[i]);
                    EscribirXml.EscribeNodo(xmlOut, "criterio_orden", ListaCriteriosOrden[i]);
                    EscribirXml.FinElemento(xmlOut);
                }
                EscribirXml.FinElemento(xmlOut);

                EscribirXml.FinElemento(xmlOut);

                EscribirXml.FinElemento(xmlOut);

                EscribirXml.Flush(xmlOut);
                EscribirXml.Close(xmlOut);
            }
            catch (Exception e) { throw new ApplicationException("Error al escribir en el fichero de configuración.", e); }
        }
    }
}
