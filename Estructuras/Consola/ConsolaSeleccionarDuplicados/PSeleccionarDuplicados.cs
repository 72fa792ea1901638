/*
 * Reads the duplicate-selection configuration from an XML file into properties stored by key in
 * the Propiedades base. leer first runs the base reading, then opens the file as an XmlDocument.
 * It fills in the input, the structure and the key fields, then each output's data destination,
 * duplicate criterion and parameter, and finally the optional window and sequence fields. The
 * three output lists are appended together, so index i in each refers to the same output.
 * ConsolaSeleccionarDuplicados depends on this when it pairs writers with criteria.
 */
using Estructuras.Comunes;
using System.Collections.Generic;

namespace Estructuras.Consola.ConsolaSeleccionarDuplicados
{
    public class PSeleccionarDuplicados : Propiedades
    {
        #region Propiedades

        public string Entrada { get { return getPropiedadString(CSeleccionarDuplicados.Entrada); } set { setOrAddPropiedad(CSeleccionarDuplicados.Entrada, value); } }
        public string Estructura { get { return getPropiedadString(CSeleccionarDuplicados.Estructura); } set { setOrAddPropiedad(CSeleccionarDuplicados.Estructura, value); } }
        public List<string> ListaCamposClave { get { return getPropiedadListaString(CSeleccionarDuplicados.CamposClave); } set { setOrAddPropiedad(CSeleccionarDuplicados.CamposClave, value); } }
        public List<string> ListaSalidas { get { return getPropiedadListaString(CSeleccionarDuplicados.Salidas); } set { setOrAddPropiedad(CSeleccionarDuplicados.Salidas, value); } }
        public List<string> ListaCriteriosDuplicados { get { return getPropiedadListaString(CSeleccionarDuplicados.CriteriosDuplicados); } set { setOrAddPropiedad(CSeleccionarDuplicados.CriteriosDuplicados, value); } }
        public List<string> ListaParametrosCriterios { get { return getPropiedadListaString(CSeleccionarDuplicados.ParametrosCriterios); } set { setOrAddPropiedad(CSeleccionarDuplicados.ParametrosCriterios, value); } }
        public string CampoVentana { get { return getPropiedadString(CSeleccionarDuplicados.CampoVentana); } set { setOrAddPropiedad(CSeleccionarDuplicados.CampoVentana, value); } }
        public string CampoSecuencia { get { return getPropiedadString(CSeleccionarDuplicados.CampoSecuencia); } set { setOrAddPropiedad(CSeleccionarDuplicados.CampoSecuencia, value); } }

        #endregion Propiedades

        public override void leer(string fichero)
        {
            base.leer(fichero);

            // The configuration is opened here as XML so the paths defined in
            // CSeleccionarDuplicados can be evaluated against it.
            System.Xml.XmlDocument fichero_configuracion = LeerXml.AbrirFicheroParametros(fichero);

            // Entrada and Estructura are read outside any try block. Any exception raised while
            // reading them propagates out of leer.
            Entrada = LeerXml.ObtenerValorCampo(fichero_configuracion, CSeleccionarDuplicados.RutaEntrada);
            Estructura = LeerXml.ObtenerValorCampo(fichero_configuracion, CSeleccionarDuplicados.RutaEstructura);

            // Each clave node is read by index, and empty values are skipped. For example, three
            // clave nodes with one empty value yield two key fields.
            int numero_nodos_clave = LeerXml.ObtenerNumeroNodosCampo(fichero_configuracion, CSeleccionarDuplicados.RutaClaves);

            for (int i = 0; i < numero_nodos_clave; ++i)
            {
                string nodo_clave = LeerXml.ObtenerValorCampo(fichero_configuracion, CSeleccionarDuplicados.RutaClaves, i);

                if (!string.Empty.Equals(nodo_clave))
                    ListaCamposClave.Add(nodo_clave);
            }

            int numero_nodos_salidas = LeerXml.ObtenerNumeroNodosCampo(fichero_configuracion, CSeleccionarDuplicados.RutaSalidas);

            for (int i = 0; i < numero_nodos_salidas; ++i)
            {
                string nodo_salida_datos = LeerXml.ObtenerValorCampo(fichero_configuracion, CSeleccionarDuplicados.RutaSalidas, i, "./" + CSeleccionarDuplicados.NodoSalidaDatos);

                // An output whose datos value is empty is skipped entirely, and no criterion or
                // parameter is added for it. This keeps the three output lists the same length.
                if (!string.Empty.Equals(nodo_salida_datos))
                {
                    ListaSalidas.Add(nodo_salida_datos);

                    string nodo_criterio_duplicados = LeerXml.ObtenerValorCampo(
                        fichero_configuracion, CSeleccionarDuplicados.RutaSalidas, i, "./" + CSeleccionarDuplicados.NodoSalidaDuplicados);

                    // A criterion that is not among the known selection functions is replaced with
                    // an empty string rather than rejected. A misspelled name therefore still
                    // occupies its slot as an empty entry.
                    if (!new CListasFunciones().ListaFuncionesSeleccionDuplicados.Contains(nodo_criterio_duplicados))
                        nodo_criterio_duplicados = string.Empty;

                    ListaCriteriosDuplicados.Add(nodo_criterio_duplicados);

                    string valor_parametro = string.Empty;

                    // The parametro node is optional. Any exception while reading it yields an
                    // empty string, so each accepted output still adds exactly one parameter
                    // entry.
                    try
                    {
                        valor_parametro = LeerXml.ObtenerValorCampo(
                            fichero_configuracion, CSeleccionarDuplicados.RutaSalidas, i, "./" + CSeleccionarDuplicados.NodoSalidaParametro);
                    }
                    catch (System.Exception)
                    {
                        valor_parametro = string.Empty;
                    }

                    ListaParametrosCriterios.Add(valor_parametro);
                }
            }

            // Lectura del campo de la ventana -> CampoVentana

            try
            {
                // The window field is optional. Any failure while reading it leaves CampoVentana
                // as an empty string.
                CampoVentana = LeerXml.ObtenerValorCampo(fichero_configuracion, CSeleccionarDuplicados.RutaVentana);
            }
            catch (System.Exception)
            {
                CampoVentana = string.Empty;
            }

            // Lectura del campo de la secuencia -> CampoSecuencia

            try
            {
                // The sequence field is handled the same way. A missing or unreadable node leaves
                // CampoSecuencia as an empty string.
                CampoSecuencia = LeerXml.ObtenerValorCampo(fichero_configuracion, CSeleccionarDuplicados.RutaSecuencia);
            }
            catch (System.Exception)
            {
                CampoSecuencia = string.Empty;
            }
        }
    }
}
