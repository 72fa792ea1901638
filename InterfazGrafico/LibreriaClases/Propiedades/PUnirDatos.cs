/*
 * Keeps the settings of the data-join component in the Propiedades store, and loads and saves them
 * as XML under a UnirDatos root. ListaEntradas, ListaEstructurasEntrada and ListaValoresEntrada
 * are parallel lists with one entry per input. leer fills them together and escribir writes them
 * by shared index. Each value is read in its own try block with an empty fallback, so gaps in the
 * file leave empty values instead of stopping the load.
 */
using System;
using System.Collections.Generic;
using InterfazGrafico.LibreriaClases.Clases;

namespace InterfazGrafico.LibreriaClases.Propiedades
{
    public class PUnirDatos : Propiedades
    {
        #region Propiedades
        /// <summary>
        /// leer appends one name per input that has a non-empty entrada node.
        /// </summary>
        public List<string> ListaEntradas
        {
            get { return this.getPropiedadListaString("Entradas"); }
            set { this.setOrAddPropiedad("Entradas", value); }
        }

        public string Salida
        {
            get { return this.getPropiedadString("Salida"); }
            set { this.setOrAddPropiedad("Salida", value); }
        }

        /// <summary>
        /// Stored under the key EstructurasEntradas. Index i is the structure of input i.
        /// </summary>
        public List<string> ListaEstructurasEntrada
        {
            get { return this.getPropiedadListaString("EstructurasEntradas"); }
            set { this.setOrAddPropiedad("EstructurasEntradas", value); }
        }

        /// <summary>
        /// Stored under the key EstructuraSalida, but saved and loaded as the estructura node
        /// directly under UnirDatos.
        /// </summary>
        public string EstructuraSalida
        {
            get { return this.getPropiedadString("EstructuraSalida"); }
            set { this.setOrAddPropiedad("EstructuraSalida", value); }
        }

        /// <summary>
        /// Stored under the key Valores and saved as each input's valor node; position i belongs to
        /// input i.
        /// </summary>
        public List<string> ListaValoresEntrada
        {
            get { return this.getPropiedadListaString("Valores"); }
            set { this.setOrAddPropiedad("Valores", value); }
        }

        public string CampoRellenar
        {
            get { return this.getPropiedadString("CampoRellenar"); }
            set { this.setOrAddPropiedad("CampoRellenar", value); }
        }
        #endregion

        #region Constructor
        public PUnirDatos()
            : base()
        {

        }
        #endregion

        #region Métodos

        /// <summary>
        /// Metodo que lee las propiedades del componente de un fichero
        /// </summary>
        /// <param name="fichero"></param>
        public override void leer(string fichero)
        {
            try
            {
                // The base properties are read first, then the same file is opened again as an
                // XmlDocument for path queries.
                base.leer(fichero);

                System.Xml.XmlDocument xml;
                xml = LeerXml.AbrirFicheroParametros(fichero);

                try
                {
                    // A missing or unreadable node leaves Salida empty rather than failing the
                    // whole read.
                    this.Salida = LeerXml.ObtenerValorCampo(xml, "/UnirDatos/salida");
                }
                catch (Exception ex) { this.Salida = string.Empty; };

                try
                {
                    this.EstructuraSalida = LeerXml.ObtenerValorCampo(xml, "/UnirDatos/estructura");
                }
                catch (Exception ex) { this.EstructuraSalida = string.Empty; };

                try
                {
                    // Counts the input entries under entradas; each is then read by index i with
                    // relative paths.
                    int _nEntradas = LeerXml.ObtenerNumeroNodosCampo(xml, "/UnirDatos/configuracion/entradas");
                    for (int i = 0; i < _nEntradas; ++i)
                    {
                        string _entrada = string.Empty;
                        try
                        {
                            // An input whose name cannot be read is skipped, and none of the three
                            // lists grows for it.
                            _entrada = LeerXml.ObtenerValorCampo(xml, "/UnirDatos/configuracion/entradas", i, "./entrada");
                        }
                        catch (Exception ex) { continue; };

                        // Empty names are skipped as well, so positions follow only the named
                        // inputs. For example, three entries with entry 0 empty end up at
                        // positions 0 and 1.
                        if (!string.Empty.Equals(_entrada))
                        {
                            this.ListaEntradas.Add(_entrada);
                            string _estructuraEntrada = string.Empty;
                            try
                            {
                                _estructuraEntrada = LeerXml.ObtenerValorCampo(xml, "/UnirDatos/configuracion/entradas", i, "./estructura");
                            }
                            catch (Exception ex) { _estructuraEntrada = string.Empty; };
                            // The structure is appended even when empty, keeping this list aligned
                            // with ListaEntradas.
                            this.ListaEstructurasEntrada.Add(_estructuraEntrada);
                            string _valor = string.Empty;
                            try
                            {
                                _valor = LeerXml.ObtenerValorCampo(xml, "/UnirDatos/configuracion/entradas", i, "./valor");
                            }
                            catch (Exception ex) { _valor = string.Empty; };
                            // The value is appended even when empty, for the same alignment.
                            this.ListaValoresEntrada.Add(_valor);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure outside the per-item handlers replaces all three lists with empty
                    // ones, discarding inputs already read rather than leaving them misaligned.
                    this.ListaEntradas = new List<string>();
                    this.ListaEstructurasEntrada = new List<string>();
                    this.ListaValoresEntrada = new List<string>();
                }

                try
                {
                    // campo_rellenar sits under configuracion, beside entradas.
                    this.CampoRellenar = LeerXml.ObtenerValorCampo(xml, "/UnirDatos/configuracion/campo_rellenar");
                }
                catch (Exception ex) { this.CampoRellenar = string.Empty; };
            }
            catch (Exception e)
            {
                // Wraps failures not absorbed above, such as in base.leer or when opening the
                // file, keeping the original as inner exception.
                throw new ApplicationException("Error al leer del fichero de configuración.", e);
            }
        }

        /// <summary>
        /// Metodo que escribe las propiedades del componente en un fichero
        /// </summary>
        /// <param name="fichero"></param>
        public override void escribir(string fichero)
        {
            try
            {
                base.escribir(fichero);

                // Each InicioElemento below must be closed by a matching FinElemento in reverse
                // order.
                System.Xml.XmlWriter xml = EscribirXml.AbrirFicheroParametros(fichero);

                EscribirXml.InicioElemento(xml, "UnirDatos");

                EscribirXml.EscribeNodo(xml, "salida", this.Salida);
                EscribirXml.EscribeNodo(xml, "estructura", this.EstructuraSalida);

                EscribirXml.InicioElemento(xml, "configuracion");

                EscribirXml.InicioElemento(xml, "entradas");
                // The loop runs over ListaEntradas.Count and indexes the other two lists by i. A
                // shorter list throws, and the error is wrapped below.
                for (int i = 0; i < this.ListaEntradas.Count; ++i)
                {
                    EscribirXml.InicioElemento(xml, "entrada");
                    // The inner node repeats the name entrada and carries the input name that leer
                    // reads with ./entrada.
                    EscribirXml.EscribeNodo(xml, "entrada", this.ListaEntradas[i]);
                    EscribirXml.EscribeNodo(xml, "estructura", this.ListaEstructurasEntrada[i]);
                    EscribirXml.EscribeNodo(xml, "valor", this.ListaValoresEntrada[i]);
                    EscribirXml.FinElemento(xml);
                }
                // Closes entradas; campo_rellenar follows inside configuracion.
                EscribirXml.FinElemento(xml);

                EscribirXml.EscribeNodo(xml, "campo_rellenar", this.CampoRellenar);

                // Closes configuracion, and the next call closes the UnirDatos root.
                EscribirXml.FinElemento(xml);

                EscribirXml.FinElemento(xml);

                // Flushes buffered output before the writer is closed.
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
