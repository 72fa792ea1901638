/*
 * Loads a component's XML configuration file into the named properties of the Propiedades base
 * class, which Main then passes to the duplicate standardisation function. leer first runs the
 * base class reading of the file. It then reads four single values: input, output, input structure
 * and output structure. Next it reads the non-empty key fields under configuracion/claves.
 * Finally, for each funcion node whose name is in the CListasFunciones list, it appends one entry
 * to each of five parallel lists. Position k in every one of those lists belongs to the k-th
 * accepted function, so they must be kept the same length.
 */
using System;
using System.Xml;
using Estructuras.Comunes;
using System.Collections.Generic;
namespace Estructuras.Consola.ConsolaEstandarizarDuplicados {
    /// <summary>
    /// Clase para manejar los parámetros de EstandarizarDuplicados
    /// </summary>
    public class PEstandarizarDuplicados : Estructuras.Comunes.Propiedades {
        /// <summary>
        /// Opción 'Entrada' del componente.
        /// </summary>
        public string Entrada {
        	// Every property reads and writes the base store under a key written inline here; each
        	// key equals the matching parameter constant in CEstandarizarDuplicados (here
        	// Entrada), so renaming one means renaming both.
        	get { return getPropiedadString("Entrada"); }
            set { setOrAddPropiedad("Entrada", value); }
        }
        
        /// <summary>
        /// Opción 'Salida' del componente.
        /// </summary>
        public string Salida {
        	get { return getPropiedadString("Salida"); }
            set { setOrAddPropiedad("Salida", value); }
        }
        
        /// <summary>
        /// Opción 'EstructuraEntrada' del componente.
        /// </summary>
        public string EstructuraEntrada {
        	get { return getPropiedadString("EstructuraEntrada"); }
            set { setOrAddPropiedad("EstructuraEntrada", value); }
        }
        
        /// <summary>
        /// Opción 'EstructuraSalida' del componente.
        /// </summary>
        public string EstructuraSalida {
        	get { return getPropiedadString("EstructuraSalida"); }
            set { setOrAddPropiedad("EstructuraSalida", value); }
        }
        
        /// <summary>
        /// Opción 'CamposClave' del componente.
        /// </summary>
        public List<string> ListaCamposClave {
        	// The list properties are filled by calling Add on the getter result inside leer, not
        	// by assigning through the setter.
        	get { return getPropiedadListaString("CamposClave"); }
            set { setOrAddPropiedad("CamposClave", value); }
        }
        
        /// <summary>
        /// Opción 'FuncionesEstandarizacion' del componente.
        /// </summary>
        public List<string> ListaFuncionesEstandarizacion {
        	get { return getPropiedadListaString("FuncionesEstandarizacion"); }
            set { setOrAddPropiedad("FuncionesEstandarizacion", value); }
        }
        
        /// <summary>
        /// Opción 'ParametrosFuncionesEstandarizacion' del componente.
        /// </summary>
        public List<string> ListaParametrosEstandarizacion {
        	get { return getPropiedadListaString("ParametrosFuncionesEstandarizacion"); }
            set { setOrAddPropiedad("ParametrosFuncionesEstandarizacion", value); }
        }
        
        /// <summary>
        /// Opción 'CamposProcesarFuncionesEstandarizacion' del componente.
        /// </summary>
        public List<string> ListaCamposFuncionesEstandarizacion {
        	get { return getPropiedadListaString("CamposProcesarFuncionesEstandarizacion"); }
            set { setOrAddPropiedad("CamposProcesarFuncionesEstandarizacion", value); }
        }
        
        /// <summary>
        /// Opción 'CamposOrigenEstandarizacion' del componente.
        /// </summary>
        public List<List<string>> ListaCamposOrigenEstandarizacion {
        	// Holds one inner list per accepted function, listing the origin fields that the
        	// function standardises.
        	get { return getPropiedadListaListaString("CamposOrigenEstandarizacion"); }
            set { setOrAddPropiedad("CamposOrigenEstandarizacion", value); }
        }
        
        /// <summary>
        /// Opción 'CamposDestinoEstandarizacion' del componente.
        /// </summary>
        public List<List<string>> ListaCamposDestinoEstandarizacion {
        	// Same shape as the origin list: entry k, position j is the destination paired with
        	// origin k, j.
        	get { return getPropiedadListaListaString("CamposDestinoEstandarizacion"); }
            set { setOrAddPropiedad("CamposDestinoEstandarizacion", value); }
        }
        
        /// <summary>
        /// Constructor por defecto
        /// </summary>
    	public PEstandarizarDuplicados() {
    	}
    	
    	/// <summary>
        /// Método que lee los parámetros del componente del fichero y los guarda en la clase.
        /// </summary>
        /// <param name="fichero">Ruta del fichero de configuración de parámetros del componente.</param>
    	public override void leer(string fichero) {
    		// The base class reads the same file first; the component-specific values below are
    		// layered on top of what it stores.
    		base.leer(fichero);
    		XmlDocument xmlParametros = LeerXml.AbrirFicheroParametros(fichero);
    		Entrada = LeerXml.ObtenerValorCampo(xmlParametros, CEstandarizarDuplicados.RutaEntrada);
    		Salida = LeerXml.ObtenerValorCampo(xmlParametros, CEstandarizarDuplicados.RutaSalida);
    		EstructuraEntrada = LeerXml.ObtenerValorCampo(xmlParametros, CEstandarizarDuplicados.RutaEstructuraEntrada);
    		EstructuraSalida = LeerXml.ObtenerValorCampo(xmlParametros, CEstandarizarDuplicados.RutaEstructuraSalida);
    		// The clave nodes are counted, then read one by one by index; empty values are
    		// skipped, so three nodes with one empty value give two keys.
    		int numCamposClave = LeerXml.ObtenerNumeroNodosCampo(xmlParametros, CEstandarizarDuplicados.RutaClaves);
    		for(int i = 0; i < numCamposClave; i++) {
	    		string campo = LeerXml.ObtenerValorCampo(xmlParametros, CEstandarizarDuplicados.RutaClaves, i);
	    		if(!String.Empty.Equals(campo)) {
	    			ListaCamposClave.Add(campo);
	    		}
    		}
    		int numFunciones = LeerXml.ObtenerNumeroNodosCampo(xmlParametros, CEstandarizarDuplicados.RutaFunciones);
    		for(int i = 0; i < numFunciones; i++) {
    			string funcion = LeerXml.ObtenerValorCampo(xmlParametros, CEstandarizarDuplicados.RutaFunciones, i, "./"+CEstandarizarDuplicados.NodoFuncionesFuncionFuncion);
    			// A function is kept only if its name is non-empty and found in the
    			// CListasFunciones list. A rejected function adds nothing to any of the five
    			// lists, which keeps their positions aligned. A new CListasFunciones is built on
    			// each pass.
    			if(!String.Empty.Equals(funcion) && new CListasFunciones().ListaFuncionesEstandarizacion.Contains(funcion)) {
    				ListaFuncionesEstandarizacion.Add(funcion);
    				// The parametros node is optional: if reading it throws, an empty string is
    				// added so this list stays the same length as the function list.
    				try {
    					string parametros = LeerXml.ObtenerValorCampo(xmlParametros, CEstandarizarDuplicados.RutaFunciones, i, "./"+CEstandarizarDuplicados.NodoFuncionesFuncionParametros);
    					ListaParametrosEstandarizacion.Add(parametros);
    				}
    				catch(Exception) {
    					ListaParametrosEstandarizacion.Add(String.Empty);
    				}
    				// Unlike parametros, a failure reading campo_funcion is not caught and ends
    				// leer.
    				string campoFuncion = LeerXml.ObtenerValorCampo(xmlParametros, CEstandarizarDuplicados.RutaFunciones, i, "./"+CEstandarizarDuplicados.NodoFuncionesFuncionCampoFuncion);
    				ListaCamposFuncionesEstandarizacion.Add(campoFuncion);
    				List<string> camposOrigen = new List<string>();
    				List<string> camposDestino = new List<string>();
    				// Counts the child nodes under campos_estandarizar of function i; j then
    				// selects each child in order to read its origin and destination.
    				int numCampos = LeerXml.ObtenerNumeroNodosCampo(xmlParametros, CEstandarizarDuplicados.RutaFunciones, i, 
    				                                                "./"+CEstandarizarDuplicados.NodoFuncionesFuncionCamposEstandarizar);
    				for(int j = 0; j < numCampos; j++) {
    					string origen = LeerXml.ObtenerValorCampo(xmlParametros, CEstandarizarDuplicados.RutaFunciones, i, 
    					                                          "./"+CEstandarizarDuplicados.NodoFuncionesFuncionCamposEstandarizar, j,
    					                                         "./"+CEstandarizarDuplicados.NodoFuncionesFuncionCamposEstandarizarCamposCampoOrigen
    					                                         );
    					string destino = LeerXml.ObtenerValorCampo(xmlParametros, CEstandarizarDuplicados.RutaFunciones, i, 
    					                                          "./"+CEstandarizarDuplicados.NodoFuncionesFuncionCamposEstandarizar, j,
    					                                         "./"+CEstandarizarDuplicados.NodoFuncionesFuncionCamposEstandarizarCamposCampoDestino
    					                                         );
    					// A pair is kept when either side is non-empty. Both sides are always
    					// added together, so origin "A" with an empty destination stores "A" and
    					// "", while two empty values are dropped.
    					if(!String.Empty.Equals(origen) || !String.Empty.Equals(destino)) {
    						camposOrigen.Add(origen);
    						camposDestino.Add(destino);
    					}
    				}
    				// The inner lists are added even when empty, so every accepted function has an
    				// entry at its position.
    				ListaCamposOrigenEstandarizacion.Add(camposOrigen);
    				ListaCamposDestinoEstandarizacion.Add(camposDestino);
    			}
    		}
    	}
    }
}
