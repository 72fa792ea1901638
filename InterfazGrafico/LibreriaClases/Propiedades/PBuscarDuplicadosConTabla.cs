/*
 * Stores the settings of a duplicate search run against a table in the inherited property store,
 * and saves and loads them as an XML parameter file under a BuscarDuplicadosConTabla root. Plain
 * strings cover the input, output and table files, their structures, the comparison functions and
 * patterns, and the key fields; two string lists and an integer-to-string dictionary cover the
 * window fields and the pattern fields. leer runs base.leer first and then reads each node on its
 * own, so a missing node leaves only that setting empty or unset. escribir runs base.escribir
 * first and then writes the same tree, so the XPaths in leer and the element names in escribir
 * must stay in step or a saved value reads back empty.
 */
using System;
using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Clases;
using System.Xml;
using System.Collections.Generic; /* List y Dictionary */

namespace InterfazGrafico.LibreriaClases.Propiedades
{
    /// <summary>
    /// Clase que contiene las propiedades necesarias para obtener los patrones
    /// y las funciones necesarias para buscar duplicados
    /// </summary>
    public class PBuscarDuplicadosConTabla : Propiedades
    {
        #region Propiedades

        /// <summary>
        /// Each property reads and writes its value through the inherited store under a string key.
        /// Entrada, Salida and Tabla use keys equal to their names and map to the entrada, salida
        /// and tabla nodes of the file.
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

        public string Tabla
        {
            get { return getPropiedadString("Tabla"); }
            set { setOrAddPropiedad("Tabla", value); }
        }

        /// <summary>
        /// The three structure settings are stored as single strings and map to the
        /// estructura_entrada, estructura_salida and estructura_tabla nodes.
        /// </summary>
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

        public string EstructuraTabla
        {
            get { return getPropiedadString("EstructuraTabla"); }
            set { setOrAddPropiedad("EstructuraTabla", value); }
        }

        /// <summary>
        /// The comparison functions and patterns are each kept as one string, read from and written
        /// to the configuracion node.
        /// </summary>
        public string FuncionesComparacion
        {
            get { return getPropiedadString("FuncionesComparacion"); }
            set { setOrAddPropiedad("FuncionesComparacion", value); }
        }

        public string PatronesComparacion
        {
            get { return getPropiedadString("PatronesComparacion"); }
            set { setOrAddPropiedad("PatronesComparacion", value); }
        }

        /// <summary>
        /// The store key CamposTiposPatrones differs from the property name. Each entry maps a
        /// non-negative pattern type to a field name and is saved as one patron element.
        /// </summary>
        public Dictionary<int, string> DiccionarioTiposPatronesCampos
        {
            get { return getPropiedadDiccionarioIntString("CamposTiposPatrones"); }
            set { setOrAddPropiedad("CamposTiposPatrones", value); }
        }

        /// <summary>
        /// The source and destination key fields are plain strings under configuracion.
        /// </summary>
        public string CampoOrigenClave
        {
            get { return getPropiedadString("CampoOrigenClave"); }
            set { setOrAddPropiedad("CampoOrigenClave", value); }
        }

        public string CampoDestinoClave
        {
            get { return getPropiedadString("CampoDestinoClave"); }
            set { setOrAddPropiedad("CampoDestinoClave", value); }
        }

        /// <summary>
        /// The store keys CamposVentanaMaestro and CamposVentanaTabla differ from the property
        /// names.
        /// </summary>
        public List<string> ListaCamposVentanaMaestro
        {
            get { return getPropiedadListaString("CamposVentanaMaestro"); }
            set { setOrAddPropiedad("CamposVentanaMaestro", value); }
        }

        public List<string> ListaCamposVentanaTabla
        {
            get { return getPropiedadListaString("CamposVentanaTabla"); }
            set { setOrAddPropiedad("CamposVentanaTabla", value); }
        }
        #endregion

        #region Constructores
        /// <summary>
        /// Constructor sin parámetros
        /// </summary>
        public PBuscarDuplicadosConTabla() { }
        #endregion

        #region Métodos SALVA/LEE
        /// <summary>
        /// Método que lee los parámetros de configurador
        /// </summary>
        /// <param name="fichero"> Fichero de parámetros con parámetros de comparación</param>
        public override void leer(string fichero)
        {
            // Only failures that the inner catches do not absorb reach the outer catch, such as
            // those from base.leer or from opening the file. They surface as an
            // ApplicationException with the original exception inside.
            try
            {
                // The base settings are loaded before the ones specific to this search.
                base.leer(fichero);

                // The document is opened once and reused for every lookup below.
                XmlDocument documentoFicheroParametros = LeerXml.AbrirFicheroParametros(fichero);
                
                #region Ficheros Entrada-Salida
                // Each single value is read in its own try, so a missing or unreadable node leaves
                // just that property as an empty string instead of aborting the load. For example,
                // a file without a tabla node still loads entrada and salida.
                try
                {
                    Entrada = LeerXml.ObtenerValorCampo(documentoFicheroParametros, "/BuscarDuplicadosConTabla/entrada");
                }
                catch (Exception)
                {
                    Entrada = string.Empty;
                }
                try
                {
                    Salida = LeerXml.ObtenerValorCampo(documentoFicheroParametros, "/BuscarDuplicadosConTabla/salida");
                }
                catch (Exception)
                {
                    Salida = string.Empty;
                }
                try
                {
                    Tabla = LeerXml.ObtenerValorCampo(documentoFicheroParametros, "/BuscarDuplicadosConTabla/tabla");
                }
                catch (Exception)
                {
                    Tabla = string.Empty;
                }
                #endregion

                #region Ficheros estructura Entrada-Salida
                try
                {
                    EstructuraEntrada = LeerXml.ObtenerValorCampo(documentoFicheroParametros, "/BuscarDuplicadosConTabla/estructura_entrada");
                }
                catch (Exception)
                {
                    EstructuraEntrada = string.Empty;
                }
                try
                {
                    EstructuraSalida = LeerXml.ObtenerValorCampo(documentoFicheroParametros, "/BuscarDuplicadosConTabla/estructura_salida");
                }
                catch (Exception)
                {
                    EstructuraSalida = string.Empty;
                }
                try
                {
                    EstructuraTabla = LeerXml.ObtenerValorCampo(documentoFicheroParametros, "/BuscarDuplicadosConTabla/estructura_tabla");
                }
                catch (Exception)
                {
                    EstructuraTabla = string.Empty;
                }
                #endregion

                #region Configuración de comparación
                try
                {
                    FuncionesComparacion = LeerXml.ObtenerValorCampo(documentoFicheroParametros, "/BuscarDuplicadosConTabla/configuracion/funciones_comparacion");
                }
                catch (Exception)
                {
                    FuncionesComparacion = string.Empty;
                }
                try
                {
                    PatronesComparacion = LeerXml.ObtenerValorCampo(documentoFicheroParametros, "/BuscarDuplicadosConTabla/configuracion/patrones_comparacion");
                }
                catch (Exception)
                {
                    PatronesComparacion = string.Empty;
                }
                try
                {
                    CampoOrigenClave = LeerXml.ObtenerValorCampo(documentoFicheroParametros, "/BuscarDuplicadosConTabla/configuracion/campo_origen_clave");
                }
                catch (Exception)
                {
                    CampoOrigenClave = string.Empty;
                }
                try
                {
                    CampoDestinoClave = LeerXml.ObtenerValorCampo(documentoFicheroParametros, "/BuscarDuplicadosConTabla/configuracion/campo_destino_clave");
                }
                catch (Exception)
                {
                    CampoDestinoClave = string.Empty;
                }
                #endregion

                #region Campos Ventana duplicados
                try
                {
                    // The nodes are counted and then read by index. A failed read skips that index
                    // through continue, and empty values are not added, so only non-empty values
                    // are appended, in document order. Values go into the list the getter returns,
                    // and nothing here clears that list first.
                    int numeroCampos = LeerXml.ObtenerNumeroNodosCampo(documentoFicheroParametros, "/BuscarDuplicadosConTabla/configuracion/campos_ventana_maestro");
                    for (int i = 0; i < numeroCampos; i++)
                    {
                        string campoActual = string.Empty;
                        try
                        {
                            campoActual = LeerXml.ObtenerValorCampo(documentoFicheroParametros, "/BuscarDuplicadosConTabla/configuracion/campos_ventana_maestro", i);
                        }
                        catch (Exception)
                        {
                            continue;
                        }
                        if (!String.Empty.Equals(campoActual))
                            ListaCamposVentanaMaestro.Add(campoActual);
                    }
                }
                catch (Exception)
                {
                    // If counting the nodes or adding to the list throws, the property is set to a
                    // new empty list.
                    ListaCamposVentanaMaestro = new List<string>();
                }
                #endregion

                #region Campos Ventana duplicados
                try
                {
                    // This block follows the same steps as the maestro block, for the
                    // campos_ventana_tabla nodes.
                    int numeroCampos = LeerXml.ObtenerNumeroNodosCampo(documentoFicheroParametros, "/BuscarDuplicadosConTabla/configuracion/campos_ventana_tabla");
                    for (int i = 0; i < numeroCampos; i++)
                    {
                        string campoActual = string.Empty;
                        try
                        {
                            campoActual = LeerXml.ObtenerValorCampo(documentoFicheroParametros, "/BuscarDuplicadosConTabla/configuracion/campos_ventana_tabla", i);
                        }
                        catch (Exception)
                        {
                            continue;
                        }
                        if (!String.Empty.Equals(campoActual))
                            ListaCamposVentanaTabla.Add(campoActual);
                    }
                }
                catch (Exception)
                {
                    ListaCamposVentanaTabla = new List<string>();
                }
                #endregion

                #region Diccionario Campos-Patrones
                try
                {
                    // Each counted node supplies a tipo_patron and a campo_patron, which are read
                    // relative to it.
                    int numeroPatronCampos = LeerXml.ObtenerNumeroNodosCampo(documentoFicheroParametros, "/BuscarDuplicadosConTabla/configuracion/campos_patrones");
                    for (int i = 0; i < numeroPatronCampos; i++)
                    {
                        // The value -1 is only a starting value. Every path either parses a number
                        // into it or skips the node.
                        int tipoCampoActual =  -1;
                        try
                        {
                            // Int32.Parse throws on a missing or non-numeric tipo_patron, such as
                            // "abc", and continue then skips that pattern entirely.
                            tipoCampoActual = Int32.Parse(LeerXml.ObtenerValorCampo(documentoFicheroParametros, "/BuscarDuplicadosConTabla/configuracion/campos_patrones", i, "./tipo_patron"));
                        }
                        catch(Exception)
                        {
                            continue;
                        }
                        // Negative types such as -3 are skipped without an error. A type of 0 is
                        // kept.
                        if (tipoCampoActual >= 0)
                        {
                            string nombreCampoActual = string.Empty;
                            try
                            {
                                // A missing campo_patron does not drop the entry. The type is kept
                                // with an empty field name.
                                nombreCampoActual = LeerXml.ObtenerValorCampo(documentoFicheroParametros, "/BuscarDuplicadosConTabla/configuracion/campos_patrones", i, "./campo_patron");
                            }
                            catch (Exception)
                            {
                                nombreCampoActual = string.Empty;
                            }
                            // Dictionary.Add throws ArgumentException when the dictionary it is
                            // called on already holds the key. That exception reaches the catch
                            // below, which replaces the whole dictionary with an empty one, not
                            // only the repeated entry.
                            DiccionarioTiposPatronesCampos.Add(tipoCampoActual, nombreCampoActual);
                        }
                    }
                }
                catch (Exception)
                {
                    // A failure to count the patron nodes also ends here with an empty dictionary.
                    DiccionarioTiposPatronesCampos = new Dictionary<int, string>();
                }
                #endregion
            }
            catch (Exception e)
            {
                 // The caller gets a single exception type for any load failure, with the cause
                 // kept as the inner exception.
                 throw new ApplicationException("Error al leer del fichero de configuración.", e);
            }
        }

        /// <summary>
        /// Método que escribe en un fichero los parámetros de búsqueda de duplicados
        /// </summary>
        /// <param name="fichero">Fichero</param>
        public override void escribir(string fichero)
        {
            try
            {
                // The base settings are written before the writer for this class is opened on the
                // same path.
                base.escribir(fichero);

                XmlWriter documentoFicheroParametros = EscribirXml.AbrirFicheroParametros(fichero);

                // This root name is the first step of every XPath that leer uses.
                EscribirXml.InicioElemento(documentoFicheroParametros, "BuscarDuplicadosConTabla");
                #region Ficheros Entrada-Salida
                // These node names match the entrada, salida and tabla paths read back in leer.
                EscribirXml.EscribeNodo(documentoFicheroParametros, "entrada", Entrada);
                EscribirXml.EscribeNodo(documentoFicheroParametros, "salida", Salida);
                EscribirXml.EscribeNodo(documentoFicheroParametros, "tabla", Tabla);
                #endregion
                #region Ficheros estructura Entrada-Salida
                // The structure nodes sit directly under the root, as leer expects.
                EscribirXml.EscribeNodo(documentoFicheroParametros, "estructura_entrada", EstructuraEntrada);
                EscribirXml.EscribeNodo(documentoFicheroParametros, "estructura_salida", EstructuraSalida);
                EscribirXml.EscribeNodo(documentoFicheroParametros, "estructura_tabla", EstructuraTabla);
                #endregion

                #region Configuración de comparación
                // Everything that leer reads under /BuscarDuplicadosConTabla/configuracion is
                // grouped inside this element, which is closed after campos_patrones.
                EscribirXml.InicioElemento(documentoFicheroParametros, "configuracion");
                    EscribirXml.EscribeNodo(documentoFicheroParametros, "funciones_comparacion", FuncionesComparacion);
                    EscribirXml.EscribeNodo(documentoFicheroParametros, "patrones_comparacion", PatronesComparacion);
                    EscribirXml.EscribeNodo(documentoFicheroParametros, "campo_origen_clave", CampoOrigenClave);
                    EscribirXml.EscribeNodo(documentoFicheroParametros, "campo_destino_clave", CampoDestinoClave);
                    // Each list item is written as a campo child of its container. An empty list
                    // still writes the empty container, which reads back as no entries.
                    EscribirXml.InicioElemento(documentoFicheroParametros, "campos_ventana_maestro");
                        foreach (string campoActual in ListaCamposVentanaMaestro)
                        {
                            EscribirXml.EscribeNodo(documentoFicheroParametros, "campo", campoActual);
                        }
                    EscribirXml.FinElemento(documentoFicheroParametros);
                    // The table window fields use the same campo layout in their own container.
                    EscribirXml.InicioElemento(documentoFicheroParametros, "campos_ventana_tabla");
                        foreach (string campoActual in ListaCamposVentanaTabla)
                        {
                            EscribirXml.EscribeNodo(documentoFicheroParametros, "campo", campoActual);
                        }
                    EscribirXml.FinElemento(documentoFicheroParametros);
                    EscribirXml.InicioElemento(documentoFicheroParametros, "campos_patrones");
                        // Each key becomes a patron element. tipo_patron is written with ToString
                        // so that leer can parse it back with Int32.Parse, and campo_patron holds
                        // the mapped field name.
                        foreach (int tipoPatronActual in DiccionarioTiposPatronesCampos.Keys)
                        {
                            EscribirXml.InicioElemento(documentoFicheroParametros, "patron");
                                EscribirXml.EscribeNodo(documentoFicheroParametros, "tipo_patron", tipoPatronActual.ToString());
                                EscribirXml.EscribeNodo(documentoFicheroParametros, "campo_patron", DiccionarioTiposPatronesCampos[tipoPatronActual]);
                            // This closes the patron element opened for the current key.
                            EscribirXml.FinElemento(documentoFicheroParametros);
                        }
                    EscribirXml.FinElemento(documentoFicheroParametros);
                // The InicioElemento and FinElemento calls must pair up. This call closes
                // configuracion after campos_patrones was closed above it.
                EscribirXml.FinElemento(documentoFicheroParametros);
                #endregion
                // This last FinElemento closes the BuscarDuplicadosConTabla root.
                EscribirXml.FinElemento(documentoFicheroParametros);

                // Flush writes out buffered output before Close releases the file.
                EscribirXml.Flush(documentoFicheroParametros);
                EscribirXml.Close(documentoFicheroParametros);
            }
            catch (Exception e)
            {
                // Write failures reach the caller as an ApplicationException with the cause
                // inside, in the same way as in leer.
                throw new ApplicationException("Error al escribir en el fichero de configuración.", e);
            }
        }
        #endregion
    }
}
