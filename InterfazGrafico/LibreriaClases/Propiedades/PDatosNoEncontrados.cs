/*
 * Loads a list of DatosNoEncontrados entries from an XML file into the base class's keyed property
 * store. For each node under /DatosNoEncontrados, leer reads three required text fields and a
 * variable number of datos values. An entry missing a required part is dropped, while a single
 * unreadable value is left out only within its entry. Only failures in base.leer or in opening the
 * document escape as exceptions; any other failure leaves the list empty or partly filled.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using InterfazGrafico.LibreriaClases.Clases;

namespace InterfazGrafico.LibreriaClases.Propiedades
{
    /// <summary>
    /// Clase que implementa las propiedades de los datos no encontrados
    /// </summary>
    public class PDatosNoEncontrados : Propiedades
    {
        public List<DatosNoEncontrados> ListaDatos
        {
            get
            {
                // Registers an empty list the first time the key is absent, so the getter never
                // finds the key missing.
                if (!contienePropiedad("ListaDatos"))
                    addPropiedad("ListaDatos", new List<DatosNoEncontrados>());

                return (List<DatosNoEncontrados>)getPropiedad("ListaDatos");
            }
            set
            {
                setOrAddPropiedad("ListaDatos", value);
            }
        }

        public PDatosNoEncontrados() { }

        /// <summary>
        /// Lee de un fichero xml los parámetros y los almacena el estructura propia
        /// </summary>
        /// <param name="fichero">Nombre del fichero xml de propiedades </param>
        public override void leer(string fichero)
        {
            try
            {
                base.leer(fichero);
                XmlDocument documento = LeerXml.AbrirFicheroParametros(fichero);

                try
                {
                    // Starting from a fresh list keeps a repeated leer from appending to entries
                    // from an earlier read.
                    this.ListaDatos = new List<DatosNoEncontrados>();
                    int tamListaNodosDatos = 0;
                    try
                    {
                        // If the count cannot be obtained, the loop runs zero times and the list
                        // stays empty.
                        tamListaNodosDatos = LeerXml.ObtenerNumeroNodosCampo(documento, "/DatosNoEncontrados");
                    }
                    catch (Exception)
                    {
                        tamListaNodosDatos = 0;
                    }

                    for (int i = 0; i < tamListaNodosDatos; i++)
                    {
                        DatosNoEncontrados datos = new DatosNoEncontrados();

                        //// Registro original
                        datos.RegistroOriginal = String.Empty;
                        try
                        {
                            // registro_original, patron_registro and campo are all required: a
                            // failure on any of them skips the entry with continue before it is
                            // added.
                            datos.RegistroOriginal = LeerXml.ObtenerValorCampo(documento, "/DatosNoEncontrados", i, "registro_original");
                        }
                        catch (Exception)
                        {
                            continue;
                        }

                        //// Patron registro
                        datos.PatronRegistro = String.Empty;
                        try
                        {
                            datos.PatronRegistro = LeerXml.ObtenerValorCampo(documento, "/DatosNoEncontrados", i, "patron_registro");
                        }
                        catch (Exception)
                        {
                            continue;
                        }

                        //// Campo
                        datos.Campo = String.Empty;
                        try
                        {
                            datos.Campo = LeerXml.ObtenerValorCampo(documento, "/DatosNoEncontrados", i, "campo");
                        }
                        catch (Exception)
                        {
                            continue;
                        }

                        //// Lista datos
                        datos.ListaDatos = new List<string>();
                        int tamListaDatos = 0;
                        try
                        {
                            // A failure in counting the datos values drops the whole entry. In the
                            // loop below, by contrast, one unreadable value is only left out; for
                            // example, with three values where the second fails, the entry keeps
                            // the first and third.
                            tamListaDatos = LeerXml.ObtenerNumeroNodosCampo(documento, "/DatosNoEncontrados", i, "datos");
                        }
                        catch (Exception)
                        {
                            continue;
                        }

                        for (int j = 0; j < tamListaDatos; j++)
                        {
                            String valor = String.Empty;
                            try
                            {
                                valor = LeerXml.ObtenerValorCampo(documento, "/DatosNoEncontrados", i, "datos", j);
                            }
                            catch (Exception)
                            {
                                continue;
                            }
                            datos.ListaDatos.Add(valor);
                        }

                        // The entry is added only after all its parts were read, so a skipped
                        // entry leaves no partial object in the list.
                        this.ListaDatos.Add(datos);
                    }
                }
                catch (Exception)
                {
                    // Any failure not handled per item resets the list to empty.
                    this.ListaDatos = new List<DatosNoEncontrados>();
                }
            }
            catch (Exception e)
            {
                // The cause is kept as the inner exception.
                throw new ApplicationException("Error al leer del fichero de configuración.", e);
            }
        }
    }
}
