/*
 * Holds the settings of the analysis component in the inherited Propiedades store and fills them
 * from the XML parameters file. Each property is a thin wrapper that reads and writes one
 * CAnalizarDatos key. leer populates them in a fixed pass: scalar paths first, then the alias
 * dictionary, the field list, the separator and special-character lists, the removal list and the
 * replacement dictionary, and finally the two definition-file names. Lists and dictionaries are
 * set to fresh empty instances and then filled entry by entry.
 */
using System;
using System.Collections.Generic;
using Estructuras.Comunes;
using System.Xml;

namespace Estructuras.Consola.ConsolaAnalizarDatos
{
    public class PAnalizarDatos : Propiedades
    {
        #region propiedades
        /// <summary>
        /// Path of the input data source, passed to ObtenerElementos.ObtenerOrigenDatos in Main.
        /// </summary>
        public string Entrada
        {
            get { return this.getPropiedadString(CAnalizarDatos.Entrada); }
            set { this.setOrAddPropiedad(CAnalizarDatos.Entrada, value); }
        }
        /// <summary>
        /// Path of the main output, also assigned to nombreFicheroSalida before that writer is
        /// closed in Main.
        /// </summary>
        public string Salida
        {
            get { return this.getPropiedadString(CAnalizarDatos.Salida); }
            set { this.setOrAddPropiedad(CAnalizarDatos.Salida, value); }
        }
        /// <summary>
        /// Names of the input and output structure descriptions loaded through ObtenerEstructura.
        /// </summary>
        public string EstructuraEntrada
        {
            get { return this.getPropiedadString(CAnalizarDatos.EstructuraEntrada); }
            set { this.setOrAddPropiedad(CAnalizarDatos.EstructuraEntrada, value); }
        }
        public string EstructuraSalida
        {
            get { return this.getPropiedadString(CAnalizarDatos.EstructuraSalida); }
            set { this.setOrAddPropiedad(CAnalizarDatos.EstructuraSalida, value); }
        }
        /// <summary>
        /// Output destination passed to Analizar as the writer for data not found.
        /// </summary>
        public string SalidaPalabrasNoEncontradas
        {
            get { return this.getPropiedadString(CAnalizarDatos.SalidaPalabrasNoEncontradas); }
            set { this.setOrAddPropiedad(CAnalizarDatos.SalidaPalabrasNoEncontradas, value); }
        }
        /// <summary>
        /// Output destination passed to Analizar as the writer for unmatched patterns.
        /// </summary>
        public string SalidaPatronesNoEncontrados
        {
            get { return this.getPropiedadString(CAnalizarDatos.SalidaPatronesNoEncontrados); }
            set { this.setOrAddPropiedad(CAnalizarDatos.SalidaPatronesNoEncontrados, value); }
        }
        /// <summary>
        /// Maps an alias nombre to a campo, as read from lista_alias; the names must be unique.
        /// </summary>
        public Dictionary<string, string> DiccionarioAliasCampos
        {
            get { return this.getPropiedadDiccionarioStringString(CAnalizarDatos.DiccionarioAliasCampos); }
            set { this.setOrAddPropiedad(CAnalizarDatos.DiccionarioAliasCampos, value); }
        }
        /// <summary>
        /// Field names to analyse, in file order.
        /// </summary>
        public List<string> ListaCamposAnalizar
        {
            get { return this.getPropiedadListaString(CAnalizarDatos.ListaCamposAnalizar); }
            set { this.setOrAddPropiedad(CAnalizarDatos.ListaCamposAnalizar, value); }
        }
        /// <summary>
        /// One char per configured separator, with the text backslash-t already turned into a tab
        /// by leer.
        /// </summary>
        public List<char> ListaSeparadores
        {
            get { return this.getPropiedadListaChar(CAnalizarDatos.ListaSeparadores); }
            set { this.setOrAddPropiedad(CAnalizarDatos.ListaSeparadores, value); }
        }
        /// <summary>
        /// Stored under the ListaEspeciales key, not under a key matching the property name.
        /// </summary>
        public List<char> ListaCaracteresEspeciales
        {
            get { return this.getPropiedadListaChar(CAnalizarDatos.ListaEspeciales); }
            set { this.setOrAddPropiedad(CAnalizarDatos.ListaEspeciales, value); }
        }
        public List<string> ListaDatosEliminar
        {
            get { return this.getPropiedadListaString(CAnalizarDatos.ListaDatosEliminar); }
            set { this.setOrAddPropiedad(CAnalizarDatos.ListaDatosEliminar, value); }
        }        
        /// <summary>
        /// Maps each original value to its nuevo replacement.
        /// </summary>
        public Dictionary<string, string> DiccionarioDatosModificar
        {
            get { return this.getPropiedadDiccionarioStringString(CAnalizarDatos.DiccionarioDatosModificar); }
            set { this.setOrAddPropiedad(CAnalizarDatos.DiccionarioDatosModificar, value); }
        }
        /// <summary>
        /// File name of the data definition read by PDefinicionDatos.
        /// </summary>
        public string DefinicionDatos
        {
            get { return this.getPropiedadString(CAnalizarDatos.DefinicionDatos); }
            set { this.setOrAddPropiedad(CAnalizarDatos.DefinicionDatos, value); }
        }
        public string DefinicionRegistros
        {
            get { return this.getPropiedadString(CAnalizarDatos.DefinicionRegistros); }
            set { this.setOrAddPropiedad(CAnalizarDatos.DefinicionRegistros, value); }
        }
        #endregion
        //
        #region constructores y destructores
        public PAnalizarDatos() : base() { }
        #endregion
        //
        #region servicios
        public override void leer(string fichero)
        {
            // The base read runs first; this override then opens the same file again through
            // LeerXml to pull the component-specific values.
            base.leer(fichero);
            XmlDocument xmlParametros = LeerXml.AbrirFicheroParametros(fichero);
            //
            this.Entrada = LeerXml.ObtenerValorCampo(xmlParametros, CAnalizarDatos.RutaEntrada);
            this.Salida = LeerXml.ObtenerValorCampo(xmlParametros, CAnalizarDatos.RutaSalida);
            this.EstructuraEntrada = LeerXml.ObtenerValorCampo(xmlParametros, CAnalizarDatos.RutaEstructuraEntrada);
            this.EstructuraSalida = LeerXml.ObtenerValorCampo(xmlParametros, CAnalizarDatos.RutaEstructuraSalida);
            this.SalidaPalabrasNoEncontradas = LeerXml.ObtenerValorCampo(xmlParametros, CAnalizarDatos.RutaSalidaPalabras);
            this.SalidaPatronesNoEncontrados = LeerXml.ObtenerValorCampo(xmlParametros, CAnalizarDatos.RutaSalidaPatrones);
            // leemos los alias de los campos
            int np = LeerXml.ObtenerNumeroNodosCampo(xmlParametros, CAnalizarDatos.RutaListaAlias);
            this.DiccionarioAliasCampos = new Dictionary<string, string>();
            string a, c;
            for (int i = 0; i < np; i++)
            {
                a = LeerXml.ObtenerValorCampo(xmlParametros, CAnalizarDatos.RutaListaAlias, i, CAnalizarDatos.NodoListaAliasAliasNombre);
                c = LeerXml.ObtenerValorCampo(xmlParametros, CAnalizarDatos.RutaListaAlias, i, CAnalizarDatos.NodoListaAliasAliasCampo);
                // Adding through the property getter relies on the getter returning the same
                // dictionary instance the setter just stored; otherwise the entries would be lost.
                this.DiccionarioAliasCampos.Add(a, c);
            }
            // leemos la lita de los campos a analizar
            int nc = LeerXml.ObtenerNumeroNodosCampo(xmlParametros, CAnalizarDatos.RutaCamposAnalizar);
            this.ListaCamposAnalizar = new List<string>();            
            for (int i = 0; i < nc; i++)
            {
                // Each value is read by index directly under campos_analizar, with no child name.
                c = LeerXml.ObtenerValorCampo(xmlParametros, CAnalizarDatos.RutaCamposAnalizar, i);
                this.ListaCamposAnalizar.Add(c);
            }
            // leemos los separadores
            int ns = LeerXml.ObtenerNumeroNodosCampo(xmlParametros, CAnalizarDatos.RutaSeparadores);
            this.ListaSeparadores = new List<char>();
            string s;
            char sc;
            for (int i = 0; i < ns; i++)
            {
                s = LeerXml.ObtenerValorCampo(xmlParametros, CAnalizarDatos.RutaSeparadores, i);
                // convertimos los separadores especiales
                sc = s[0];
                if (s.Length > 1 && "\\t".Equals(s))
                    sc = '\t';
                this.ListaSeparadores.Add(sc);
            }
            // leemos los caracteres especiales 
            int nee = LeerXml.ObtenerNumeroNodosCampo(xmlParametros, CAnalizarDatos.RutaCaracteresEspeciales);
            this.ListaCaracteresEspeciales = new List<char>();            
            for (int i = 0; i < nee; i++)
            {
                s = LeerXml.ObtenerValorCampo(xmlParametros, CAnalizarDatos.RutaCaracteresEspeciales, i);
                // convertimos los separadores especiales
                sc = s[0];
                if (s.Length > 1 && "\\t".Equals(s))
                    sc = '\t';                
                this.ListaCaracteresEspeciales.Add(sc);                
            }
            // leemos los datos de eliminar
            int ne = LeerXml.ObtenerNumeroNodosCampo(xmlParametros, CAnalizarDatos.RutaListaEliminar);
            this.ListaDatosEliminar = new List<string>();
            String sd;
            for (int i = 0; i < ne; i++)
            {
                sd = LeerXml.ObtenerValorCampo(xmlParametros, CAnalizarDatos.RutaListaEliminar, i);                
                this.ListaDatosEliminar.Add(sd);
            }
            // leemos la lista de elementos a sustituir
            ne = LeerXml.ObtenerNumeroNodosCampo(xmlParametros, CAnalizarDatos.RutaListaModificar);
            this.DiccionarioDatosModificar= new Dictionary<string, string>();
            String so, sn;
            for (int i = 0; i < ne; i++)
            {
                so = LeerXml.ObtenerValorCampo(xmlParametros, CAnalizarDatos.RutaListaModificar, i, CAnalizarDatos.NodoListaModificarModificacionOriginal);
                sn = LeerXml.ObtenerValorCampo(xmlParametros, CAnalizarDatos.RutaListaModificar, i, CAnalizarDatos.NodoListaModificarModificacionNuevo);
                this.DiccionarioDatosModificar.Add(so, sn);
            }
            // leemos las referencias a las estructuras de los componentes
            this.DefinicionDatos = LeerXml.ObtenerValorCampo(xmlParametros, CAnalizarDatos.RutaDefinicionDatos);
            this.DefinicionRegistros = LeerXml.ObtenerValorCampo(xmlParametros, CAnalizarDatos.RutaDefinicionRegistros);
        }
        #endregion
    }
}
