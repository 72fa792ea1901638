/*
 * Typed settings for the data-reading console, kept as named entries in the Propiedades base under
 * the keys from CLeerDatos. leer lets the base class process the file first, then opens it as XML
 * and copies each configured node into the matching property through its setter, so the setter
 * rules also apply to file values. Getters read the stored entries back; the header flag is true
 * when no value is stored.
 */
using System;
using Estructuras.Comunes;

namespace Estructuras.Consola.ConsolaLeerDatos
{
    public class PLeerDatos : Propiedades
    {
        #region Constantes

        /// <summary>
        /// Used both when no header value is stored and when the XML text cannot be parsed as a
        /// boolean.
        /// </summary>
        private const bool ValorDefectoCabecera = true;

        #endregion

        #region Propiedades

        public string Entrada
        {
            get
            {
                return base.getPropiedadString(CLeerDatos.Entrada);
            }
            set
            {
                base.setOrAddPropiedad(CLeerDatos.Entrada, value);
            }
        }

        public string Salida
        {
            get
            {
                return base.getPropiedadString(CLeerDatos.Salida);
            }
            set
            {
                base.setOrAddPropiedad(CLeerDatos.Salida, value);
            }
        }

        public string Delimitador
        {
            get
            {
                return base.getPropiedadString(CLeerDatos.Delimitador);
            }
            set
            {
                string valor = string.Empty;
                // The delimiter keeps at most its first two characters: "||;" is stored as "||",
                // ";" unchanged, and an empty string stays empty.
                if (!string.Empty.Equals(value))
                {
                    if (value.Length > 2)
                        valor = value.Substring(0, 2);
                    else
                        valor = value;
                }
                base.setOrAddPropiedad(CLeerDatos.Delimitador, valor);
            }
        }

        public bool Cabecera
        {
            get
            {
                bool? valor = base.getPropiedadBool(CLeerDatos.Cabecera);
                // A null result from the base lookup, meaning no stored header value, yields the
                // default of true.
                if (!valor.HasValue)
                    return PLeerDatos.ValorDefectoCabecera;

                return valor.Value;
            }
            set
            {
                base.setOrAddPropiedad(CLeerDatos.Cabecera, value);
            }
        }

        public string EstructuraSalida
        {
            get
            {
                return base.getPropiedadString(CLeerDatos.EstructuraSalida);
            }
            set
            {
                base.setOrAddPropiedad(CLeerDatos.EstructuraSalida, value);
            }
        }
        #endregion

        #region Constuctores
        public PLeerDatos()
        {
        }

        #endregion

        #region Metodos

        public override void leer(string fichero)
        {
            // The base class processes the file first; the same path is then opened again as XML
            // for the node values below.
            base.leer(fichero);

            System.Xml.XmlDocument xmlParametros = LeerXml.AbrirFicheroParametros(fichero);

            this.Entrada = LeerXml.ObtenerValorCampo(xmlParametros, CLeerDatos.RutaEntrada);
            this.Salida = LeerXml.ObtenerValorCampo(xmlParametros, CLeerDatos.RutaSalida);
            this.Delimitador = LeerXml.ObtenerValorCampo(xmlParametros, CLeerDatos.RutaDelimitador);
            this.EstructuraSalida = LeerXml.ObtenerValorCampo(xmlParametros, CLeerDatos.RutaEstructuraSalida);
            // Boolean.Parse accepts only "true" or "false" in any case; any other text in the
            // cabecera node, or a missing or empty node, falls back to the default header value.
            try { this.Cabecera = Boolean.Parse(LeerXml.ObtenerValorCampo(xmlParametros, CLeerDatos.RutaCabecera)); }
            catch (Exception) { this.Cabecera = PLeerDatos.ValorDefectoCabecera; }
        }

        #endregion
    }
}
