using System;
using System.Collections.Generic;
using InterfazGrafico.LibreriaClases.Clases;
using InterfazGrafico.LibreriaConstantes.Elementos;
using System.Windows.Forms;
using System.Xml;

namespace InterfazGrafico.LibreriaClases.Propiedades
{
    /// <summary>
    /// Clase encargada de almacenar las propiedades que se asocian a los componentes de tipo SeleccionarDuplicados.
    /// </summary>
    public class PSeleccionarDuplicados : Propiedades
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
        /// Obtiene o establece los campos que forman la clave del registro.
        /// </summary>
        /// <value>Campos que forman la clave del registro.</value>
        public List<String> ListaCamposClave
        {
            get { return getPropiedadListaString("CamposClave"); }
            set { setOrAddPropiedad("CamposClave", value); }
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
        /// Obtiene o establece los tipos de función que se utilizaran para seleccionar los duplicados.
        /// </summary>
        /// <value>Tipos de función que se utilizaran para seleccionar los duplicados.</value>
        public List<String> ListaCriteriosDuplicados
        {
            get { return getPropiedadListaString("CriteriosDuplicados"); }
            set { setOrAddPropiedad("CriteriosDuplicados", value); }
        }

        /// <summary>
        /// Obtiene o establece los parámetros de los criterios para seleccionar los duplicados.
        /// </summary>
        /// <value>Parámetros de los criterios para seleccionar los duplicados.</value>
        public List<String> ListaParametrosCriterios
        {
            get { return getPropiedadListaString("ParametrosCriterios"); }
            set { setOrAddPropiedad("ParametrosCriterios", value); }
        }

        /// <summary>
        /// Obtiene o establece el nombre del campo que define la ventana del registro.
        /// </summary>
        /// <value>El nombre del campo que define la ventana del registro.</value>
        public String CampoVentana
        {
            get { return getPropiedadString("CampoVentana"); }
            set { setOrAddPropiedad("CampoVentana", value); }
        }

        /// <summary>
        /// Obtiene o establece el nombre del campo que define la secuencia del registro.
        /// </summary>
        /// <value>El nombre del campo que define la secuencia del registro.</value>
        public String CampoSecuencia
        {
            get { return getPropiedadString("CampoSecuencia"); }
            set { setOrAddPropiedad("CampoSecuencia", value); }
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="PSeleccionarDuplicados"/>.
        /// </summary>
        public PSeleccionarDuplicados()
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

                try { Entrada = LeerXml.ObtenerValorCampo(xmlDoc, "/SeleccionarDuplicados/entrada"); }
                catch (Exception e1) { Entrada = String.Empty; }

                try { Estructura = LeerXml.ObtenerValorCampo(xmlDoc, "/SeleccionarDuplicados/estructura"); }
                catch (Exception e1) { Estructura = String.Empty; }

                // Each key field is read by its position under the claves node. A value that
                // cannot be read is skipped, and an empty value is dropped, so the list may hold
                // fewer entries than there are nodes.
                try
                {
                    // If counting the nodes fails, ListaCamposClave is replaced with an empty
                    // list, and any keys already added are discarded.
                    for (Int32 i = 0, f = LeerXml.ObtenerNumeroNodosCampo(xmlDoc, "/SeleccionarDuplicados/configuracion/claves"); i < f; i++)
                    {
                        String campo = String.Empty;
                        // This assumes ListaCamposClave returns the stored list itself, because
                        // Add is called on the value the getter returns.
                        try { campo = LeerXml.ObtenerValorCampo(xmlDoc, "/SeleccionarDuplicados/configuracion/claves", i); }
                        catch (Exception e2) { continue; }
                        if (!String.Empty.Equals(campo)) ListaCamposClave.Add(campo);
                    }
                }
                catch (Exception e1) { ListaCamposClave = new List<String>(); }

                try
                {
                    // The three output lists are filled together only when the datos value is not
                    // empty. This keeps ListaSalidas, ListaCriteriosDuplicados and
                    // ListaParametrosCriterios the same length, and escribir depends on that when
                    // it indexes them by position.
                    for (Int32 i = 0, f = LeerXml.ObtenerNumeroNodosCampo(xmlDoc, "/SeleccionarDuplicados/configuracion/salidas"); i < f; i++)
                    {
                        String salida = String.Empty;
                        try { salida = LeerXml.ObtenerValorCampo(xmlDoc, "/SeleccionarDuplicados/configuracion/salidas", i, "./datos"); }
                        catch (Exception e2) { continue; }
                        if (!String.Empty.Equals(salida))
                        {
                            ListaSalidas.Add(salida);

                            String criterio = String.Empty;
                            try { criterio = LeerXml.ObtenerValorCampo(xmlDoc, "/SeleccionarDuplicados/configuracion/salidas", i, "./duplicados"); }
                            catch (Exception e2) { criterio = String.Empty; }
                            // A criterion that is not in the list of duplicate-selection functions
                            // is stored as an empty string instead of being rejected, so the
                            // salida entry is kept.
                            if (!new CListasFunciones().ListaFuncionesSeleccionDuplicados.Contains(criterio)) criterio = String.Empty;
                            ListaCriteriosDuplicados.Add(criterio);

                            String parametro = String.Empty;
                            try { parametro = LeerXml.ObtenerValorCampo(xmlDoc, "/SeleccionarDuplicados/configuracion/salidas", i, "./parametro"); }
                            catch (Exception e2) { parametro = String.Empty; }
                            ListaParametrosCriterios.Add(parametro);
                        }
                    }

                    // CampoVentana and CampoSecuencia are read inside the outputs block. If the
                    // loop throws, both are skipped and the three output lists are reset.
                    try { CampoVentana = LeerXml.ObtenerValorCampo(xmlDoc, "/SeleccionarDuplicados/configuracion/campo_ventana"); }
                    catch (Exception e2) { CampoVentana = String.Empty; }

                    try { CampoSecuencia = LeerXml.ObtenerValorCampo(xmlDoc, "/SeleccionarDuplicados/configuracion/campo_secuencia"); }
                    catch (Exception e2) { CampoSecuencia = String.Empty; }
                }
                catch (Exception e1)
                {
                    // All three lists are reset together so they stay aligned after a partial
                    // read.
                    ListaSalidas = new List<String>();
                    ListaCriteriosDuplicados = new List<String>();
                    ListaParametrosCriterios = new List<String>();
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

                EscribirXml.InicioElemento(xmlOut, "SeleccionarDuplicados");

                EscribirXml.EscribeNodo(xmlOut, "entrada", Entrada);
                EscribirXml.EscribeNodo(xmlOut, "estructura", Estructura);

                EscribirXml.InicioElemento(xmlOut, "configuracion");

                EscribirXml.InicioElemento(xmlOut, "claves");
                foreach (String clave in ListaCamposClave) EscribirXml.EscribeNodo(xmlOut, "clave", clave);
                EscribirXml.FinElemento(xmlOut);

                EscribirXml.InicioElemento(xmlOut, "salidas");
                // Indexing by i assumes ListaCriteriosDuplicados and ListaParametrosCriterios have
                // at least as many entries as ListaSalidas. Otherwise the index throws, and the
                // error is wrapped in an ApplicationException.
                for (Int32 i = 0; i < ListaSalidas.Count; i++)
                {
                    EscribirXml.InicioElemento(xmlOut, "salida");
                    EscribirXml.EscribeNodo(xmlOut, "datos", ListaSalidas[i]);
                    EscribirXml.EscribeNodo(xmlOut, "duplicados", ListaCriteriosDuplicados[i]);
                    EscribirXml.EscribeNodo(xmlOut, "parametro", ListaParametrosCriterios[i]);
                    EscribirXml.FinElemento(xmlOut);
                }
                EscribirXml.FinElemento(xmlOut);

                EscribirXml.EscribeNodo(xmlOut, "campo_ventana", CampoVentana);
                EscribirXml.EscribeNodo(xmlOut, "campo_secuencia", CampoSecuencia);

                // The first FinElemento closes configuracion and the second closes
                // SeleccionarDuplicados. The order must mirror the InicioElemento calls.
                EscribirXml.FinElemento(xmlOut);

                EscribirXml.FinElemento(xmlOut);

                EscribirXml.Flush(xmlOut);
                EscribirXml.Close(xmlOut);
            }
            catch (Exception e) { throw new ApplicationException("Error al escribir en el fichero de configuración.", e); }
        }
    }

    /// <summary>
    /// This is a plain data holder for one record that was not found. All three fields start as
    /// empty strings.
    /// </summary>
    public class RegistroNoEncontrado
    {

        public String RegistroOriginal = String.Empty;

        public String PatronRegistro = String.Empty;

        public String Campo = String.Empty;

        public RegistroNoEncontrado()
        {
        }
    }

    public class PRegistrosNoEncontrados : Propiedades
    {

        public List<RegistroNoEncontrado> ListaRegistros
        {
            get
            {
                // The list is created and stored the first time it is read, so callers can Add to
                // it without setting it first.
                if (!contienePropiedad("ListaRegistros")) addPropiedad("ListaRegistros", new List<RegistroNoEncontrado>());
                return (List<RegistroNoEncontrado>)getPropiedad("ListaRegistros");
            }
            set { setOrAddPropiedad("ListaRegistros", value); }
        }

        public PRegistrosNoEncontrados()
            : base()
        {
        }

        public override void leer(string fichero)
        {
            try
            {
                base.leer(fichero);

                XmlDocument xmlDoc = LeerXml.AbrirFicheroParametros(fichero);

                try
                {
                    // The list is replaced before reading, so records loaded earlier are not
                    // merged with the new ones.
                    ListaRegistros = new List<RegistroNoEncontrado>();

                    Int32 ncampos = 0;
                    // If the root node cannot be counted, the count is zero and the result is an
                    // empty list rather than an error.
                    try { ncampos = LeerXml.ObtenerNumeroNodosCampo(xmlDoc, "/RegistrosNoEncontrados"); }
                    catch (Exception e) { ncampos = 0; }

                    for (Int32 i = 0; i < ncampos; i++)
                    {
						RegistroNoEncontrado reg = new RegistroNoEncontrado();

                        reg.RegistroOriginal = String.Empty;
                        // A record is added only if all three of its children are read. A failure
                        // on any one of them skips the whole record with continue.
                        try { reg.RegistroOriginal = LeerXml.ObtenerValorCampo(xmlDoc, "/RegistrosNoEncontrados", i, "registro_original"); }
                        catch (Exception e2) { continue; }

                        reg.PatronRegistro = String.Empty;
                        try { reg.PatronRegistro = LeerXml.ObtenerValorCampo(xmlDoc, "/RegistrosNoEncontrados", i, "patron_registro"); }
                        catch (Exception e2) { continue; }

                        reg.Campo = String.Empty;
                        try { reg.Campo = LeerXml.ObtenerValorCampo(xmlDoc, "/RegistrosNoEncontrados", i, "campo"); }
                        catch (Exception e2) { continue; }

						ListaRegistros.Add(reg);
                    }
                }
                catch (Exception e1) { ListaRegistros = new List<RegistroNoEncontrado>(); }
            }
            catch (Exception e) { throw new ApplicationException("Error al leer del fichero de configuración.", e); }
        }
    }
}
