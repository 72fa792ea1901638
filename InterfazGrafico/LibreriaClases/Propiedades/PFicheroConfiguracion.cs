/*
 * Three property classes save settings to XML files and load them back. Each public property is a
 * typed view over the inherited property bag, stored under a fixed key with getPropiedad* and
 * setOrAddPropiedad. Each leer runs the base reader first, opens the file with LeerXml and fills
 * the properties by path, using a default when a field is missing or unreadable. Each escribir
 * runs the base writer, then opens, writes, flushes and closes an XmlWriter through EscribirXml.
 * PDefinicionPatrones keeps five collections keyed by pattern name, and escribir looks each one up
 * by the names in ListaPatrones.
 */
using System;
using System.Collections.Generic;
using InterfazGrafico.LibreriaClases.Clases;
using InterfazGrafico.LibreriaConstantes.Elementos;

namespace InterfazGrafico.LibreriaClases.Propiedades {
    /// <summary>
    /// Bolsa de propiedades del interfaz: la misma clase que usan las consolas.
    /// </summary>
    public class Propiedades : Estructuras.Comunes.Propiedades {
    }

    /// <summary>
    /// Clase para la gestion del fichero de propiedades de configuracion de aplicacion
    /// </summary>
    public class PFicheroConfiguracion : Propiedades {
        public string RutaAplicaciones {
            get { return this.getPropiedadString("RutaAplicaciones"); }
            set { this.setOrAddPropiedad("RutaAplicaciones", value); }
        }

        public PFicheroConfiguracion()
            : base() {
        }

        /// <summary>
        /// Runs base.leer before reading this class's own field. A missing or unreadable
        /// ruta_aplicaciones node leaves an empty path and does not fail. Errors from base.leer or
        /// from opening the file are wrapped below.
        /// </summary>
        public override void leer(string fichero) {
            try {
                base.leer(fichero);

                System.Xml.XmlDocument xmlDoc = LeerXml.AbrirFicheroParametros(fichero);

                try {
                    this.RutaAplicaciones = LeerXml.ObtenerValorCampo(xmlDoc, "/FicheroAplicaciones/ruta_aplicaciones");
                }
                catch (Exception) {
                    this.RutaAplicaciones = string.Empty;
                }                
            }
            catch (Exception exc) {
                // Wraps any failure from the base reader or from opening the file, keeping the
                // cause as the inner exception.
                throw new Exception("Error al acceder a la ruta de las aplicaciones dentro del fichero de configuracion", exc);
            }
        }

        /// <summary>
        /// Writes a FicheroAplicaciones root with one ruta_aplicaciones child, after base.escribir
        /// has run. Every InicioElemento must be closed by a FinElemento before Flush and Close.
        /// </summary>
        public override void escribir(string fichero) {
            try {
                base.escribir(fichero);

                System.Xml.XmlWriter xmlDoc = EscribirXml.AbrirFicheroParametros(fichero);

                EscribirXml.InicioElemento(xmlDoc, "FicheroAplicaciones");

                EscribirXml.EscribeNodo(xmlDoc, "ruta_aplicaciones", this.RutaAplicaciones);

                EscribirXml.FinElemento(xmlDoc);

                EscribirXml.Flush(xmlDoc);

                EscribirXml.Close(xmlDoc);                
            }
            catch (Exception exc) {
                throw new Exception("Error al almacenar el fichero de configuracion", exc);
            }
        }
    }

    /// <summary>
    /// Clase para la gestion del fichero de propiedades de la definicion de los patrones
    /// </summary>
    public class PDefinicionPatrones : Propiedades {
    	/// <summary>
    	/// Pattern names in the order they were read. escribir walks this list and indexes the four
    	/// dictionaries by each name, so every name here must also be a key in all four.
    	/// </summary>
    	public List<string> ListaPatrones {
    		get { return this.getPropiedadListaString("Patrones"); }
    		set { this.setOrAddPropiedad("Patrones", value); }
    	}

        /// <summary>
        /// Maps a pattern name to its tipo attribute. The value is 0 when the attribute is missing
        /// or is not an integer.
        /// </summary>
        public Dictionary<string, int> DiccionarioTiposPatrones {
            get { return this.getPropiedadDiccionarioStringInt("TiposPatrones"); }
            set { this.setOrAddPropiedad("TiposPatrones", value); }
        }

    	/// <summary>
    	/// Maps a pattern name to its comparison function names, in file order and without repeats.
    	/// </summary>
    	public Dictionary<string, List<string>> DiccionarioListaFuncionesComparacion {
    		get { return this.getPropiedadDiccionarioStringListaString("FuncionesComparacion"); }
    		set { this.setOrAddPropiedad("FuncionesComparacion", value); }
    	}

        /// <summary>
        /// Maps pattern, then function, to its tipo_comparacion. The value is empty when it is not
        /// in CListasFunciones.ListaCriteriosComparacion.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> DiccionarioDiccionarioTipoComparacion {
            get { return this.getPropiedadDiccionarioStringDiccionarioStringString("TiposComparaciones"); }
            set { this.setOrAddPropiedad("TiposComparaciones", value); }
        }

        /// <summary>
        /// Maps pattern, then function, to resultado_comparacion, held in the range 0 to 100.
        /// </summary>
        public Dictionary<string, Dictionary<string, int>> DiccionarioDiccionarioResultadoComparacion {
            get { return this.getPropiedadDiccionarioStringDiccionarioStringInt("ResultadoComparaciones"); }
            set { this.setOrAddPropiedad("ResultadoComparaciones", value); }
        }

        public PDefinicionPatrones()
            : base() {
        }

        /// <summary>
        /// Reads each pattern entry by index. A bad name, tipo or function value skips that item or
        /// falls back to a default. A failure outside those inner catches empties all five
        /// collections.
        /// </summary>
        public override void leer(string fichero) {
            try {
                base.leer(fichero);

                System.Xml.XmlDocument xmlDoc = LeerXml.AbrirFicheroParametros(fichero);

                try {
                    int numeroPatrones = LeerXml.ObtenerNumeroNodosCampo(xmlDoc, "/DefinicionPatrones");

                    for (int indicePatron = 0; indicePatron < numeroPatrones; indicePatron++) {
                        string nombrePatron = string.Empty;

                        try {                            
                            // A name that is empty, already in ListaPatrones, or unreadable skips
                            // the whole pattern. This keeps the dictionary Add calls below from
                            // meeting a repeated key.
                            nombrePatron = LeerXml.ObtenerValorAtributo(xmlDoc, "/DefinicionPatrones", indicePatron, "nombre");

                            if (string.Empty.Equals(nombrePatron))
                                continue;

                            if (this.ListaPatrones.Contains(nombrePatron))
                                continue;
                        }
                        catch (Exception) {
                            continue;
                        }

                        int tipo = 0;
                        try {
                            // int.Parse throws on a missing or non-numeric attribute, and tipo
                            // becomes 0.
                            tipo = int.Parse(LeerXml.ObtenerValorAtributo(xmlDoc, "/DefinicionPatrones", indicePatron, "tipo"));
                        }
                        catch (Exception) {
                            tipo = 0;
                        }

                        // This count is not inside a local try. If it fails, control goes to the
                        // outer catch, which throws away every pattern read so far.
                        int numeroFunciones = LeerXml.ObtenerNumeroNodosCampo(xmlDoc, "/DefinicionPatrones", indicePatron, "./funciones");

                        List<string> listaFuncioneComparacion = new List<string>();

                        Dictionary<string, string> diccionarioTipoComparacion = new Dictionary<string, string>();

                        Dictionary<string, int> diccionarioResultadoComparacion = new Dictionary<string, int>();

                        for (int indiceFuncion = 0; indiceFuncion < numeroFunciones; indiceFuncion++) {
                            string funcionComparacion = string.Empty;

                            try {
                                funcionComparacion = LeerXml.ObtenerValorCampo(xmlDoc, "/DefinicionPatrones", indicePatron, "./funciones", indiceFuncion, "./comparacion");

                                // A function name repeated within the same pattern is skipped, so
                                // the three Add calls for it below cannot collide.
                                if (listaFuncioneComparacion.Contains(funcionComparacion))
                                    continue;
                            }
                            catch (Exception) {
                                continue;
                            }

                            string tipoComparacion = string.Empty;

                            try {
                                tipoComparacion = LeerXml.ObtenerValorCampo(xmlDoc, "/DefinicionPatrones", indicePatron, "./funciones", indiceFuncion, "./tipo_comparacion");

                                // Only criteria listed by a fresh CListasFunciones are kept. Any
                                // other value is stored as an empty string.
                                if (!(new CListasFunciones().ListaCriteriosComparacion.Contains(tipoComparacion)))
                                    tipoComparacion = string.Empty;
                            }
                            catch (Exception) {
                                tipoComparacion = string.Empty;
                            }

                            int resultadoComparacion = 0;
                            try {
                                // Out-of-range values are clamped and bad text falls back to 0.
                                // For example, "150" gives 100, "-5" gives 0 and "abc" gives 0.
                                resultadoComparacion = int.Parse(LeerXml.ObtenerValorCampo(xmlDoc, "/DefinicionPatrones", indicePatron, "./funciones", indiceFuncion, "./resultado_comparacion"));
                                if (resultadoComparacion > 100)
                                    resultadoComparacion = 100;
                                if (resultadoComparacion < 0)
                                    resultadoComparacion = 0;
                            }
                            catch (Exception) {
                                resultadoComparacion = 0;
                            }

                            // The same function name is added to all three per-pattern
                            // collections, so they stay in step for escribir.
                            listaFuncioneComparacion.Add(funcionComparacion);

                            diccionarioTipoComparacion.Add(funcionComparacion, tipoComparacion);

                            diccionarioResultadoComparacion.Add(funcionComparacion, resultadoComparacion);
                        }

                        // The pattern is added to all five collections only after its functions
                        // are built, so each name has an entry in every dictionary.
                        this.ListaPatrones.Add(nombrePatron);

                        this.DiccionarioTiposPatrones.Add(nombrePatron, tipo);

                        this.DiccionarioListaFuncionesComparacion.Add(nombrePatron, listaFuncioneComparacion);

                        this.DiccionarioDiccionarioTipoComparacion.Add(nombrePatron, diccionarioTipoComparacion);

                        this.DiccionarioDiccionarioResultadoComparacion.Add(nombrePatron, diccionarioResultadoComparacion);
                    }
                }
                catch (Exception) {
                    // Replaces all five collections with empty ones, so no partly read set of
                    // patterns is left behind.
                    this.ListaPatrones = new List<string>();
                    this.DiccionarioTiposPatrones = new Dictionary<string, int>();
                    this.DiccionarioListaFuncionesComparacion = new Dictionary<string, List<string>>();
                    this.DiccionarioDiccionarioTipoComparacion = new Dictionary<string, Dictionary<string, string>>();
                    this.DiccionarioDiccionarioResultadoComparacion = new Dictionary<string, Dictionary<string, int>>();
                }
            }
            catch (Exception exc) {
                // Covers errors from base.leer and from opening the file, which are outside the
                // inner catch.
                throw new ApplicationException("Error al leer del fichero de configuración.", exc);
            }
        }

        /// <summary>
        /// Writes a DefinicionPatrones root. Under it goes one patron element per name in
        /// ListaPatrones, with nombre and tipo attributes and a funciones element. That element
        /// holds one funcion element each, with comparacion, tipo_comparacion and
        /// resultado_comparacion nodes.
        /// </summary>
        public override void escribir(string fichero) {
            try {
                base.escribir(fichero);

                System.Xml.XmlWriter xmlDoc = EscribirXml.AbrirFicheroParametros(fichero);

                EscribirXml.InicioElemento(xmlDoc, "DefinicionPatrones");

                foreach (string sPatron in this.ListaPatrones) {
                    EscribirXml.InicioElemento(xmlDoc, "patron");
                    EscribirXml.EscribeAtributo(xmlDoc, "nombre", sPatron);
                    // A name in ListaPatrones with no entry in a dictionary throws
                    // KeyNotFoundException here. The catch below wraps it.
                    EscribirXml.EscribeAtributo(xmlDoc, "tipo", this.DiccionarioTiposPatrones[sPatron].ToString());

                    EscribirXml.InicioElemento(xmlDoc, "funciones");

                    foreach (string sFuncionComparacion in this.DiccionarioListaFuncionesComparacion[sPatron]) {
                        EscribirXml.InicioElemento(xmlDoc, "funcion");
                        EscribirXml.EscribeNodo(xmlDoc, "comparacion", sFuncionComparacion);
                        EscribirXml.EscribeNodo(xmlDoc, "tipo_comparacion", this.DiccionarioDiccionarioTipoComparacion[sPatron][sFuncionComparacion]);
                        EscribirXml.EscribeNodo(xmlDoc, "resultado_comparacion", this.DiccionarioDiccionarioResultadoComparacion[sPatron][sFuncionComparacion].ToString());
                        EscribirXml.FinElemento(xmlDoc);
                    }

                    // Closes funciones, then the next call closes patron. Each FinElemento closes
                    // the element opened most recently.
                    EscribirXml.FinElemento(xmlDoc);

                    EscribirXml.FinElemento(xmlDoc);
                }

                // Closes the DefinicionPatrones root before Flush and Close.
                EscribirXml.FinElemento(xmlDoc);

                EscribirXml.Flush(xmlDoc);

                EscribirXml.Close(xmlDoc);
            }
            catch (Exception exc) {
                throw new ApplicationException("Error al escribir en el fichero de configuración.", exc);
            }
        }
    }
	
	/// <summary>
    /// Clase para la gestion del fichero de propiedades de los componentes de bd sql
    /// </summary>
    public class PBDSql : Propiedades {
        /// <summary>
        /// Fichero de datos de entrada
        /// </summary>
        public string Entrada { 
        	get { return this.getPropiedadString("Entrada"); }
    		set { this.setOrAddPropiedad("Entrada", value); }
    	}

        /// <summary>
        /// Fichero de estructura de entrada
        /// </summary>
        public string EstructuraEntrada { 
        	get { return this.getPropiedadString("EstructuraEntrada"); }
    		set { this.setOrAddPropiedad("EstructuraEntrada", value); }
    	}

        /// <summary>
        /// Tipo de base de datos
        /// </summary>
        public TipoBaseDatos TipoBD {
            // The database type is stored as text and converted with ConversionesTipoBaseDatos in
            // both directions.
            get { return ConversionesTipoBaseDatos.ToTipoBD(this.getPropiedadString("TipoBD")); }
            set { this.setOrAddPropiedad("TipoBD", ConversionesTipoBaseDatos.ToString(value)); }
        }

        /// <summary>
        /// Cadena de conexion de la base de datos
        /// </summary>
        public string CadenaConexion {
        	get { return this.getPropiedadString("CadenaConexion"); }
    		set { this.setOrAddPropiedad("CadenaConexion", value); }
        }

        /// <summary>
        /// Fichero sql a lanzar por cada registro
        /// </summary>
        public string FicheroSQL {
            get { return this.getPropiedadString("FicheroSQL"); }
            set { this.setOrAddPropiedad("FicheroSQL", value); }
        }
 	
        public PBDSql()
            : base() {
    	}

        /// <summary>
        /// Unlike the other readers, this one has no outer try. Errors from base.leer or from
        /// opening the file reach the caller unwrapped. Each field falls back to an empty string on
        /// its own, and TipoBD falls back to ODBC.
        /// </summary>
        public override void leer(string fichero) {
            base.leer(fichero);

        	System.Xml.XmlDocument xmlDoc = LeerXml.AbrirFicheroParametros(fichero);

            try { this.Entrada = LeerXml.ObtenerValorCampo(xmlDoc, "/BDSql/entrada"); }
            catch (Exception) { this.Entrada = string.Empty; }

            try { this.EstructuraEntrada = LeerXml.ObtenerValorCampo(xmlDoc, "/BDSql/estructura_entrada"); }
            catch (Exception) { this.EstructuraEntrada = string.Empty; }

            try { this.TipoBD = ConversionesTipoBaseDatos.ToTipoBD(LeerXml.ObtenerValorCampo(xmlDoc, "/BDSql/configuracion/tipo")); }
            catch (Exception) { this.TipoBD = TipoBaseDatos.ODBC; }

            try { this.CadenaConexion = LeerXml.ObtenerValorCampo(xmlDoc, "/BDSql/configuracion/cadena_conexion"); }
            catch (Exception) { this.CadenaConexion = string.Empty; }

            try { this.FicheroSQL = LeerXml.ObtenerValorCampo(xmlDoc, "/BDSql/configuracion/fichero_sql"); }
            catch (Exception) { this.FicheroSQL = string.Empty; }
        }

        /// <summary>
        /// Nests tipo, cadena_conexion and fichero_sql under configuracion, which matches the
        /// /BDSql/configuracion paths leer reads.
        /// </summary>
        public override void escribir(string fichero) {
            try {
                base.escribir(fichero);
            	
                System.Xml.XmlWriter xmlDoc = EscribirXml.AbrirFicheroParametros(fichero);

                EscribirXml.InicioElemento(xmlDoc, "BDSql");

                EscribirXml.EscribeNodo(xmlDoc, "entrada", this.Entrada);
                EscribirXml.EscribeNodo(xmlDoc, "estructura_entrada", this.EstructuraEntrada);

                EscribirXml.InicioElemento(xmlDoc, "configuracion");
                EscribirXml.EscribeNodo(xmlDoc, "tipo", ConversionesTipoBaseDatos.ToString(this.TipoBD));
                EscribirXml.EscribeNodo(xmlDoc, "cadena_conexion", this.CadenaConexion);
                EscribirXml.EscribeNodo(xmlDoc, "fichero_sql", this.FicheroSQL);
                EscribirXml.FinElemento(xmlDoc);

                EscribirXml.FinElemento(xmlDoc);

                EscribirXml.Flush(xmlDoc);

                EscribirXml.Close(xmlDoc);
            }
            catch (Exception exc) {
                throw new ApplicationException("Error al escribir en el fichero de configuración.", exc);
            }            
        }
    }
}
