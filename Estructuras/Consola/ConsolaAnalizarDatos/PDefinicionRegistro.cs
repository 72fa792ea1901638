/*
 * Loads the record-definition file into DiccionarioPatrones, a three-level lookup from each
 * registro's formato to its alias names to the ordered list of salida values for that alias. leer
 * opens the file, then walks the registros, their lista_alias entries and each alias's salida
 * children by index. A failure to open maps to CODIGO_ERROR_CARGAR_FICHERO_DEFINICION_REGISTROS.
 * Any failure while walking, such as a repeated formato or alias name, maps to
 * CODIGO_ERROR_OBTENER_DEFINICION_REGISTROS.
 */
using System;
using System.Collections.Generic;
using Estructuras.Comunes;
using System.Xml;

namespace Estructuras.Consola.ConsolaAnalizarDatos
{
    public class PDefinicionRegistro : Propiedades
    {
        #region propiedades
        /// <summary>
        /// When the key is absent, the getter stores and returns an empty dictionary, so reading it
        /// before leer yields an empty dictionary.
        /// </summary>
        public Dictionary<string, Dictionary<string, List<string>>> DiccionarioPatrones
        {
            get { if (!this.contienePropiedad(CDefinicionRegistro.DiccionarioPatrones)) this.addPropiedad(CDefinicionRegistro.DiccionarioPatrones, new Dictionary<string, Dictionary<string, List<string>>>()); return (Dictionary<string, Dictionary<string, List<string>>>)this.getPropiedad(CDefinicionRegistro.DiccionarioPatrones); }
            set { this.setOrAddPropiedad(CDefinicionRegistro.DiccionarioPatrones, value); }
        }
        #endregion
        //
        #region constructores y destructores
        public PDefinicionRegistro() : base() { }
        #endregion
        //
        #region servicios        
        public override void leer(string fichero)
        {
            base.leer(fichero);
            XmlDocument xmlParametros = null;
            // leemos el documento
            try
            {
                xmlParametros = LeerXml.AbrirFicheroParametros(fichero);
            }
            catch (Exception)
            {
                throw new Excepcion("Error al cargar el fichero de definición de registros de análisis",Estructuras.Comunes.Constantes.CODIGO_ERROR_CARGAR_FICHERO_DEFINICION_REGISTROS);
            }
            // obtenemos la información del fichero
            try
            {
                // Counts the registro entries under the root; index i then addresses each
                // registro.
                int nr = LeerXml.ObtenerNumeroNodosCampo(xmlParametros, CDefinicionRegistro.RutaNodoRaiz);
                this.DiccionarioPatrones = new Dictionary<string, Dictionary<string,List<string>>>();
                for (int i = 0; i < nr; i++)
                {
                    // obtenemos el formato
                    string f = LeerXml.ObtenerValorCampo(xmlParametros, CDefinicionRegistro.RutaNodoRaiz, i,CDefinicionRegistro.NodoRegistroFormato);
                    // construimos el lugar del diccionario de las referencias de los campos
                    Dictionary<string, List<string>> ref_campos = new Dictionary<string, List<string>>();
                    // Example: formato F with alias A listing salida campos c1 and c2 yields
                    // DiccionarioPatrones[F][A] = [c1, c2], in file order.
                    int na = LeerXml.ObtenerNumeroNodosCampo(xmlParametros, CDefinicionRegistro.RutaNodoRaiz, i, CDefinicionRegistro.NodoRegistroListaAlias);
                    for (int j = 0; j < na; j++)
                    {
                        string al=LeerXml.ObtenerValorCampo(xmlParametros, CDefinicionRegistro.RutaNodoRaiz, i,CDefinicionRegistro.NodoRegistroListaAlias, j, CDefinicionRegistro.NodoRegistroListaAliasAliasNombre);
                        List<string> pl = new List<string>();                        
                        // An alias with no salida values still gets an entry with an empty list.
                        int np = LeerXml.ObtenerNumeroNodosCampo(xmlParametros, CDefinicionRegistro.RutaNodoRaiz, i,CDefinicionRegistro.NodoRegistroListaAlias, j, CDefinicionRegistro.NodoRegistroListaAliasAliasSalida);
                        for (int k = 0; k < np; k++)
                        {
                            string pa = LeerXml.ObtenerValorCampo(xmlParametros, CDefinicionRegistro.RutaNodoRaiz, i, CDefinicionRegistro.NodoRegistroListaAlias, j, CDefinicionRegistro.NodoRegistroListaAliasAliasSalida, k);
                            pl.Add(pa);
                        }
                        // Add throws on a repeated alias name within the same registro.
                        ref_campos.Add(al, pl);
                    }
                    // se añade al diccionario
                    this.DiccionarioPatrones.Add(f, ref_campos);
                }
            }
            catch (Exception)
            {
                // The original exception is dropped; only this message and code reach Main.
                throw new Excepcion("Error al obtener la definición de los registros de análisis", Estructuras.Comunes.Constantes.CODIGO_ERROR_OBTENER_DEFINICION_REGISTROS);
            }
        }
        #endregion
    }
}
