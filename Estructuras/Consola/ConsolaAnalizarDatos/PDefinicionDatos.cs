/*
 * Loads the data-definition file into two lookups keyed by each dato's valor text.
 * DiccionarioValores holds Valor objects for Valor and Enlace entries, and DiccionarioMascaras
 * holds Mascara objects for Mascara entries. ConversorTiposNodosDefinicionDatos turns each entry's
 * tipo text into the enum that picks the branch. Any failure while walking the entries, including
 * an unknown tipo, is replaced by one Excepcion carrying CODIGO_ERROR_OBTENER_DEFINICION_DATOS,
 * while a file that cannot be opened gets CODIGO_ERROR_CARGAR_FICHERO_DEFINICION_DATOS.
 */
using System;
using System.Collections.Generic;
using Estructuras.Comunes;
using System.Xml;
using Estructuras.Funciones.Analizar;

namespace Estructuras.Consola.ConsolaAnalizarDatos
{
    public static class ConversorTiposNodosDefinicionDatos
    {
        /// <summary>
        /// The string switch is an exact, case-sensitive match on the three names. Anything else,
        /// including lowercase valor or a null tipo, falls through to the throw with
        /// CODIGO_ERROR_TIPO_NODO_DEFINICION_DATOS_NO_DEFINIDO.
        /// </summary>
        public static TiposNodosDefinicionDatos Convertir(string tipo)
        {
            switch (tipo)
            {
                case "Valor": return TiposNodosDefinicionDatos.Valor;
                case "Enlace": return TiposNodosDefinicionDatos.Enlace;
                case "Mascara": return TiposNodosDefinicionDatos.Mascara;
            }
            throw new Excepcion("Error, el tipo de nodo indicado no es válido: ", Estructuras.Comunes.Constantes.CODIGO_ERROR_TIPO_NODO_DEFINICION_DATOS_NO_DEFINIDO);
        }
    }

    public class PDefinicionDatos : Propiedades
    {
        #region propiedades
        /// <summary>
        /// When the key is absent, the getter first stores an empty dictionary, so reading before
        /// leer returns an empty, stored dictionary instead of failing.
        /// </summary>
        public Dictionary<string, Valor> DiccionarioValores
        {
            get { if (!this.contienePropiedad(CDefinicionDatos.DiccionarioValores)) this.addPropiedad(CDefinicionDatos.DiccionarioValores, new Dictionary<string, Valor>()); return (Dictionary<string, Valor>)this.getPropiedad(CDefinicionDatos.DiccionarioValores); }
            set { this.setOrAddPropiedad(CDefinicionDatos.DiccionarioValores, value); }
        }
        public Dictionary<string, Mascara> DiccionarioMascaras
        {
            get { if (!this.contienePropiedad(CDefinicionDatos.DiccionarioMascaras)) this.addPropiedad(CDefinicionDatos.DiccionarioMascaras, new Dictionary<string, Mascara>()); return (Dictionary<string, Mascara>)this.getPropiedad(CDefinicionDatos.DiccionarioMascaras); }
            set { this.setOrAddPropiedad(CDefinicionDatos.DiccionarioMascaras, value); }
        }
        #endregion
        //
        #region constructores y destructores
        public PDefinicionDatos() :base() { }
        #endregion
        //
        #region servicios        
        public override void leer(string fichero)
        {
            base.leer(fichero);            
            XmlDocument xmlParametros=null;
            // leemos el documento
            try
            {
                xmlParametros = LeerXml.AbrirFicheroParametros(fichero);
            }
            catch (Exception)
            {
                // Any exception from opening or parsing is replaced by an Excepcion that does not
                // carry the original as its inner exception.
                throw new Excepcion("Error al cargar el fichero de definición de datos de análisis",Estructuras.Comunes.Constantes.CODIGO_ERROR_CARGAR_FICHERO_DEFINICION_DATOS);
            }                   
            // obtenemos la información del fichero
            try
            {
                // Counts the dato entries under the root; each index i then addresses one entry's
                // tipo, valor, optional valor_salida and tag.
                int nd = LeerXml.ObtenerNumeroNodosCampo(xmlParametros, CDefinicionDatos.RutaNodoRaiz);
                // Both dictionaries start empty for this file before any entry is read.
                this.DiccionarioValores = new Dictionary<string, Valor>();
                this.DiccionarioMascaras = new Dictionary<string, Mascara>();
                string t, d, s;
                string tag;
                for (int i = 0; i < nd; i++)
                {
                    // obtenemos los elementos del registro
                    t = LeerXml.ObtenerValorCampo(xmlParametros, CDefinicionDatos.RutaNodoRaiz,i,CDefinicionDatos.NodoDatoTipo);
                    d = LeerXml.ObtenerValorCampo(xmlParametros, CDefinicionDatos.RutaNodoRaiz, i, CDefinicionDatos.NodoDatoValor);
                    // valor_salida is optional: any exception while reading it leaves s empty.
                    s = string.Empty;
                    try
                    {
                        s = LeerXml.ObtenerValorCampo(xmlParametros, CDefinicionDatos.RutaNodoRaiz, i, CDefinicionDatos.NodoDatoSalida);
                    }
                    catch (Exception) { s = string.Empty; }
                    // si el valor es de tipo valor
                    if (TiposNodosDefinicionDatos.Valor.Equals(ConversorTiposNodosDefinicionDatos.Convertir(t)))
                    {
                        // A Valor entry with an empty tag is skipped entirely, leaving no key for
                        // d.
                        tag = LeerXml.ObtenerValorCampo(xmlParametros, CDefinicionDatos.RutaNodoRaiz, i, CDefinicionDatos.NodoDatoTag);
                        if (!string.Empty.Equals(tag))
                        {
                            // lo almacenamos como objeto valor
                            if (this.DiccionarioValores.ContainsKey(d))
                                this.DiccionarioValores[d] = new Valor(tag,s);
                            else
                                this.DiccionarioValores.Add(d, new Valor(tag,s));
                            // A repeated valor replaces the earlier entry, so the last dato with a
                            // given valor wins and its OtrosTags start empty again. Example: valor
                            // abc, tag T1 and no valor_salida give DiccionarioValores[abc] = new
                            // Valor(T1, empty).
                            this.DiccionarioValores[d].OtrosTags = new Dictionary<string, string>();
                            // obtenemos los datos de otros alias
                            int na = LeerXml.ObtenerNumeroNodosCampo(xmlParametros, CDefinicionDatos.RutaNodoRaiz, i, CDefinicionDatos.NodoDatoOtrosTags);
                            for (int j = 0; j < na; j++)
                            {
                                string al = LeerXml.ObtenerValorCampo(xmlParametros, CDefinicionDatos.RutaNodoRaiz, i, CDefinicionDatos.NodoDatoOtrosTags, j,CDefinicionDatos.NodoDatoOtrosTagsTagAlias);
                                string va = LeerXml.ObtenerValorCampo(xmlParametros, CDefinicionDatos.RutaNodoRaiz, i, CDefinicionDatos.NodoDatoOtrosTags, j, CDefinicionDatos.NodoDatoOtrosTagsTagValor);
                                if (!string.Empty.Equals(al))
                                    this.DiccionarioValores[d].OtrosTags.Add(al, va);
                            }
                        }
                    }
                    // si el valor es de tipo enlace
                    else if (TiposNodosDefinicionDatos.Enlace.Equals(ConversorTiposNodosDefinicionDatos.Convertir(t)))
                    {                        
                        // lo almacenamos como objeto valor
                        if (this.DiccionarioValores.ContainsKey(d))
                            this.DiccionarioValores[d] = new Valor(s);
                        else
                            this.DiccionarioValores.Add(d, new Valor(s));
                    }
                    // si el valor es de tipo máscara
                    else if (TiposNodosDefinicionDatos.Mascara.Equals(ConversorTiposNodosDefinicionDatos.Convertir(t)))
                    {
                        // Enlace entries keep only valor_salida, in a Valor. A Mascara entry is
                        // instead built from valor_salida and tag without checking for an empty
                        // tag, and it lives in its own dictionary, so the same valor can appear
                        // both there and in DiccionarioValores. As with Valor entries, a repeated
                        // valor is overwritten by the last one.
                        tag = LeerXml.ObtenerValorCampo(xmlParametros, CDefinicionDatos.RutaNodoRaiz, i, CDefinicionDatos.NodoDatoTag);
                        // lo almacenamos como objeto valor
                        if (this.DiccionarioMascaras.ContainsKey(d))
                            this.DiccionarioMascaras[d] = new Mascara(s,tag);
                        else
                            this.DiccionarioMascaras.Add(d, new Mascara(s,tag));
                    }
                }   
            }
            catch (Exception)
            {
                throw new Excepcion("Error al obtener la definición de los datos de análisis", Estructuras.Comunes.Constantes.CODIGO_ERROR_OBTENER_DEFINICION_DATOS);
            }
        }
        #endregion
    }
}
