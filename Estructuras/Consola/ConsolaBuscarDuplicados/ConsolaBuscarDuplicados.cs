/*
 * Runs a configured duplicate-record search from the command line and reports the resulting counts
 * on standard error. Main takes the path of one main XML configuration, which PBuscarDuplicados
 * reads; its values give the input and output locations, the two record structures, and the paths
 * of two more XML files, which PDefinicionFunciones and PDefinicionPatrones read into
 * index-aligned lists and pattern-name dictionaries. So PBuscarDuplicados must be read first. All
 * these collections go in one call to Duplicados.BuscarDuplicados, and every failure becomes a
 * process exit code. The three static C classes hold the property keys, XML node names and
 * absolute paths that the readers use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

using Estructuras.Comunes;
using Estructuras.Estructura;
using Estructuras.Funciones.Duplicados;

namespace Estructuras.Consola.ConsolaBuscarDuplicados {

	/// <summary>
	/// Console entry point: it loads the configuration and the two definition files, runs the
	/// search once, and reports the counts and the exit status.
	/// </summary>
	public class ConsolaBuscarDuplicados {
		/// <summary>
		/// Returns 0 on success, the Codigo carried by an Excepcion when one reaches the outer
		/// handler, and 1 for any other exception; the reason is written to standard error first.
		/// </summary>
		static int Main(string[] args) {
			List<long> resultados = null;
			PBuscarDuplicados pBuscarDuplicados = null;
			ObtenerElementos obtenerElementos = null;
			
			TextReader origenDatos = null;
			TextWriter destinoDatos = null;
			Estructuras.Estructura.Estructura estructuraEntrada = null;
			Estructuras.Estructura.Estructura estructuraSalida = null;
			PDefinicionFunciones pDefinicionFunciones = null;
			PDefinicionPatrones pDefinicionPatrones = null;
			
			try {
				Console.Error.WriteLine("Componente:\t" + "BuscarDuplicados");
				Console.Error.WriteLine("Inicio:\t" + DateTime.Now.ToLocalTime());
				// Exactly one argument is accepted. Zero or two arguments fail here with the
				// parameter-count code, before any file is opened.
				if (args.Length!=1) throw new Excepcion("Se debe especificar una unica entrada, el fichero de configuracion.", Estructuras.Comunes.Constantes.CODIGO_ERROR_NUMERO_PARAMETROS_ENTRADA);
				pBuscarDuplicados = new PBuscarDuplicados();
				// This read must come first, because its properties name the data source,
				// destination, structures and the two definition files used below.
				pBuscarDuplicados.leer(args[0]);
				
				obtenerElementos = new ObtenerElementos();
				origenDatos = obtenerElementos.ObtenerOrigenDatos(pBuscarDuplicados.Entrada);
				destinoDatos = obtenerElementos.ObtenerDestinoDatos(pBuscarDuplicados.Salida);
				// Input and output structures are loaded separately, so the record layout written
				// can differ from the one read.
				estructuraEntrada = obtenerElementos.ObtenerEstructura(pBuscarDuplicados.EstructuraEntrada);
				estructuraSalida = obtenerElementos.ObtenerEstructura(pBuscarDuplicados.EstructuraSalida);
				pDefinicionFunciones = new PDefinicionFunciones();
				// FuncionesComparacion holds the path of the function-definition file read here,
				// not the functions themselves.
				pDefinicionFunciones.leer(pBuscarDuplicados.FuncionesComparacion);
				pDefinicionPatrones = new PDefinicionPatrones();
				pDefinicionPatrones.leer(pBuscarDuplicados.PatronesComparacion);
				// This inner handler wraps only the search call, so its failures get the "Error al
				// ejecutar la función" prefix, while configuration errors above reach the outer
				// handlers unwrapped.
				try {
					resultados = Estructuras.Funciones.Duplicados.Duplicados.BuscarDuplicados(
					                                                  origenDatos, destinoDatos,
					                                                  pDefinicionFunciones.ListaFunciones,
					                                                  pDefinicionFunciones.ListaComparaciones,
					                                                  pDefinicionFunciones.ListaResultadoInvertido,
					                                                  pDefinicionFunciones.ListaCamposOrigen,
					                                                  pDefinicionFunciones.ListaCamposDestino,
					                                                  pDefinicionFunciones.ListaParametros,
					                                                  pDefinicionPatrones.ListaPatrones,
					                                                  pDefinicionPatrones.DiccionarioTiposPatrones,
					                                                  pDefinicionPatrones.DiccionarioListaFuncionesComparacion,
					                                                  pDefinicionPatrones.DiccionarioDiccionarioTipoComparacion,
					                                                  pDefinicionPatrones.DiccionarioDiccionarioResultadoComparacion,
					                                                  pBuscarDuplicados.DiccionarioTiposPatronesCampos,
					                                                  pBuscarDuplicados.ListaCamposVentana,
					                                                  pBuscarDuplicados.CampoOrigenClave,
					                                                  pBuscarDuplicados.CampoDestinoClave,
					                                                  estructuraEntrada, estructuraSalida
					                                                 );
				} catch(Excepcion exc) {
					// Rethrows with the prefix but keeps the original Codigo, so the process exit
					// code still identifies the specific failure.
					throw new Excepcion("Error al ejecutar la función: " + exc.Message, exc, exc.Codigo);
				} catch(Exception exc) {
					// Any non-Excepcion failure inside the search is given the generic execution
					// code instead of ending up as exit code 1.
					throw new Excepcion("Error al ejecutar la función: " + exc.Message, exc, Estructuras.Comunes.Constantes.CODIGO_ERROR_EJECUCION);
				}
				// Source and destination are closed only after the search returns normally, before
				// the summary lines are written.
				obtenerElementos.CerrarOrigenDatos(origenDatos);
				obtenerElementos.CerrarDestinoDatos(destinoDatos);
				Console.Error.WriteLine("Fin:\t" + DateTime.Now.ToLocalTime());
				// Element 0 of the returned list is printed as the total number of records read.
				Console.Error.WriteLine("Registros totales:\t" + resultados[0].ToString());
				for (int i = 1; i<resultados.Count; i++) {
					// Element i is paired with pattern i-1, so the list is read as the total
					// followed by one count per pattern in ListaPatrones order; for example, with
					// patterns [A, B], resultados [500, 12, 3] prints 12 for A and 3 for B.
					Console.Error.WriteLine(resultados[i].ToString() + "\tRegistros coinciden con el patrón " + pDefinicionPatrones.ListaPatrones[i-1]);
				}
				
				return 0;
			} catch(Excepcion exc) {
				Console.Error.WriteLine(exc.Message);
				return exc.Codigo;
			} catch(Exception exc) {
				// Anything else, such as a parse FormatException from the readers or an
				// ArgumentException from a repeated dictionary key, ends with exit code 1.
				Console.Error.WriteLine(exc.Message);
				return 1;
			}
		}
	}

	/// <summary>
	/// Loads the pattern-definition file: an ordered list of pattern names plus four dictionaries
	/// keyed by pattern name that hold its type, its function list, and per-function comparison
	/// type and result.
	/// </summary>
	public class PDefinicionPatrones : Propiedades {

		/* Definicion de patrones */
		public List<String> ListaPatrones {
			get {
				return getPropiedadListaString(CDefinicionPatrones.Patrones);
			}
			set {
				setOrAddPropiedad(CDefinicionPatrones.Patrones, value);
			}
		}

		/// <summary>
		/// Pattern name mapped to the integer type read from the pattern's tipo attribute.
		/// </summary>
		public Dictionary<string, int> DiccionarioTiposPatrones {
			get {
				return getPropiedadDiccionarioStringInt(CDefinicionPatrones.TiposPatrones);
			}
			set {
				setOrAddPropiedad(CDefinicionPatrones.TiposPatrones, value);
			}
		}

/* Definición de funciones_comparacion */
		public Dictionary<string, List<string>> DiccionarioListaFuncionesComparacion {
			get {
				return getPropiedadDiccionarioStringListaString(CDefinicionPatrones.FuncionesComparacion);
			}
			set {
				setOrAddPropiedad(CDefinicionPatrones.FuncionesComparacion, value);
			}
		}

		/// <summary>
		/// For each pattern, a map from function name to its comparison type. The type is empty
		/// when the file gives a value not listed in CListasFunciones.ListaCriteriosComparacion.
		/// </summary>
		public Dictionary<string, Dictionary<string, string>> DiccionarioDiccionarioTipoComparacion {
			get {
				return getPropiedadDiccionarioStringDiccionarioStringString(CDefinicionPatrones.TiposComparaciones);
			}
			set {
				setOrAddPropiedad(CDefinicionPatrones.TiposComparaciones, value);
			}
		}

		/// <summary>
		/// For each pattern, a map from function name to its expected result, always clamped to the
		/// range 0 to 100 by leer.
		/// </summary>
		public Dictionary<string, Dictionary<string, int>> DiccionarioDiccionarioResultadoComparacion {
			get {
				return getPropiedadDiccionarioStringDiccionarioStringInt(CDefinicionPatrones.ResultadoComparaciones);
			}
			set {
				setOrAddPropiedad(CDefinicionPatrones.ResultadoComparaciones, value);
			}
		}
		
		public PDefinicionPatrones() : base() {
		}
		
		/// <summary>
		/// Each pattern is fully built in local collections and is only then added to all five
		/// properties together, so a pattern skipped or failing midway leaves no partial entries
		/// behind.
		/// </summary>
		public override void leer(string fichero) {
			
			base.leer(fichero);
			XmlDocument configuracion = null;
			try {
				configuracion = LeerXml.AbrirFicheroParametros(fichero);
			} catch (Exception) {
				// Any exception while opening the file, whatever its type, is replaced by the
				// pattern-file load code and loses the original message.
				throw new Excepcion("Error al cargar el fichero de definición de patrones de búsqueda", Estructuras.Comunes.Constantes.CODIGO_ERROR_CARGAR_FICHERO_DEFINICION_PATRONES);
			}
			
			try {
				// patron
				int numeroPatrones = LeerXml.ObtenerNumeroNodosCampo(configuracion, CDefinicionPatrones.RutaNodoRaiz);
				for (int indicePatron = 0; indicePatron < numeroPatrones; indicePatron++) {
					string nombrePatron = LeerXml.ObtenerValorAtributo(configuracion, CDefinicionPatrones.RutaNodoRaiz, indicePatron, CDefinicionPatrones.AtributoPatronNombre);
					// Patterns without a name are dropped silently. For a repeated name, only the
					// first occurrence is kept and later ones are ignored entirely.
					if (string.Empty.Equals(nombrePatron)) continue; // if patron no tiene nombre
					if (ListaPatrones.Contains(nombrePatron)) continue; // No añadir patrones con nombres repetidos
					int tipoPatron = 0;
					// int.Parse throws FormatException on a missing or non-numeric tipo. That is
					// not an Excepcion, so it passes the handler below and reaches Main as exit
					// code 1.
					tipoPatron = int.Parse(LeerXml.ObtenerValorAtributo(configuracion, CDefinicionPatrones.RutaNodoRaiz, indicePatron, CDefinicionPatrones.AtributoPatronTipo));
					
					// Counts the function entries under this pattern's funciones node. The
					// function index used below is relative to that node.
					int numeroFunciones = LeerXml.ObtenerNumeroNodosCampo(configuracion, CDefinicionPatrones.RutaNodoRaiz, indicePatron, "./" + CDefinicionPatrones.NodoPatronFunciones);
					List<String> listaFunciones = new List<string>();
					Dictionary<String, String> diccionarioComparacion = new Dictionary<string, string>();
					Dictionary<string, int> diccionarioResultado = new Dictionary<string, int>();
					for(int indiceFuncion=0; indiceFuncion<numeroFunciones; indiceFuncion++) {
						string funcion = LeerXml.ObtenerValorCampo(configuracion, CDefinicionPatrones.RutaNodoRaiz, indicePatron, "./" + CDefinicionPatrones.NodoPatronFunciones, indiceFuncion , "./" + CDefinicionPatrones.NodoFuncionComparacion);
						// A function repeated within the same pattern keeps its first settings.
						// The later copy is skipped, which also keeps the Add calls below from
						// meeting a repeated key.
						if (listaFunciones.Contains(funcion)) continue;
						string tipoComparacion = LeerXml.ObtenerValorCampo(configuracion, CDefinicionPatrones.RutaNodoRaiz, indicePatron, "./" + CDefinicionPatrones.NodoPatronFunciones, indiceFuncion , "./" + CDefinicionPatrones.NodoFuncionTipoComparacion);
						// An unknown comparison type is stored as an empty string rather than
						// rejected.
						if (!new CListasFunciones().ListaCriteriosComparacion.Contains(tipoComparacion)) tipoComparacion = string.Empty;
						int resultado = 0;
						resultado = int.Parse(LeerXml.ObtenerValorCampo(configuracion, CDefinicionPatrones.RutaNodoRaiz, indicePatron, "./" + CDefinicionPatrones.NodoPatronFunciones, indiceFuncion , "./" + CDefinicionPatrones.NodoFuncionResultado));
						// Out-of-range results are clamped rather than rejected, so 150 is stored
						// as 100 and -5 as 0. A non-numeric value throws from int.Parse above
						// instead.
						if (resultado > 100) resultado = 100;
						if (resultado < 0) resultado = 0;
						
						listaFunciones.Add(funcion);
						diccionarioComparacion.Add(funcion, tipoComparacion);
						diccionarioResultado.Add(funcion, resultado);
					}
					
					// A pattern whose functions are all skipped, or that has none, is still
					// registered, with empty function collections.
					ListaPatrones.Add(nombrePatron);
					DiccionarioTiposPatrones.Add(nombrePatron, tipoPatron);
					DiccionarioListaFuncionesComparacion.Add(nombrePatron, listaFunciones);
					DiccionarioDiccionarioTipoComparacion.Add(nombrePatron, diccionarioComparacion);
					DiccionarioDiccionarioResultadoComparacion.Add(nombrePatron, diccionarioResultado);
				}
			} catch(Excepcion) {
				// Only Excepcion failures are converted to this fixed code. Other exception types
				// raised in the loop pass through unchanged.
				throw new Excepcion("Error al obtener la definición de patrones de búsqueda", 10012);
			}
		}
	}

	/// <summary>
	/// Loads the function-definition file into six parallel lists. Position i in each list
	/// describes the same function, so every consumer depends on the lists staying equal in length
	/// and order.
	/// </summary>
	public class PDefinicionFunciones : Propiedades {

		/* Definicion de funciones */
		public List<string> ListaFunciones {
			get {
				return getPropiedadListaString(CDefinicionFunciones.Funciones);
			}
			set {
				setOrAddPropiedad(CDefinicionFunciones.Funciones, value);
			}
		}
		public List<string> ListaComparaciones {
			get {
				return getPropiedadListaString(CDefinicionFunciones.Comparaciones);
			}
			set {
				setOrAddPropiedad(CDefinicionFunciones.Comparaciones, value);
			}
		}
		public List<bool> ListaResultadoInvertido {
			get {
				return getPropiedadListaBool(CDefinicionFunciones.ResultadoInvertido);
			}
			set {
				setOrAddPropiedad(CDefinicionFunciones.ResultadoInvertido, value);
			}
		}
		public List<string> ListaCamposOrigen {
			get {
				return getPropiedadListaString(CDefinicionFunciones.CamposOrigen);
			}
			set {
				setOrAddPropiedad(CDefinicionFunciones.CamposOrigen, value);
			}
		}
		public List<string> ListaCamposDestino {
			get {
				return getPropiedadListaString(CDefinicionFunciones.CamposDestino);
			}
			set {
				setOrAddPropiedad(CDefinicionFunciones.CamposDestino, value);
			}
		}
		public List<string> ListaParametros {
			get {
				return getPropiedadListaString(CDefinicionFunciones.Parametros);
			}
			set {
				setOrAddPropiedad(CDefinicionFunciones.Parametros, value);
			}
		}
		
		public PDefinicionFunciones() : base() {
		}
		
		/// <summary>
		/// Reads each function node's name attribute and child values. A function is appended to
		/// all six lists only after every required value has been read.
		/// </summary>
		public override void leer(string fichero) {
			
			base.leer(fichero);
			XmlDocument configuracion = null;
			try {
				configuracion = LeerXml.AbrirFicheroParametros(fichero);
			} catch (Excepcion) {
				throw new Excepcion("Error al cargar el fichero de definición de funciones indicado de duplicados", Estructuras.Comunes.Constantes.CODIGO_ERROR_CARGAR_FICHERO_DEFINICION_FUNCIONES);
			}
			
			try {
				
				// funcion
				int numeroFunciones = LeerXml.ObtenerNumeroNodosCampo(configuracion, CDefinicionFunciones.RutaNodoRaiz);
				for (int indiceFuncion = 0; indiceFuncion < numeroFunciones; indiceFuncion++) {
					string nombreFuncion = LeerXml.ObtenerValorAtributo(configuracion, CDefinicionFunciones.RutaNodoRaiz, indiceFuncion, CDefinicionFunciones.AtributoFuncionNombre);
					if (string.Empty.Equals(nombreFuncion)) continue; // if funcion no tiene nombre
					// For a repeated name, only the first definition counts. Skipping before any
					// Add keeps the six lists aligned.
					if (ListaFunciones.Contains(nombreFuncion)) continue; // No añadir fuciones con nombres repetidos
					
					string comparacion = LeerXml.ObtenerValorCampo(configuracion, CDefinicionFunciones.RutaNodoRaiz, indiceFuncion, "./" + CDefinicionFunciones.NodoFuncionComparacion);
					// bool.Parse accepts only "true" or "false", ignoring case and surrounding
					// whitespace. Any other text throws FormatException, which escapes the
					// Excepcion handler below.
					bool invertido = bool.Parse(LeerXml.ObtenerValorCampo(configuracion, CDefinicionFunciones.RutaNodoRaiz, indiceFuncion, "./" + CDefinicionFunciones.NodoFuncionInvertido));
					string origen = LeerXml.ObtenerValorCampo(configuracion, CDefinicionFunciones.RutaNodoRaiz, indiceFuncion, "./" + CDefinicionFunciones.NodoFuncionOrigen);
					string parametros = string.Empty;
					string destino = LeerXml.ObtenerValorCampo(configuracion, CDefinicionFunciones.RutaNodoRaiz, indiceFuncion, "./" + CDefinicionFunciones.NodoFuncionDestino);
					// parametros is optional: any failure reading it leaves an empty string, so a
					// function without that node still loads.
					try {
						parametros = LeerXml.ObtenerValorCampo(configuracion, CDefinicionFunciones.RutaNodoRaiz, indiceFuncion, "./" + CDefinicionFunciones.NodoParametros);
					} catch (Exception) {
						parametros = string.Empty;
					}
					
					// All six Adds run together for each accepted function, which is what keeps
					// index i consistent across the lists passed to the search.
					ListaFunciones.Add(nombreFuncion);
					ListaComparaciones.Add(comparacion);
					ListaResultadoInvertido.Add(invertido);
					ListaCamposOrigen.Add(origen);
					ListaCamposDestino.Add(destino);
					ListaParametros.Add(parametros);
				}
			} catch(Excepcion) {
				throw new Excepcion("Error al obtener la definición de las funciones de duplicados", 10010);
			}
		}
	}

	/// <summary>
	/// Holds the main run configuration: file locations, structure paths, definition-file paths,
	/// key fields, window fields and the mapping from pattern type to field.
	/// </summary>
	public class PBuscarDuplicados : Propiedades {
		/* Definición de la función  */
		public string Entrada {
			get {
				return getPropiedadString(CBuscarDuplicados.Entrada);
			}
			set {
				setOrAddPropiedad(CBuscarDuplicados.Entrada, value);
			}
		}
		public string Salida {
			get {
				return getPropiedadString(CBuscarDuplicados.Salida);
			}
			set {
				setOrAddPropiedad(CBuscarDuplicados.Salida, value);
			}
		}

		public string EstructuraEntrada {
			get {
				return getPropiedadString(CBuscarDuplicados.EstructuraEntrada);
			}
			set {
				setOrAddPropiedad(CBuscarDuplicados.EstructuraEntrada, value);
			}
		}
		public string EstructuraSalida {
			get {
				return getPropiedadString(CBuscarDuplicados.EstructuraSalida);
			}
			set {
				setOrAddPropiedad(CBuscarDuplicados.EstructuraSalida, value);
			}
		}

		public string FuncionesComparacion {
			get {
				return getPropiedadString(CBuscarDuplicados.FuncionesComparacion);
			}
			set {
				setOrAddPropiedad(CBuscarDuplicados.FuncionesComparacion, value);
			}
		}
		public string PatronesComparacion {
			get {
				return getPropiedadString(CBuscarDuplicados.PatronesComparacion);
			}
			set {
				setOrAddPropiedad(CBuscarDuplicados.PatronesComparacion, value);
			}
		}
		/// <summary>
		/// Pattern type number mapped to a field name, taken from the campos_patrones entries of
		/// the main configuration.
		/// </summary>
		public Dictionary<int, string> DiccionarioTiposPatronesCampos {
			get {
				return getPropiedadDiccionarioIntString(CBuscarDuplicados.CamposTiposPatrones);
			}
			set {
				setOrAddPropiedad(CBuscarDuplicados.CamposTiposPatrones, value);
			}
		}
		
		public string CampoOrigenClave {
			get {
				return getPropiedadString(CBuscarDuplicados.CampoOrigenClave);
			}
			set {
				setOrAddPropiedad(CBuscarDuplicados.CampoOrigenClave, value);
			}
		}
		public string CampoDestinoClave {
			get {
				return getPropiedadString(CBuscarDuplicados.CampoDestinoClave);
			}
			set {
				setOrAddPropiedad(CBuscarDuplicados.CampoDestinoClave, value);
			}
		}

		/// <summary>
		/// Window fields kept in file order. Duplicates are not filtered here.
		/// </summary>
		public List<string> ListaCamposVentana {
			get {
				return getPropiedadListaString(CBuscarDuplicados.CamposVentana);
			}
			set {
				setOrAddPropiedad(CBuscarDuplicados.CamposVentana, value);
			}
		}
		
		public PBuscarDuplicados() : base() {
		}
		/// <summary>
		/// Unlike the definition readers, no exceptions are translated here, so a failure reaches
		/// Main as an Excepcion code or as exit code 1.
		/// </summary>
		public override void leer(string fichero) {
			base.leer(fichero);
			XmlDocument configuracion = LeerXml.AbrirFicheroParametros(fichero);
			
			Entrada = LeerXml.ObtenerValorCampo(configuracion, CBuscarDuplicados.RutaEntrada);
			Salida = LeerXml.ObtenerValorCampo(configuracion, CBuscarDuplicados.RutaSalida);
			EstructuraEntrada = LeerXml.ObtenerValorCampo(configuracion, CBuscarDuplicados.RutaEstructuraEntrada);
			EstructuraSalida = LeerXml.ObtenerValorCampo(configuracion, CBuscarDuplicados.RutaEstructuraSalida);
			FuncionesComparacion = LeerXml.ObtenerValorCampo(configuracion, CBuscarDuplicados.RutaFuncionesComparacion);
			PatronesComparacion = LeerXml.ObtenerValorCampo(configuracion, CBuscarDuplicados.RutaPatronesComparacion);
			CampoOrigenClave = LeerXml.ObtenerValorCampo(configuracion, CBuscarDuplicados.RutaOrigenClave);
			CampoDestinoClave = LeerXml.ObtenerValorCampo(configuracion, CBuscarDuplicados.RutaDestinoClave);
			
			// Each campo under campos_ventana is read by index and appended in order.
			int numeroCamposVentana = LeerXml.ObtenerNumeroNodosCampo(configuracion, CBuscarDuplicados.RutaCamposVentana);
			for (int indiceCampoVentana = 0; indiceCampoVentana < numeroCamposVentana; indiceCampoVentana++) {
				string campoVentana = LeerXml.ObtenerValorCampo(configuracion, CBuscarDuplicados.RutaCamposVentana, indiceCampoVentana);
				ListaCamposVentana.Add(campoVentana);
			}
			
			int numeroCamposPatron = LeerXml.ObtenerNumeroNodosCampo(configuracion, CBuscarDuplicados.RutaCamposPatrones);
			for (int indiceCampoPatron = 0; indiceCampoPatron < numeroCamposPatron; indiceCampoPatron++) {
				// A negative tipo_patron disables the entry, and a non-numeric one throws from
				// int.Parse.
				int tipoPatron = -1;
				tipoPatron = int.Parse(LeerXml.ObtenerValorCampo(configuracion, CBuscarDuplicados.RutaCamposPatrones, indiceCampoPatron, "./" + CBuscarDuplicados.NodoPatronesTipoPatron));
				if (tipoPatron>=0) {
					string campoPatron = LeerXml.ObtenerValorCampo(configuracion, CBuscarDuplicados.RutaCamposPatrones, indiceCampoPatron, "./" + CBuscarDuplicados.NodoPatronesCampoPatron);
					// Empty field names are skipped. Two entries with the same non-negative type
					// make Dictionary.Add throw ArgumentException, so each type may map to only
					// one field.
					if (!string.Empty.Equals(campoPatron)) DiccionarioTiposPatronesCampos.Add(tipoPatron, campoPatron);
				}
			}
		}
	}
	
	/// <summary>
	/// Constants for the main configuration: property keys used by PBuscarDuplicados, XML node
	/// names, and absolute node paths built from them.
	/// </summary>
	public static class CBuscarDuplicados {
		public const string Entrada = "Entrada";
		public const string Salida = "Salida";
		public const string EstructuraEntrada = "EstructuraEntrada";
		public const string EstructuraSalida = "EstructuraSalida";
		public const string FuncionesComparacion = "FuncionesComparacion";
		public const string PatronesComparacion = "PatronesComparacion";
		
		public const string CamposTiposPatrones = "CamposTiposPatrones";
		public const string CampoOrigenClave = "CampoOrigenClave";
		public const string CampoDestinoClave = "CampoDestinoClave";
		public const string CamposVentana = "CamposVentana";

		public const string NodoRaiz = "BuscarDuplicados";
		public const string NodoEntrada = "entrada";
		public const string NodoSalida = "salida";
		public const string NodoEstructuraEntrada = "estructura_entrada";
		public const string NodoEstructuraSalida = "estructura_salida";

		public const string NodoConfiguracion = "configuracion";
		public const string NodoFuncionesComparacion = "funciones_comparacion";
		public const string NodoPatronesComparacion = "patrones_comparacion";
		public const string NodoCamposPatrones = "campos_patrones";
		public const string NodoCampoPatron = "patron";
		public const string NodoPatronesTipoPatron = "tipo_patron";
		public const string NodoPatronesCampoPatron = "campo_patron";
		public const string NodoCampoOrigenClave = "campo_origen_clave";
		public const string NodoCampoDestinoClave = "campo_destino_clave";
		public const string NodoCamposVentana = "campos_ventana";
		public const string NodoCampoVentana = "campo";

		/// <summary>
		/// Paths are concatenated from the node names at compile time; for example,
		/// RutaCamposVentana is "/BuscarDuplicados/configuracion/campos_ventana".
		/// </summary>
		public const string RutaNodoRaiz = "/BuscarDuplicados";
		public const string RutaEntrada = "/BuscarDuplicados" + "/" + CBuscarDuplicados.NodoEntrada;
		public const string RutaSalida = "/BuscarDuplicados" + "/" + CBuscarDuplicados.NodoSalida;
		public const string RutaEstructuraEntrada = "/BuscarDuplicados" + "/" + CBuscarDuplicados.NodoEstructuraEntrada;
		public const string RutaEstructuraSalida = "/BuscarDuplicados" + "/" + CBuscarDuplicados.NodoEstructuraSalida;
		public const string RutaFuncionesComparacion = "/BuscarDuplicados" + "/" + CBuscarDuplicados.NodoConfiguracion + "/" + CBuscarDuplicados.NodoFuncionesComparacion;
		public const string RutaPatronesComparacion = "/BuscarDuplicados" + "/" + CBuscarDuplicados.NodoConfiguracion + "/" + CBuscarDuplicados.NodoPatronesComparacion;
		public const string RutaCamposPatrones = "/BuscarDuplicados" + "/" + CBuscarDuplicados.NodoConfiguracion + "/" + CBuscarDuplicados.NodoCamposPatrones;
		public const string RutaOrigenClave = "/BuscarDuplicados" + "/" + CBuscarDuplicados.NodoConfiguracion + "/" + CBuscarDuplicados.NodoCampoOrigenClave;
		public const string RutaDestinoClave = "/BuscarDuplicados" + "/" + CBuscarDuplicados.NodoConfiguracion + "/" + CBuscarDuplicados.NodoCampoDestinoClave;
		public const string RutaCamposVentana = "/BuscarDuplicados" + "/" + CBuscarDuplicados.NodoConfiguracion + "/" + CBuscarDuplicados.NodoCamposVentana;
	}
	
	/// <summary>
	/// Property keys and XML names for the function-definition file. The child node names are used
	/// as relative "./" paths under each node counted at RutaNodoRaiz.
	/// </summary>
	public static class CDefinicionFunciones {
		public const string Funciones = "Funciones";
		public const string Comparaciones = "Comparaciones";
		public const string ResultadoInvertido = "ResultadoInvertido";
		public const string CamposOrigen = "CamposOrigen";
		public const string CamposDestino = "CamposDestino";
		public const string Parametros = "Parametros";

		public const string NodoRaiz = "DefinicionFunciones";
		public const string NodoFuncion = "funcion";
		public const string AtributoFuncionNombre = "nombre";
		public const string NodoFuncionComparacion = "comparacion";
		public const string NodoFuncionInvertido = "invertido";
		public const string NodoFuncionOrigen = "origen";
		public const string NodoFuncionDestino = "destino";
		public const string NodoParametros = "parametros";

		/// <summary>
		/// Root path passed to the node count and index lookups in PDefinicionFunciones.leer.
		/// </summary>
		public const string RutaNodoRaiz = "/DefinicionFunciones";
	}
	
	/// <summary>
	/// Property keys and XML names for the pattern-definition file, where each pattern carries
	/// nombre and tipo attributes and a funciones node.
	/// </summary>
	public static class CDefinicionPatrones {
		public const string Patrones = "Patrones";
		public const string TiposPatrones = "TiposPatrones";
		public const string FuncionesComparacion = "FuncionesComparacion";
		public const string TiposComparaciones = "TiposComparaciones";
		public const string ResultadoComparaciones = "ResultadoComparaciones";

		public const string NodoRaiz = "DefinicionPatrones";
		public const string NodoPatron = "patron";
		public const string AtributoPatronNombre = "nombre";
		public const string AtributoPatronTipo = "tipo";
		public const string NodoPatronFunciones = "funciones";
		public const string NodoFuncionesFuncion = "funcion";
		public const string NodoFuncionTipoComparacion = "tipo_comparacion";
		public const string NodoFuncionComparacion = "comparacion";
		public const string NodoFuncionResultado = "resultado_comparacion";

		/// <summary>
		/// Root path from which PDefinicionPatrones.leer counts and indexes patterns.
		/// </summary>
		public const string RutaNodoRaiz = "/DefinicionPatrones";
	}
}
