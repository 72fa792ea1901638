/*
 * Keeps the settings of the data-transform component as named entries in the Propiedades base
 * store, and loads and saves them as XML under a TransformarDatos root. ListaFunciones,
 * ListaCamposOrigen, ListaCamposDestino and ListaParametros are parallel lists: index i of each
 * describes the same function. leer appends to all four together, and escribir indexes the other
 * three by the position in ListaFunciones. Each value is read in its own try block that falls back
 * to empty, so one missing node does not stop the rest from loading.
 */
using System;
using System.Collections.Generic;
using InterfazGrafico.LibreriaClases.Clases;

namespace InterfazGrafico.LibreriaClases.Propiedades
{
    /// <summary>
    /// Clase que contiene la configuración del componente Transformar Datos
    /// </summary>
    public class PTransformarDatos : Propiedades
    {
        #region Propiedades

        public string Entrada
        {
            get { return this.getPropiedadString("Entrada"); }
            set { this.setOrAddPropiedad("Entrada", value); }
        }

        public string Salida
        {
            get { return this.getPropiedadString("Salida"); }
            set { this.setOrAddPropiedad("Salida", value); }
        }

        public string EstructuraEntrada
        {
            get { return this.getPropiedadString("EstructuraEntrada"); }
            set { this.setOrAddPropiedad("EstructuraEntrada", value); }
        }

        public string EstructuraSalida
        {
            get { return this.getPropiedadString("EstructuraSalida"); }
            set { this.setOrAddPropiedad("EstructuraSalida", value); }
        }

        /// <summary>
        /// leer appends through this getter, one item per function that has a name, in step with
        /// the other three lists.
        /// </summary>
        public List<string> ListaFunciones
        {
            get { return this.getPropiedadListaString("Funciones"); }
            set { this.setOrAddPropiedad("Funciones", value); }
        }

        public List<string> ListaCamposOrigen
        {
            get { return this.getPropiedadListaString("CamposOrigen"); }
            set { this.setOrAddPropiedad("CamposOrigen", value); }
        }

        public List<string> ListaCamposDestino
        {
            get { return this.getPropiedadListaString("CamposDestino"); }
            set { this.setOrAddPropiedad("CamposDestino", value); }
        }

        /// <summary>
        /// One inner list per function, holding that function's parameters in file order.
        /// </summary>
        public List<List<string>> ListaParametros
        {
            get { return this.getPropiedadListaListaString("Parametros"); }
            set { this.setOrAddPropiedad("Parametros", value); }
        }

        public string CampoSecuencia
        {
            get { return this.getPropiedadString("CampoSecuencia"); }
            set { this.setOrAddPropiedad("CampoSecuencia", value); }
        }

        /// <summary>
        /// Exposed as CampoActual, stored under the key CampoFecha, and saved as the
        /// campo_fecha_actual node.
        /// </summary>
        public string CampoActual
        {
            get { return this.getPropiedadString("CampoFecha"); }
            set { this.setOrAddPropiedad("CampoFecha", value); }
        }
        #endregion

        #region Constructor
        public PTransformarDatos()
            : base()
        {

        }
        #endregion

        #region Métodos

        /// <summary>
        /// Método que lee las propiedades del componente de un fichero
        /// </summary>
        /// <param name="fichero"></param>
        public override void leer(string fichero)
        {
            try
            {
                // The base properties are read first, then the same file is opened again as an
                // XmlDocument for the path queries below.
                base.leer(fichero);

                System.Xml.XmlDocument xml;
                xml = LeerXml.AbrirFicheroParametros(fichero);

                try
                {
                    // A missing node or a read error leaves Entrada empty instead of aborting the
                    // whole read.
                    this.Entrada = LeerXml.ObtenerValorCampo(xml, "/TransformarDatos/entrada");
                }
                catch (Exception ex) { this.Entrada = string.Empty; };

                try
                {
                    this.Salida = LeerXml.ObtenerValorCampo(xml, "/TransformarDatos/salida");
                }
                catch (Exception ex) { this.Salida = string.Empty; };

                try
                {
                    this.EstructuraEntrada = LeerXml.ObtenerValorCampo(xml, "/TransformarDatos/estructura_entrada");
                }
                catch (Exception ex) { this.EstructuraEntrada = string.Empty; };

                try
                {
                    this.EstructuraSalida = LeerXml.ObtenerValorCampo(xml, "/TransformarDatos/estructura_salida");
                }
                catch (Exception ex) { this.EstructuraSalida = string.Empty; };

                try
                {
                    // Counts the function entries under funciones; each one is then read by index
                    // i using paths relative to it.
                    int _nFunciones = LeerXml.ObtenerNumeroNodosCampo(xml, "/TransformarDatos/configuracion/funciones");
                    for (int i = 0; i < _nFunciones; ++i)
                    {
                        string _funcion = string.Empty;
                        try
                        {
                            // If a function name cannot be read, the function is skipped entirely
                            // and none of the four lists grows for it.
                            _funcion = LeerXml.ObtenerValorCampo(xml, "/TransformarDatos/configuracion/funciones", i, "./funcion");
                        }
                        catch (Exception ex) { continue; };

                        // Empty names are skipped too, so list positions follow the named
                        // functions only. For example, with three entries where entry 1 has no
                        // name, the lists hold entries 0 and 2 at positions 0 and 1.
                        if (!string.Empty.Equals(_funcion))
                        {
                            this.ListaFunciones.Add(_funcion);
                            string _campoOrigen = string.Empty;
                            try
                            {
                                _campoOrigen = LeerXml.ObtenerValorCampo(xml, "/TransformarDatos/configuracion/funciones", i, "./campo_origen");
                            }
                            catch (Exception ex) { _campoOrigen = string.Empty; };
                            // The origin field is appended even when empty, keeping this list the
                            // same length as ListaFunciones.
                            this.ListaCamposOrigen.Add(_campoOrigen);
                            string _campoDestino = string.Empty;
                            try
                            {
                                _campoDestino = LeerXml.ObtenerValorCampo(xml, "/TransformarDatos/configuracion/funciones", i, "./campo_destino");
                            }
                            catch (Exception ex) { _campoDestino = string.Empty; };
                            // The destination field is likewise appended even when empty, to keep
                            // index alignment.
                            this.ListaCamposDestino.Add(_campoDestino);
                            List<string> _parametros = new List<string>();
                            try
                            {
                                // Counts the parameter children of function i; each is then read
                                // by its index j.
                                int _nParametros = LeerXml.ObtenerNumeroNodosCampo(xml, "/TransformarDatos/configuracion/funciones", i, "./parametros");
                                for (int j = 0; j < _nParametros; ++j)
                                {
                                    string _parametro = string.Empty;
                                    try
                                    {
                                        _parametro = LeerXml.ObtenerValorCampo(xml, "/TransformarDatos/configuracion/funciones", i, "./parametros", j);
                                    }
                                    catch (Exception ex) { _parametro = string.Empty; };
                                    // An unreadable parameter is kept as an empty string, so
                                    // parameter positions are preserved.
                                    _parametros.Add(_parametro);
                                }
                            }
                            catch (Exception ex)
                            {
                                // If the parameters cannot be counted, the function still gets an
                                // empty list, so ListaParametros keeps one entry per function.
                                _parametros = new List<string>();
                            }
                            this.ListaParametros.Add(_parametros);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure outside the per-item handlers replaces all four lists with empty
                    // ones. This drops any functions already read rather than leaving the lists
                    // partly filled or misaligned.
                    this.ListaFunciones = new List<string>();
                    this.ListaCamposOrigen = new List<string>();
                    this.ListaCamposDestino = new List<string>();
                    this.ListaParametros = new List<List<string>>();
                }

                try
                {
                    this.CampoSecuencia = LeerXml.ObtenerValorCampo(xml, "/TransformarDatos/configuracion/campo_secuencia");
                }
                catch (Exception ex) { this.CampoSecuencia = string.Empty; };

                try
                {
                    this.CampoActual = LeerXml.ObtenerValorCampo(xml, "/TransformarDatos/configuracion/campo_fecha_actual");
                }
                catch (Exception ex) { this.CampoActual = string.Empty; };
            }
            catch (Exception e)
            {
                // Only failures not absorbed above reach here, such as in base.leer or when
                // opening the file; they are wrapped with the original as inner exception.
                throw new ApplicationException("Error al leer del fichero de configuración.", e);
            }
        }

        /// <summary>
        /// Método que escribe las propiedades del componente en un fichero
        /// </summary>
        /// <param name="fichero"></param>
        public override void escribir(string fichero)
        {
            try
            {
                // The base properties are written first, then this component's XML is written
                // through a separate writer.
                base.escribir(fichero);

                // Every InicioElemento below must be matched by one FinElemento in reverse order
                // for the document to be well formed.
                System.Xml.XmlWriter xml = EscribirXml.AbrirFicheroParametros(fichero);

                EscribirXml.InicioElemento(xml, "TransformarDatos");

                EscribirXml.EscribeNodo(xml, "entrada", this.Entrada);
                EscribirXml.EscribeNodo(xml, "salida", this.Salida);
                // estructura_salida is written before estructura_entrada. leer looks both up by
                // path, so the order does not matter when reading back.
                EscribirXml.EscribeNodo(xml, "estructura_salida", this.EstructuraSalida);
                EscribirXml.EscribeNodo(xml, "estructura_entrada", this.EstructuraEntrada);

                EscribirXml.InicioElemento(xml, "configuracion");

                EscribirXml.InicioElemento(xml, "funciones");
                // _contador is the position in ListaFunciones and indexes the three parallel
                // lists. If any of them is shorter, the index throws and the error is wrapped
                // below.
                int _contador = 0;
                foreach (string _funcion in this.ListaFunciones)
                {
                    EscribirXml.InicioElemento(xml, "funcion");
                    // The inner node repeats the name funcion; it holds the function name that
                    // leer reads with ./funcion.
                    EscribirXml.EscribeNodo(xml, "funcion", _funcion);
                    EscribirXml.EscribeNodo(xml, "campo_origen", this.ListaCamposOrigen[_contador]);
                    EscribirXml.EscribeNodo(xml, "campo_destino", this.ListaCamposDestino[_contador]);
                    EscribirXml.InicioElemento(xml, "parametros");
                    foreach (string _parametro in this.ListaParametros[_contador])
                        EscribirXml.EscribeNodo(xml, "parametro", _parametro);
                    // Closes parametros, then the next call closes this function's element.
                    EscribirXml.FinElemento(xml);
                    EscribirXml.FinElemento(xml);
                    _contador++;
                }
                // Closes funciones; campo_secuencia and campo_fecha_actual then go directly under
                // configuracion.
                EscribirXml.FinElemento(xml);

                EscribirXml.EscribeNodo(xml, "campo_secuencia", this.CampoSecuencia);
                EscribirXml.EscribeNodo(xml, "campo_fecha_actual", this.CampoActual);

                // Closes configuracion, and the next call closes the TransformarDatos root.
                EscribirXml.FinElemento(xml);

                EscribirXml.FinElemento(xml);

                // Flushes buffered output before closing the writer.
                EscribirXml.Flush(xml);

                EscribirXml.Close(xml);
            }
            catch (Exception e)
            {
                throw new ApplicationException("Error al escribir en el fichero de configuración.", e);
            }
        }
        #endregion
    }
}
