/*
 * Reads the conditional-transform XML configuration into the property store inherited from
 * Propiedades and exposes it as typed properties. leer first takes the four scalar values: input,
 * output and the two structures. It then walks the condition nodes and appends one entry per
 * accepted condition to each of the eleven lists. As a result, index i of every list describes the
 * same condition. ConsolaTransformarCondicional reads these lists after leer and passes them
 * straight to Transformar.TransformarCondicional. A missing true or false branch is stored as an
 * empty function name with null origin, destination and parameter entries, not skipped, so the
 * lists stay the same length.
 */
using Estructuras.Comunes;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Estructuras.Consola.ConsolaTransformarCondicional
{
    /// <summary>
    /// Scalar properties hold single strings. List properties hold one entry per accepted
    /// condition. The List&lt;List&lt;string&gt;&gt; properties hold one parameter list per
    /// condition, or null for an absent branch.
    /// </summary>
    public class PTransformarCondicional : Propiedades
    {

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
        /// <summary>
        /// Function name of each accepted condition; conditions whose funcion is empty never reach
        /// this list.
        /// </summary>
        public List<string> ListaCondiciones
        {
            get { return this.getPropiedadListaString("Condiciones"); }
            set { setOrAddPropiedad("Condiciones", value); }
        }

        public List<string> ListaCamposCondiciones
        {
            get { return this.getPropiedadListaString("CamposCondiciones"); }
            set { setOrAddPropiedad("CamposCondiciones", value); }
        }

        /// <summary>
        /// One list of parameter strings per condition, which is empty when the condition has no
        /// parametros entries.
        /// </summary>
        public List<List<string>> ListaParametrosCondiciones
        {
            get { return this.getPropiedadListaListaString("ParametrosCondiciones"); }
            set { setOrAddPropiedad("ParametrosCondiciones", value); }
        }

        public List<string> ListaFuncionesVerdadero
        {
            get { return this.getPropiedadListaString("FuncionesVerdadero"); }
            set { setOrAddPropiedad("FuncionesVerdadero", value); }
        }

        /// <summary>
        /// The campo_origen of the true branch, or null where the condition has no true-branch
        /// function.
        /// </summary>
        public List<string> ListaCamposOrigenVerdadero
        {
            get { return this.getPropiedadListaString("CamposOrigenVerdadero"); }
            set { setOrAddPropiedad("CamposOrigenVerdadero", value); }
        }

        public List<string> ListaCamposDestinoVerdadero
        {
            get { return this.getPropiedadListaString("CamposDestinoVerdadero"); }
            set { setOrAddPropiedad("CamposDestinoVerdadero", value); }
        }

        /// <summary>
        /// Per condition, the parameter list of the true branch, or null when that branch has no
        /// function.
        /// </summary>
        public List<List<string>> ListaParametrosVerdadero
        {
            get { return this.getPropiedadListaListaString("ParametrosVerdadero"); }
            set { setOrAddPropiedad("ParametrosVerdadero", value); }
        }

        public List<string> ListaFuncionesFalso
        {
            get { return this.getPropiedadListaString("FuncionesFalso"); }
            set { setOrAddPropiedad("FuncionesFalso", value); }
        }

        public List<string> ListaCamposOrigenFalso
        {
            get { return this.getPropiedadListaString("CamposOrigenFalso"); }
            set { setOrAddPropiedad("CamposOrigenFalso", value); }
        }

        public List<string> ListaCamposDestinoFalso
        {
            get { return this.getPropiedadListaString("CamposDestinoFalso"); }
            set { setOrAddPropiedad("CamposDestinoFalso", value); }
        }

        public List<List<string>> ListaParametrosFalso
        {
            get { return this.getPropiedadListaListaString("ParametrosFalso"); }
            set { setOrAddPropiedad("ParametrosFalso", value); }
        }

        /// <summary>
        /// Calls the base reader first, then opens the same file as XML to fill the values specific
        /// to this tool.
        /// </summary>
        public override void leer(string fichero)
        {
            base.leer(fichero);

            XmlDocument xml = LeerXml.AbrirFicheroParametros(fichero);

            Entrada = LeerXml.ObtenerValorCampo(xml, CTransformarCondicional.RutaEntrada);
            Salida = LeerXml.ObtenerValorCampo(xml, CTransformarCondicional.RutaSalida);
            EstructuraEntrada = LeerXml.ObtenerValorCampo(xml, CTransformarCondicional.RutaEstructuraEntrada);
            EstructuraSalida = LeerXml.ObtenerValorCampo(xml, CTransformarCondicional.RutaEstructuraSalida);

            // Number of condition entries to visit. Each index is passed back to LeerXml together
            // with a path relative to that condition.
            int numeroNodosCondiciones = LeerXml.ObtenerNumeroNodosCampo(xml, CTransformarCondicional.RutaCondiciones);

            for (int contadorCondiciones = 0; contadorCondiciones < numeroNodosCondiciones; contadorCondiciones++)
            {
                // This read has no handler of its own, unlike the branch-function reads below, so
                // an exception from it leaves leer.
                string funcion = LeerXml.ObtenerValorCampo(xml, CTransformarCondicional.RutaCondiciones, contadorCondiciones, "./funcion");

                // A condition with an empty funcion is skipped whole and adds nothing to any list,
                // so list positions can differ from node positions. With nodes 0, 1 and 2 where
                // node 1 is empty, the lists hold two entries and entry 1 comes from node 2.
                if (!string.Empty.Equals(funcion))
                {
                    ListaCondiciones.Add(funcion);

                    string campo = LeerXml.ObtenerValorCampo(xml, CTransformarCondicional.RutaCondiciones, contadorCondiciones, "./campo");
                    ListaCamposCondiciones.Add(campo);

                    List<string> parametros = new List<string>();
                    int numParametrosCondiciones = LeerXml.ObtenerNumeroNodosCampo(xml, CTransformarCondicional.RutaCondiciones, contadorCondiciones, "./parametros");
                    // Each parameter is read by index. One that throws an Excepcion is stored as
                    // an empty string so the later parameters keep their positions. For example,
                    // three parametro nodes whose second read fails give [p0, "", p2].
                    for (int contadorParametrosCondiciones = 0; contadorParametrosCondiciones < numParametrosCondiciones; contadorParametrosCondiciones++)
                    {
                        try
                        {
                            string parametro = LeerXml.ObtenerValorCampo(xml, CTransformarCondicional.RutaCondiciones, contadorCondiciones, "./parametros", contadorParametrosCondiciones);
                            parametros.Add(parametro);
                        }
                        catch (Excepcion) { parametros.Add(string.Empty); }
                    }
                    ListaParametrosCondiciones.Add(parametros);
                    string siguienteFuncion = string.Empty;
                    // Any exception while reading the true-branch function name yields an empty
                    // name, which means the condition has no true branch.
                    try
                    {
                        siguienteFuncion = LeerXml.ObtenerValorCampo(xml, CTransformarCondicional.RutaCondiciones, contadorCondiciones, "funcion_verdadero/funcion");
                    }
                    catch (Exception) { siguienteFuncion = string.Empty; }
                    // The name is appended even when empty, so FuncionesVerdadero stays aligned
                    // with ListaCondiciones.
                    ListaFuncionesVerdadero.Add(siguienteFuncion);
                    if (string.Empty.Equals(siguienteFuncion))
                    {
                        // Nulls fill the three true-branch slots for this condition, keeping every
                        // list at the same length.
                        ListaCamposOrigenVerdadero.Add(null);
                        ListaCamposDestinoVerdadero.Add(null);
                        ListaParametrosVerdadero.Add(null);
                    }
                    else
                    {
                        // Once a branch function is present, its origin and destination are read
                        // with no fallback, so their exceptions propagate out of leer.
                        string siguienteCampoOrigen = LeerXml.ObtenerValorCampo(xml, CTransformarCondicional.RutaCondiciones, contadorCondiciones, "funcion_verdadero/campo_origen");
                        ListaCamposOrigenVerdadero.Add(siguienteCampoOrigen);
                        string siguienteCampoDestino = LeerXml.ObtenerValorCampo(xml, CTransformarCondicional.RutaCondiciones, contadorCondiciones, "funcion_verdadero/campo_destino");
                        ListaCamposDestinoVerdadero.Add(siguienteCampoDestino);
                        // A fresh list is needed because the previous one is already stored as
                        // this condition's parameters; adding to it would mix both sets.
                        parametros = new List<string>();
                        int numeroNodosSiguienteParametros = LeerXml.ObtenerNumeroNodosCampo(xml, CTransformarCondicional.RutaCondiciones, contadorCondiciones, "./funcion_verdadero/parametros");
                        for (int contadorSiguienteParametros = 0; contadorSiguienteParametros < numeroNodosSiguienteParametros; contadorSiguienteParametros++)
                        {
                            try
                            {
                                string parametro = LeerXml.ObtenerValorCampo(xml, CTransformarCondicional.RutaCondiciones, contadorCondiciones, "./funcion_verdadero/parametros", contadorSiguienteParametros);
                                parametros.Add(parametro);
                            }
                            catch (Excepcion) { parametros.Add(string.Empty); }
                        }
                        ListaParametrosVerdadero.Add(parametros);
                    }
                    siguienteFuncion = string.Empty;
                    // The false branch follows the same pattern as the true branch, using the
                    // funcion_falso paths and its own four lists.
                    try
                    {
                        siguienteFuncion = LeerXml.ObtenerValorCampo(xml, CTransformarCondicional.RutaCondiciones, contadorCondiciones, "funcion_falso/funcion");
                    }
                    catch (Exception) { siguienteFuncion = string.Empty; }
                    // Appended whether empty or not, to keep FuncionesFalso aligned with the other
                    // lists.
                    ListaFuncionesFalso.Add(siguienteFuncion);
                    if (string.Empty.Equals(siguienteFuncion))
                    {
                        // Nulls fill the false-branch slots when no false function was found.
                        ListaCamposOrigenFalso.Add(null);
                        ListaCamposDestinoFalso.Add(null);
                        ListaParametrosFalso.Add(null);
                    }
                    else
                    {
                        string siguienteCampoOrigen = LeerXml.ObtenerValorCampo(xml, CTransformarCondicional.RutaCondiciones, contadorCondiciones, "funcion_falso/campo_origen");
                        ListaCamposOrigenFalso.Add(siguienteCampoOrigen);
                        string siguienteCampoDestino = LeerXml.ObtenerValorCampo(xml, CTransformarCondicional.RutaCondiciones, contadorCondiciones, "funcion_falso/campo_destino");
                        ListaCamposDestinoFalso.Add(siguienteCampoDestino);
                        // Another new list, since the previous one may already be stored in
                        // ListaParametrosVerdadero or ListaParametrosCondiciones.
                        parametros = new List<string>();
                        int numeroNodosSiguienteParametros = LeerXml.ObtenerNumeroNodosCampo(xml, CTransformarCondicional.RutaCondiciones, contadorCondiciones, "./funcion_falso/parametros");
                        for (int contadorSiguienteParametros = 0; contadorSiguienteParametros < numeroNodosSiguienteParametros; contadorSiguienteParametros++)
                        {
                            try
                            {
                                string parametro = LeerXml.ObtenerValorCampo(xml, CTransformarCondicional.RutaCondiciones, contadorCondiciones, "./funcion_falso/parametros", contadorSiguienteParametros);
                                parametros.Add(parametro);
                            }
                            catch (Excepcion) { parametros.Add(string.Empty); }
                        }
                        ListaParametrosFalso.Add(parametros);
                    }
                }
            }
        }
    }
}
