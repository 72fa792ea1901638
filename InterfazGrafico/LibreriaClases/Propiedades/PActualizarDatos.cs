/*
 * Holds a set of settings in the base class's keyed property store and converts them to and from
 * an XML file. leer fills four text settings and six per-table lists, and falls back to empty
 * values for anything it cannot read. escribir writes the same values in the element layout that
 * leer reads. The six lists are index-aligned, one entry per table, so entry i of each list
 * belongs to the same table; escribir depends on this when it indexes all of them with the same i.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using InterfazGrafico.LibreriaClases.Clases;

namespace InterfazGrafico.LibreriaClases.Propiedades
{
    /// <summary>
    /// Clase que implementa las propiedades de la funcionalidad de actualizar datos 
    /// </summary>
    public class PActualizarDatos : Propiedades
    {
        /// <summary>
        /// Each property reads and writes the base store under a string key, and its getter and
        /// setter must use the same key. Some keys differ from the property name.
        /// </summary>
        public String Entrada
        {
            get
            {
                return getPropiedadString("Entrada");
            }
            set
            {
                setOrAddPropiedad("Entrada", value);
            }
        }

        public String Salida
        {
            get
            {
                return getPropiedadString("Salida");
            }
            set
            {
                setOrAddPropiedad("Salida", value);
            }
        }

        public String EstructuraEntrada
        {
            get
            {
                return getPropiedadString("EstructuraEntrada");
            }
            set
            {
                setOrAddPropiedad("EstructuraEntrada", value);
            }
        }

        public String EstructuraSalida
        {
            get
            {
                return getPropiedadString("EstructuraSalida");
            }
            set
            {
                setOrAddPropiedad("EstructuraSalida", value);
            }
        }

        public List<String> ListaTablasDatos
        {
            get
            {
                return getPropiedadListaString("ListaTablasDatos");
            }
            set
            {
                setOrAddPropiedad("ListaTablasDatos", value);
            }
        }

        public List<String> ListaTablasEstructuras
        {
            get
            {
                return getPropiedadListaString("ListaTablasEstructuras");
            }
            set
            {
                setOrAddPropiedad("ListaTablasEstructuras", value);
            }
        }

        /// <summary>
        /// The key is ListaTablasCamposClaveTablas, not the property name; changing it in only one
        /// accessor would make the getter miss the stored value.
        /// </summary>
        public List<List<String>> ListaTablasCamposClaveTabla
        {
            get
            {
                return getPropiedadListaListaString("ListaTablasCamposClaveTablas");
            }
            set
            {
                setOrAddPropiedad("ListaTablasCamposClaveTablas", value);
            }
        }

        /// <summary>
        /// Entry i holds the campos_clave_maestro values of table i, split on ';'. leer empties it
        /// together with the matching ListaTablasCamposClaveTabla entry when the two lengths
        /// differ.
        /// </summary>
        public List<List<String>> ListaTablasCamposClaveMaestro
        {
            get
            {
                return getPropiedadListaListaString("ListaTablasCamposClaveMaestro");
            }
            set
            {
                setOrAddPropiedad("ListaTablasCamposClaveMaestro", value);
            }
        }

        public List<List<String>> ListaTablasCamposFuenteTabla
        {
            get
            {
                return getPropiedadListaListaString("ListaTablasCamposFuenteTablas");
            }
            set
            {
                setOrAddPropiedad("ListaTablasCamposFuenteTablas", value);
            }
        }

        /// <summary>
        /// The key is the text campos_maestro_destino, the same as the XML element name, not the
        /// property name.
        /// </summary>
        public List<List<String>> ListaTablasCamposDestinoMaestro
        {
            get
            {
                return getPropiedadListaListaString("campos_maestro_destino");
            }
            set
            {
                setOrAddPropiedad("campos_maestro_destino", value);
            }
        }

        public PActualizarDatos() {}

        /// <summary>
        /// Lee de un fichero xml los parámetros y los almacena el estructura propia
        /// </summary>
        /// <param name="fichero">Nombre del fichero xml de propiedades </param>
        public override void leer(string fichero)
        {
            try
            {
                // base.leer runs first. A failure there, or in opening the document, reaches the
                // outer catch and is rethrown.
                base.leer(fichero);
                XmlDocument documento = LeerXml.AbrirFicheroParametros(fichero);

                try
                {
                    // Each text setting is read on its own, so an unreadable element blanks only
                    // that setting to an empty string and the others still load.
                    this.Entrada = LeerXml.ObtenerValorCampo(documento, "/ActualizarDatos/entrada");
                }
                catch (Exception)
                {
                    this.Entrada = String.Empty;
                }
                try
                {
                    this.Salida = LeerXml.ObtenerValorCampo(documento, "/ActualizarDatos/salida");
                }
                catch (Exception)
                {
                    this.Salida = String.Empty;
                }
                try
                {
                    this.EstructuraEntrada = LeerXml.ObtenerValorCampo(documento, "/ActualizarDatos/estructura_entrada");
                }
                catch (Exception)
                {
                    this.EstructuraEntrada = String.Empty;
                }
                try
                {
                    this.EstructuraSalida = LeerXml.ObtenerValorCampo(documento, "/ActualizarDatos/estructura_salida");
                }
                catch (Exception)
                {
                    this.EstructuraSalida = String.Empty;
                }

                try
                {
                    // A failure in counting the tables, or anywhere in this block that no
                    // per-field catch handles, goes to the catch below, which leaves all six lists
                    // empty instead of partly filled.
                    int numTablas = LeerXml.ObtenerNumeroNodosCampo(documento, "/ActualizarDatos/configuracion/tablas");

                    // The lists are built locally and stored only after the loop, so the six
                    // properties change together.
                    List<String> datosTablas = new List<String>();
                    List<String> estructuraTablas = new List<String>();
                    List<List<String>> camposClaveTablas = new List<List<String>>();
                    List<List<String>> camposClaveMaestro = new List<List<String>>();
                    List<List<String>> camposFuenteTablas = new List<List<String>>();
                    List<List<String>> camposMaestroDestino = new List<List<String>>();

                    for (int i = 0; i < numTablas; i++)
                    {
                        //// DATOS TABLA
                        try
                        {
                            // datos is required: if it cannot be read, the table is skipped before
                            // anything is added to the other five lists, which keeps all six lists
                            // the same length. For example, with three table nodes where the
                            // second has no readable datos, each list ends with two entries, for
                            // the first and third tables.
                            datosTablas.Add(LeerXml.ObtenerValorCampo(documento, "/ActualizarDatos/configuracion/tablas", i, "./datos"));
                        }
                        catch (Exception)
                        {
                            continue;
                        }

                        //// ESTRUCTURA TABLA
                        String estructuraTabla = string.Empty;
                        try
                        {
                            estructuraTabla = LeerXml.ObtenerValorCampo(documento, "/ActualizarDatos/configuracion/tablas", i, "./estructura");
                        }
                        catch (Exception)
                        {
                            estructuraTabla = string.Empty;
                        }
                        estructuraTablas.Add(estructuraTabla);

                        //// CAMPOS CLAVE TABLA
                        List<String> campoClaveTabla;
                        try
                        {
                            // The ';' separator matches the join in escribir. A read failure
                            // leaves an empty list.
                            campoClaveTabla = LeerXml.ObtenerListadoValorCampo(documento, "/ActualizarDatos/configuracion/tablas", ';', i, "campos_clave");
                        }
                        catch (Exception)
                        {
                            campoClaveTabla = new List<String>();
                        }
                        camposClaveTablas.Add(campoClaveTabla);

                        //// CAMPOS CLAVE MAESTRO
                        List<String> campoClaveMaestro;
                        try
                        {
                            campoClaveMaestro = LeerXml.ObtenerListadoValorCampo(documento, "/ActualizarDatos/configuracion/tablas", ';', i, "campos_clave_maestro");
                        }
                        catch (Exception)
                        {
                            campoClaveMaestro = new List<String>();
                        }
                        camposClaveMaestro.Add(campoClaveMaestro);

                        //// CAMPOS FUENTE TABLA
                        List<String> campoFuenteTabla;
                        try
                        {
                            campoFuenteTabla = LeerXml.ObtenerListadoValorCampo(documento, "/ActualizarDatos/configuracion/tablas", ';', i, "campos_fuente");
                        }
                        catch (Exception)
                        {
                            campoFuenteTabla = new List<String>();
                        }
                        camposFuenteTablas.Add(campoFuenteTabla);

                        //// CAMPOS DESTINO MAESTRO
                        List<String> campoDestinoMaestro;
                        try
                        {
                            campoDestinoMaestro = LeerXml.ObtenerListadoValorCampo(documento, "/ActualizarDatos/configuracion/tablas", ';', i, "campos_maestro_destino");
                        }
                        catch (Exception)
                        {
                            campoDestinoMaestro = new List<String>();
                        }
                        camposMaestroDestino.Add(campoDestinoMaestro);

                        // When the two lengths differ, both lists are emptied, so afterwards the
                        // pair is either equal in length or empty. For example, campos_clave "A;B"
                        // against campos_clave_maestro "X" gives 2 against 1, and both end empty.
                        // Clearing affects the lists already added above, because the outer lists
                        // hold these same objects.
                        if (campoClaveTabla.Count != campoClaveMaestro.Count)
                        {
                            campoClaveMaestro.Clear();
                            campoClaveTabla.Clear();
                        }

                        // The same rule applies to the source and master-destination pair.
                        if (campoFuenteTabla.Count != campoDestinoMaestro.Count)
                        {
                            campoFuenteTabla.Clear();
                            campoDestinoMaestro.Clear();
                        }
                    }

                    this.ListaTablasDatos = datosTablas;
                    this.ListaTablasEstructuras = estructuraTablas;
                    this.ListaTablasCamposClaveTabla = camposClaveTablas;
                    this.ListaTablasCamposClaveMaestro = camposClaveMaestro;
                    this.ListaTablasCamposFuenteTabla = camposFuenteTablas;
                    this.ListaTablasCamposDestinoMaestro = camposMaestroDestino;
                }
                catch (Exception)
                {
                    // Resetting every list to empty keeps them aligned at zero length.
                    this.ListaTablasDatos = new List<String>();
                    this.ListaTablasEstructuras = new List<String>();
                    this.ListaTablasCamposClaveTabla = new List<List<String>>();
                    this.ListaTablasCamposClaveMaestro = new List<List<String>>();
                    this.ListaTablasCamposFuenteTabla = new List<List<String>>();
                    this.ListaTablasCamposDestinoMaestro = new List<List<String>>();
                }
            }
            catch (Exception e)
            {
                // The original exception is kept as the inner exception.
                throw new ApplicationException("Error al leer del fichero de configuración.", e);
            }
        }

        /// <summary>
        /// Crea un fichero Xml con los parámetros almacenados en la estructura propia 
        /// de la funcionalidad de actulizar datos
        /// </summary>
        /// <param name="fichero">Nombre del fichero de propiedades Xml a guardar</param>
        public override void escribir(string fichero)
        {
            try
            {
                // base.escribir runs first, and then a writer is opened on the same file name.
                base.escribir(fichero);
                XmlWriter escritura = EscribirXml.AbrirFicheroParametros(fichero);

                // Writes the four text settings under ActualizarDatos, then configuracion/tablas
                // with one tabla per table, which is the layout whose paths leer reads.
                EscribirXml.InicioElemento(escritura, "ActualizarDatos");

                EscribirXml.EscribeNodo(escritura, "entrada", this.Entrada);
                EscribirXml.EscribeNodo(escritura, "salida", this.Salida);

                EscribirXml.EscribeNodo(escritura, "estructura_entrada", this.EstructuraEntrada);
                EscribirXml.EscribeNodo(escritura, "estructura_salida", this.EstructuraSalida);

                EscribirXml.InicioElemento(escritura, "configuracion");

                EscribirXml.InicioElemento(escritura, "tablas");

                // The count comes from ListaTablasDatos and every other list is indexed with the
                // same i, so each list needs at least that many entries; a shorter one throws, and
                // the error surfaces as the ApplicationException below.
                for (int i = 0; i < this.ListaTablasDatos.Count; i++)
                {
                    EscribirXml.InicioElemento(escritura, "tabla");

                    EscribirXml.EscribeNodo(escritura, "datos", this.ListaTablasDatos[i]);

                    EscribirXml.EscribeNodo(escritura, "estructura", this.ListaTablasEstructuras[i]);

                    // Joins the values with ';' and cuts the trailing separator: ["A","B"] builds
                    // "A;B;" and becomes "A;B", and an empty list stays empty. Because leer splits
                    // on ';', a value containing ';' comes back as two values.
                    String campostabla = String.Empty;
                    foreach (String campotabla in this.ListaTablasCamposClaveTabla[i])
                    {
                        campostabla += campotabla + ';';
                    }
                    if (!String.Empty.Equals(campostabla)) campostabla = campostabla.Substring(0, campostabla.Length - 1);
                    EscribirXml.EscribeNodo(escritura, "campos_clave", campostabla);

                    String camposmaestro = String.Empty;
                    foreach (String campomaestro in this.ListaTablasCamposClaveMaestro[i])
                    {
                        camposmaestro += campomaestro + ';';
                    }
                    if (!String.Empty.Equals(camposmaestro)) camposmaestro = camposmaestro.Substring(0, camposmaestro.Length - 1);
                    EscribirXml.EscribeNodo(escritura, "campos_clave_maestro", camposmaestro);

                    // campostabla and camposmaestro are reused for the next two lists, so each
                    // must be reset before its loop.
                    campostabla = String.Empty;
                    foreach (String campotabla in this.ListaTablasCamposFuenteTabla[i])
                    {
                        campostabla += campotabla + ';';
                    }
                    if (!String.Empty.Equals(campostabla)) campostabla = campostabla.Substring(0, campostabla.Length - 1);
                    EscribirXml.EscribeNodo(escritura, "campos_fuente", campostabla);

                    camposmaestro = String.Empty;
                    foreach (String campomaestro in this.ListaTablasCamposDestinoMaestro[i])
                    {
                        camposmaestro += campomaestro + ';';
                    }
                    if (!String.Empty.Equals(camposmaestro)) camposmaestro = camposmaestro.Substring(0, camposmaestro.Length - 1);
                    EscribirXml.EscribeNodo(escritura, "campos_maestro_destino", camposmaestro);

                    EscribirXml.FinElemento(escritura);
                }
                // Closes tablas; the next two calls close configuracion and ActualizarDatos, in
                // the reverse order of their InicioElemento calls.
                EscribirXml.FinElemento(escritura);

                EscribirXml.FinElemento(escritura);

                EscribirXml.FinElemento(escritura);

                EscribirXml.Flush(escritura);
                EscribirXml.Close(escritura);
            }
            catch (Exception e)
            {
                // Any failure, including one in base.escribir, is wrapped with the original
                // exception as inner.
                throw new ApplicationException("Error al escribir en el fichero de configuración.", e);
            }
        }
    }
}
