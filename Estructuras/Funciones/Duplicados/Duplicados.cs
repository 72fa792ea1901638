using System;
using System.Collections.Generic;
using System.IO;

using Estructuras.Comunes;


namespace Estructuras.Funciones.Duplicados {
	using Estructuras.Estructura;

	/// <summary>
	/// Clase estática para la gestión de los duplicados.
	/// </summary>
	public static class Duplicados {
		/// <summary>
		/// Método para la búsqueda de duplicados
		/// </summary>
		/// <param name="entrada">TextReader de entrada</param>
		/// <param name="salida">TextWriter de salida</param>
		/// <param name="formatoEntrada">Formato de entrada</param>
		/// <param name="formatoSalida">Formato de Salida</param>
		/// <param name="camposVentana">Campos que forman la ventana.</param>
		/// <param name="tiposPatrones">Key: tipo de patrón; Value: campo donde situar ese tipo de patrón</param>
		/// <param name="campoDestinoClave">campo donde situar la clave del registro comparado en las salidas, si se detecta concordancia con patrones de tipo distinto del 0</param>
		/// <param name="campoOrigenClave">campo del que obtener la clave</param>
		/// <param name="listaResultadoFuncionesPatron">resultados de comparación a emplear para cada función de comparación (si el resultado de la función cumple con el indicado en esta estructura se considera que ha habido concordancia en el registro)</param>
		/// <param name="listaMetodosComparacionFunciones">métodos que emplear al comparar los resultados de las funciones (=, &gt;, &lt;, !=)</param>
		/// <param name="listaFuncionesPatron">por cada patrón, lista con las funciones que lo forman</param>
		/// <param name="listaTipoPatron">por cada patrón, tipo de patrón asociado</param>
		/// <param name="listaPatrones">clave del patrón</param>
		/// <param name="listaParametrosComparacion">parámetros a emplear</param>
		/// <param name="listaCamposDestinoComparacion">campos destino en los que se comparará</param>
		/// <param name="listaCamposOrigenComparacion">campos origen en los que se comparará</param>
		/// <param name="listaResultadoInvertido">si el resultado de la función de comparación debe darse la vuelta (segun 100 - resultado)</param>
		/// <param name="listaRutinasComparacion">datos de la función de comparación a usar para comparar los datos de dos registros</param>
		/// <param name="listaFuncionesComparacion">listado de funciones de comparación a usar</param>
		/// <returns>listado de contadores por tipo de patrón</returns>
		public static List<long> BuscarDuplicados(TextReader entrada, TextWriter salida, List<string> listaFuncionesComparacion, List<string> listaRutinasComparacion,
												List<bool> listaResultadoInvertido, List<string> listaCamposOrigenComparacion, List<string> listaCamposDestinoComparacion,
												List<string> listaParametrosComparacion, List<string> listaPatrones, Dictionary<string, int> listaTipoPatron,
												Dictionary<string, List<string>> listaFuncionesPatron, Dictionary<string, Dictionary<string, string>> listaMetodosComparacionFunciones,
												Dictionary<string, Dictionary<string, int>> listaResultadoFuncionesPatron, Dictionary<int, string> tiposPatrones,
												List<string> camposVentana, string campoOrigenClave, string campoDestinoClave,
												Estructura formatoEntrada, Estructura formatoSalida) {
			try {
				List<long> contadores = new List<long>();
				// Slot 0 counts records read. One slot per pattern is added below, in
				// listaPatrones order.
				contadores.Add(0);
				//comprobamos las validaciones de los parámetros de entrada
				if (!listaFuncionesComparacion.Count.Equals(listaRutinasComparacion.Count))
					throw new Excepcion("Error, el número de funciones de comparación no coindice con el número de rutinas de comparación seleccionadas", Constantes.CodigoErrorNumeroFuncionesComparacionYRutinasNoCoinciden);
				if (!listaFuncionesComparacion.Count.Equals(listaResultadoInvertido.Count))
					throw new Excepcion("Error, el numero de funciones de comparacion no coincide con el numero indicaciones de resultado invertido", Constantes.CodigoErrorNumeroFuncionesComparacionYResultadoInvertidoNoCoinciden);
				if (!listaFuncionesComparacion.Count.Equals(listaCamposOrigenComparacion.Count))
					throw new Excepcion("Error, el numero de funciones de comparacion no coincide con el numero de campos origen indicados", Constantes.CodigoNumeroFuncionesComparacionYCamposOrigenNoCoinciden);
				if (!listaFuncionesComparacion.Count.Equals(listaCamposDestinoComparacion.Count))
					throw new Excepcion("Error, el numero de funciones de comparacion no coincide con el numero de campos destino indicados", Constantes.CodigoErrorNumeroFuncionesComparacionYCamposDestinoNoCoinciden);
				if (!listaFuncionesComparacion.Count.Equals(listaParametrosComparacion.Count))
					throw new Excepcion("Error, el numero de funciones de comparacion no coincide con el numero indicaciones de parámetros indicados", Constantes.CodigoErrorNumeroFuncionesComparacionYParametrosNoCoinciden);
				if (!listaPatrones.Count.Equals(listaTipoPatron.Count))
					throw new Excepcion("Error, el número de patrones de comparación no coincide con el número de tipos de patrones", Constantes.CodigoErrorNumeroPatronesYTiposNoCoinciden);
				if (!listaPatrones.Count.Equals(listaFuncionesPatron.Count))
					throw new Excepcion("Error, el número de patrones de comparación no coincide con el número de listas de funciones por patrón", Constantes.CodigoErrorNumeroPatronesYFuncionesNoCoinciden);
				if (!listaPatrones.Count.Equals(listaMetodosComparacionFunciones.Count))
					throw new Excepcion("Error, el número de patrones de comparación no coincide con el número de listas de métodos de comparación a usar", Constantes.CodigoErrorNumeroPatronesYMetodosNoCoinciden);
				if (!listaPatrones.Count.Equals(listaResultadoFuncionesPatron.Count))
					throw new Excepcion("Error, el número de patrones de comparación no coincide con el número de listas de resultados por patrón", Constantes.CodigoErrorNumeroPatronesYResultadosNoCoinciden);
				if (camposVentana.Count == 0)
					throw new Excepcion("Error, el número de campos que forman la ventana no puede ser igual a 0", Constantes.CodigoErrorCamposVentanaNoIndicados);
				if (tiposPatrones.Count == 0)
					throw new Excepcion("Error, el número de tipos de patrones no puede ser 0", Constantes.CodigoErrorTiposDiferentesPatronesNoIndicados);
				// Type 0 is required; see the note on patterns of type 0 in the group loop.
				if (!tiposPatrones.ContainsKey(0))
					throw new Excepcion("Error, debe especificarse el tipo de patrón 0", Constantes.CodigoErrorTipoPatron0NoIndicado);

				//inicializamos contadores, realizamos una primera lectura y creamos los objetos necesarios
				foreach (string patron in listaPatrones)
					contadores.Add(0);

				string registro = entrada.ReadLine();
				List<string> listaRegistros = new List<string>();
				List<string> listaSalida = new List<string>();
				bool terminar = false;
				if (registro == null)
					terminar = true;

				while (!terminar) {
					//si se trata del primero de la lista o coinciden, se añade a la lista de registros
					if (registro != null && (listaRegistros.Count == 0 || RegistrosIguales(registro, listaRegistros[0], camposVentana, formatoEntrada))) {
						listaRegistros.Add(registro);
						// The length is checked after the record is added. A wrong length aborts
						// the whole run with 21014.
						if (!registro.Length.Equals(formatoEntrada.LongitudRegistro))
							throw new Excepcion("Error, la longitud del registro de entrada y del formato no coinciden", Constantes.CodigoErrorLongitudRegistroYFormatoNoCoinciden);
					}
					//en otro caso, queda procesar los registros en comun anteriores
					else {
						// A null read means end of input. The group already collected is still
						// processed in this pass, and the loop ends afterwards.
						if (registro == null)
							terminar = true;
						//para todos los registros que esten en la lista
						for (int indiceReferencia = 0; indiceReferencia < listaRegistros.Count; indiceReferencia++) {
							int indicePatron = 0;
							int indiceLista = 0;
							bool coincide = false;
							// Patterns are tried in listaPatrones order, and the first pattern
							// that matches any other record in the group wins. Both loops stop
							// without advancing, so indicePatron and indiceLista still point at
							// the winning pattern and the matched record.
							while (indicePatron < listaPatrones.Count && !coincide) {
								indiceLista = 0;
								while (indiceLista < listaRegistros.Count && !coincide) {
									//se realizan las comparaciones para todos los registros (por patron) de la lista menos el actual
									if (!indiceLista.Equals(indiceReferencia)) {
										//comprobar si corresponden los registros de la lista con los referenciados
										coincide = RegistrosCoinciden(listaFuncionesPatron[listaPatrones[indicePatron]], listaMetodosComparacionFunciones[listaPatrones[indicePatron]], listaResultadoFuncionesPatron[listaPatrones[indicePatron]],
																listaFuncionesComparacion, listaRutinasComparacion, listaResultadoInvertido, listaCamposOrigenComparacion, listaCamposDestinoComparacion, listaParametrosComparacion,
																listaRegistros[indiceReferencia], listaRegistros[indiceLista], formatoEntrada, formatoEntrada);
									}
									if (!coincide)
										indiceLista++;
								}
								if (!coincide)
									indicePatron++;
							}

							//Nuevo registro de salida
							string registroSalida = formatoSalida.nuevoRegistro(listaRegistros[indiceReferencia], formatoEntrada);
							//si ya existia algun lote con coincidencia
							if (coincide && listaTipoPatron[listaPatrones[indicePatron]] != 0) {
								//campo de patrón
								formatoSalida.establecerValorCampo(ref registroSalida, tiposPatrones[listaTipoPatron[listaPatrones[indicePatron]]], listaPatrones[indicePatron]);
								//campo de clave
								formatoSalida.establecerValorCampo(ref registroSalida, campoDestinoClave, formatoEntrada.obtenerValorCampo(listaRegistros[indiceLista], campoOrigenClave));
								//incrementamos los contadores
								contadores[indicePatron + 1]++;
							}
							//añadimos el registro a la lista de salidas
							listaSalida.Add(registroSalida);
						}
						//escribimos los registros procesados en el TextWriter de salida
						foreach (string salida2 in listaSalida)
							salida.WriteLine(salida2);
						//preparamos el scaneo del nuevo lote
						listaRegistros.Clear();
						// At end of input this adds null to the list. It is harmless because
						// terminar is already true and the list is not used again.
						listaRegistros.Add(registro);
						listaSalida.Clear();
					}
					// The first read is not counted but the final null read is, so slot 0 equals
					// the number of records. With 3 records there are reads 2, 3 and the null,
					// giving 3.
					if (!terminar) {
						registro = entrada.ReadLine();
						contadores[0]++;
					}

				}
				//devolvemos los contadores
				return contadores;
			}
			catch (Excepcion excepcion) {
				// Own exceptions pass up with their code. Any other exception becomes 21000,
				// keeping only its message.
				throw excepcion;
			}
			catch (Exception e) {
				throw new Excepcion("Error al buscar los duplicados; " + e.Message, Constantes.CodigoErrorBuscarDuplicados);
			}
		}
		/// <summary>
		/// Método para la comprobación de concordancia entre dos registros en base a las listas de 
		/// funciones de comparación, métodos de comparación y resultados de funciones aceptados.
		/// </summary>
		/// <param name="listaFuncionesPatron">listas que forman el patrón</param>
		/// <param name="listaMetodosComparacionFunciones">forma de comparación en los resultados para cada función (=, &gt;, &lt;, !=)</param>
		/// <param name="listaResultadosComparacionFunciones">resultados de comparación de cada función de comparación para considerar que hay concordancia</param>
		/// <param name="listaFuncionesComparacion">listado de todas las funciones de comparación posibles</param>
		/// <param name="listaRutinasComparacion">identificador de las funciones de comparación posibles</param>
		/// <param name="listaResultadoInvertido">lista de resultados de comparación a invertir (segun 100-resultado)</param>
		/// <param name="listaCamposOrigenComparacion">lista de los campos de los que extraeremos los datos para las funciones de comparación</param>
		/// <param name="listaCamposDestinoComparacion">lista de los campos de los que extraeremos los datos para las funciones de comparación</param>
		/// <param name="listaParametrosComparacion">lista de los parámetros a usar en las funciones de comparación</param>
		/// <param name="registroA">primer registro a comparar</param>
		/// <param name="registroB">segundo registro a comparar</param>
		/// <param name="formatoA">formato del primer registro</param>
		/// <param name="formatoB">formato del segundo registro</param>
		/// <returns>true si los registros concuerdan según el patrón</returns>
		private static bool RegistrosCoinciden(List<string> listaFuncionesPatron, Dictionary<string, string> listaMetodosComparacionFunciones, Dictionary<string, int> listaResultadosComparacionFunciones,
												List<string> listaFuncionesComparacion, List<string> listaRutinasComparacion,
												List<bool> listaResultadoInvertido, List<string> listaCamposOrigenComparacion, List<string> listaCamposDestinoComparacion, List<string> listaParametrosComparacion,
												string registroA, string registroB, Estructura formatoA, Estructura formatoB) {
			if (!listaFuncionesPatron.Count.Equals(listaMetodosComparacionFunciones.Count))
				throw new Excepcion("Error, El numero de comparaciones indicadas para este patron no coindice con el numero de tipos de comparaciones a realizar para dicho patron", Constantes.CodigoErrorComparacionesYMetodosNoCoincidenPatron);
			if (!listaFuncionesPatron.Count.Equals(listaResultadosComparacionFunciones.Count))
				throw new Excepcion("Error, El numero de comparaciones indicadas para este patron no coindice con el numero de resultados de comparaciones a realizar para dicho patron", Constantes.CodigoErrorComparacionesYResultadosNoCoincidenPatron);
			bool coincide = true;
			// All functions of the pattern must hold, as a logical AND. Evaluation stops at the
			// first function that fails, and an empty function list counts as a match.
			for (int funcion = 0; funcion < listaFuncionesPatron.Count && coincide; funcion++) {
				if (!listaFuncionesComparacion.Contains(listaFuncionesPatron[funcion]))
					throw new Excepcion("Error, la función de comparación especificada en el patrón no está definida", Constantes.CodigoErrorFuncionNoDefinida);
				// If a function name is listed twice, IndexOf always uses its first definition.
				int indice = listaFuncionesComparacion.IndexOf(listaFuncionesPatron[funcion]);
				int resultado = EjecutarComparacion(listaRutinasComparacion[indice], listaResultadoInvertido[indice], formatoA.obtenerValorCampo(registroA, listaCamposOrigenComparacion[indice]), formatoB.obtenerValorCampo(registroB, listaCamposDestinoComparacion[indice]), listaParametrosComparacion[indice]);
				// The comparison method and the expected result are looked up by function name. A
				// name missing from either dictionary raises KeyNotFoundException.
				switch (listaMetodosComparacionFunciones[listaFuncionesPatron[funcion]]) {
				case "=":
					coincide = (resultado == listaResultadosComparacionFunciones[listaFuncionesPatron[funcion]]);
					break;
				case ">":
					coincide = (resultado > listaResultadosComparacionFunciones[listaFuncionesPatron[funcion]]);
					break;
				case "<":
					coincide = (resultado < listaResultadosComparacionFunciones[listaFuncionesPatron[funcion]]);
					break;
				case "!=":
					coincide = !(resultado == listaResultadosComparacionFunciones[listaFuncionesPatron[funcion]]);
					break;
				default:
					throw new Excepcion("Error, el método lógico de comparación indicado no es válido", Constantes.CodigoErrorMetodoNoValido);
				}
			}
			return coincide;
		}


		

		/// <summary>
		/// Método de ejecución de la función de comparación
		/// </summary>
		/// <param name="funcionComparacion">función que se llamará para la comparación</param>
		/// <param name="invertirResultado">true invertirá el resultado, de forma que (100 - valor de la comparación)</param>
		/// <param name="datoA">referencia a comparar</param>
		/// <param name="datoB">candidato a ser comparado</param>
		/// <param name="parametros">cadena de parámetros que se pasará a la función concreta</param>
		/// <returns>resultado de la comparación de ambas entradas</returns>
		public static int EjecutarComparacion(string funcionComparacion, bool invertirResultado, string datoA, string datoB, string parametros) {
			int resultadoComparacion = 0;
			try {
				//llamar a la función de comparación que toque para los datos dados, según lo indicado en parámetros y realizar lo pedido
				switch (funcionComparacion) {
				case "iguales":
					resultadoComparacion = Iguales(datoA, datoB);
					break;
				case "igualesA":
					resultadoComparacion = IgualesA(datoA, datoB, parametros);
					break;
				case "nombre":
					resultadoComparacion = Nombre(datoA, datoB);
					break;
				case "nombres":
					resultadoComparacion = Nombres(datoA, datoB, parametros);
					break;
				case "primerosN":
					resultadoComparacion = PrimerosNCaracteresIguales(datoA, datoB, parametros);
					break;
				case "sexo":
					resultadoComparacion = Sexo(datoA, datoB);
					break;
				case "AMayorB":
					resultadoComparacion = AMayorB(datoA, datoB);
					break;
				case "AMenorB":
					resultadoComparacion = AMenorB(datoA, datoB);
					break;
				case "diferencia":
					resultadoComparacion = Diferencia(datoA, datoB, parametros);
					break;
				case "diferenciaDias":
					resultadoComparacion = DiferenciaDias(datoA, datoB, parametros);
					break;
				case "fechasIguales":
					resultadoComparacion = FechasIguales(datoA, datoB);
					break;
				case "flag":
					resultadoComparacion = Flag(datoA, datoB);
					break;
				case "SiNo":
					resultadoComparacion = SiNo(datoA, datoB);
					break;
				case "soundex":
					resultadoComparacion = Soundex(datoA, datoB);
					break;
				case "levenshtein":
					resultadoComparacion = Levensthein(datoA, datoB, parametros);
					break;
				case "nysiis":
					resultadoComparacion = Nysiis(datoA, datoB);
					break;
				default:
					throw new Excepcion("Error, el método de comparación indicado no es valido", Constantes.CodigoErrorEjecutarMetodoNoValido);
				}
			}
			catch (Excepcion ex) {
				throw ex;
			}
			catch (Exception e) {
				// Any failure inside a comparison function, such as a bad numeric parameter,
				// surfaces as 21018 with the original exception attached.
				throw new Excepcion("Error al ejecutar el método " + funcionComparacion, e, Constantes.CodigoErrorEjecutarMetodo);
			}
			//en caso de indicarlo invertimos el resultado de la regla de comparación
			if (invertirResultado)
				resultadoComparacion = 100 - resultadoComparacion;

			return resultadoComparacion;
		}

		#region Funciones de comparación
		// Funciones de comparación

		/// <summary>
		/// Comparación para dos cadenas exactamente iguales
		/// </summary>
		/// <param name="datoA">dato para comparar</param>
		/// <param name="datoB">dato que compararemos</param>
		/// <returns>valor de la comparación</returns>
		private static int Iguales(string datoA, string datoB) {
			int resultado = 0;
			if (datoA.Equals(datoB)) resultado = 100;
			return resultado;
		}
		/// <summary>
		/// Comparación para dos cadenas por si coinciden con un valor determinado
		/// </summary>
		/// <param name="datoA">dato para comparar</param>
		/// <param name="datoB">dato que compararemos</param>
		/// <param name="parametro">cadena para comparar</param>
		/// <returns>valor de la comparación</returns>
		private static int IgualesA(string datoA, string datoB, string parametro) {
			int resultado = 0;
			if (datoA.Equals(datoB)) {
				resultado = 50;
				if (datoA.Equals(parametro))
					resultado = 100;
			}
			else {
				if (datoA.Equals(parametro)) resultado = 50;
				if (datoB.Equals(parametro)) resultado = 50;
			}
			return resultado;
		}
		/// <summary>
		/// Comparación de nombres por si comparten la primera letra o la longitud
		/// </summary>
		/// <param name="datoA">dato para comparar</param>
		/// <param name="datoB">dato que compararemos</param>
		/// <returns>valor de la comparación</returns>
		private static int Nombre(string datoA, string datoB) {
			int resultado = 0;
			if (datoA.Equals(datoB)) resultado = 100;
			else {
				// When the values differ, the score is at most 80: 50 for equal length plus 30 for
				// the same first letter. Comparison is case sensitive.
				if (datoA.Length == datoB.Length)
					resultado = 50;
				// The length guard stops an empty string from indexing position 0.
				if ((datoA.Length != 0) && (datoB.Length != 0) && datoA[0].Equals(datoB[0]))
					resultado += 30;
			}
			return resultado;
		}
		/// <summary>
		/// Comparación de dos cadenas coincidiendo los N primeros caracteres
		/// </summary>
		/// <param name="datoA">dato para comparar</param>
		/// <param name="datoB">dato que compararemos</param>
		/// <param name="parametro">número de caracteres a comparar</param>
		/// <returns>valor de la comparación</returns>
		private static int PrimerosNCaracteresIguales(string datoA, string datoB, string parametro) {
			int resultado = 0;
			// A non-numeric N throws and is reported as 21018.
			int parametroDesde = int.Parse(parametro);
			// N is capped to the shorter length. If either value is empty, both prefixes are empty
			// and equal, so the score is 100 and the division below is never reached.
			if (parametroDesde > datoA.Length)
				parametroDesde = datoA.Length;
			if (parametroDesde > datoB.Length)
				parametroDesde = datoB.Length;
			if (datoA.Substring(0, parametroDesde).Equals(datoB.Substring(0, parametroDesde)))
				resultado = 100;
			else {
				// Each matching position adds 100 / N using integer division. With N = 3 each
				// position is worth 33, so 2 of 3 matching gives 66, and a full match is reached
				// only through the branch above.
				int division = 100 / parametroDesde;
				for (int i = 0; i < parametroDesde; i++) {
					if (datoA[i].Equals(datoB[i]))
						resultado += division;
				}
			}
			return resultado;
		}
		/// <summary>
		/// Comparación de dos cadenas que contienen datos de un nombre 
		/// (Nombre Segundoherido, Segundoherido Nombre, Nombre, Segundoherido)
		/// comprobando si coindicen
		/// </summary>
		/// <param name="datoA">dato para comparar</param>
		/// <param name="datoB">dato que compararemos</param>
		/// <param name="parametro">carácter que acabar el campo del nombre</param>
		/// <returns>valor de la comparación</returns>
		private static int Nombres(string datoA, string datoB, string parametro) {
			// The parameter is a separator character. The two-character text backslash-t stands
			// for a tab; otherwise only its first character is used.
			char caracter = parametro[0];
			if ("\\t".Equals(parametro)) caracter = '\t';
			// Trailing separators are removed before splitting so padding separators do not create
			// extra tokens. Separators in the middle still do, and an empty token makes the
			// Substring calls below throw.
			string[] nombre = datoA.TrimEnd(caracter).Split(caracter);
			string[] candidato = datoB.TrimEnd(caracter).Split(caracter);
			int resultado = 0;
			if (datoA.Equals(datoB)) resultado = 100;
			else {
				// With two or more tokens each, only the first two are compared. The rules run
				// from weakest to strongest and each one overwrites the last, so the
				// highest-listed condition that holds sets the score.
				if (nombre.Length == candidato.Length) {
					if (nombre.Length == 1) {
						resultado = Nombre(nombre[0], candidato[0]);
					}
					else {
						if (nombre[0].Substring(0, 1).Equals(candidato[1].Substring(0, 1))) resultado = 10;
						if (nombre[1].Substring(0, 1).Equals(candidato[0].Substring(0, 1))) resultado = 10;
						if (nombre[0].Substring(0, 1).Equals(candidato[0].Substring(0, 1))) resultado = 20;
						if (nombre[1].Substring(0, 1).Equals(candidato[1].Substring(0, 1))) resultado = 20;
						// 30 for swapped initials, 40 for initials in the same order. 60 and 70
						// are for one whole token equal (swapped or in place), 80 and 90 for one
						// token equal plus the other initial.
						if (nombre[0].Substring(0, 1).Equals(candidato[1].Substring(0, 1)) && nombre[1].Substring(0, 1).Equals(candidato[0].Substring(0, 1))) resultado = 30;
						if (nombre[0].Substring(0, 1).Equals(candidato[0].Substring(0, 1)) && nombre[1].Substring(0, 1).Equals(candidato[1].Substring(0, 1))) resultado = 40;
						if (nombre[1].Equals(candidato[0]) && !nombre[0].Equals(candidato[1])) resultado = 60;
						if (nombre[0].Equals(candidato[1]) && !nombre[1].Equals(candidato[0])) resultado = 60;
						if (nombre[0].Equals(candidato[0]) && !nombre[1].Equals(candidato[1])) resultado = 70;
						if (nombre[1].Equals(candidato[1]) && !nombre[0].Equals(candidato[0])) resultado = 70;
						if (nombre[0].Equals(candidato[1]) && nombre[1].Substring(0, 1).Equals(candidato[0].Substring(0, 1))) resultado = 80;
						if (nombre[1].Equals(candidato[0]) && nombre[0].Substring(0, 1).Equals(candidato[1].Substring(0, 1))) resultado = 80;
						if (nombre[0].Equals(candidato[0]) && nombre[1].Substring(0, 1).Equals(candidato[1].Substring(0, 1))) resultado = 90;
						if (nombre[1].Equals(candidato[1]) && nombre[0].Substring(0, 1).Equals(candidato[0].Substring(0, 1))) resultado = 90;
					}
				}
				else if (nombre.Length == 1) {
					bool encontrado = false;
					int pos = 0;
					while (!encontrado && pos < candidato.Length) {
						if (candidato[pos].Equals(nombre[0])) {
							encontrado = true;
							resultado = 100 / candidato.Length;
						}
						pos++;
					}
				}
				else if (candidato.Length == 1) {
					bool encontrado = false;
					int pos = 0;
					while (!encontrado && pos < nombre.Length) {
						if (nombre[pos].Equals(candidato[0])) {
							encontrado = true;
							resultado = 100 / nombre.Length;
						}
						pos++;
					}
				}
			}
			return resultado;
		}
		/// <summary>
		/// Comparación para los campos Sexo (M, F o vacío).
		/// </summary>
		/// <param name="datoA">dato para comparar</param>
		/// <param name="datoB">dato que compararemos</param>
		/// <returns>valor de la comparación</returns>
		private static int Sexo(string datoA, string datoB) {
			int resultado = 0;
			// Only trailing spaces are removed. Lowercase or other codes score 0, both blank score
			// 90, and one blank scores 50.
			switch (datoA.TrimEnd(' ')) {
			case "M":
				switch (datoB.TrimEnd(' ')) {
				case "M":
					resultado = 100;
					break;
				case "F":
					resultado = 10;
					break;
				case "":
					resultado = 50;
					break;
				default:
					resultado = 0;
					break;
				}
				break;
			case "F":
				switch (datoB.TrimEnd(' ')) {
				case "F":
					resultado = 100;
					break;
				case "M":
					resultado = 10;
					break;
				case "":
					resultado = 50;
					break;
				default:
					resultado = 0;
					break;
				}
				break;
			case "":
				switch (datoB.TrimEnd(' ')) {
				case "M":
					resultado = 50;
					break;
				case "F":
					resultado = 50;
					break;
				case "":
					resultado = 90;
					break;
				default:
					resultado = 0;
					break;
				}
				break;
			default:
				resultado = 0;
				break;
			}
			return resultado;
		}

		/// <summary>
		/// Comparación para los valores numéricos, comprobando si el resultado del registro A es mayor que el del B
		/// </summary>
		/// <param name="datoA">dato para comparar</param>
		/// <param name="datoB">dato que compararemos</param>
		/// <returns>valor de la comparación</returns>
		private static int AMayorB(string datoA, string datoB) {
			int resultado = 0;
			try {
				// double.Parse follows the current culture. Unparsable values score 0, so they
				// differ from a plain "not greater", which scores 10.
				double a = double.Parse(datoA);
				double b = double.Parse(datoB);
				if (a > b) resultado = 100;
				else resultado = 10;
			}
			catch (Exception) {}
			return resultado;
		}

		/// <summary>
		/// Comparación para los valores numéricos, comprobando si el resultado del registro A es menor que el del B
		/// </summary>
		/// <param name="datoA">dato para comparar</param>
		/// <param name="datoB">dato que compararemos</param>
		/// <returns>valor de la comparación</returns>
		private static int AMenorB(string datoA, string datoB) {
			int resultado = 0;
			try {
				double a = double.Parse(datoA);
				double b = double.Parse(datoB);
				if (a < b) resultado = 100;
				else resultado = 10;
			}
			catch (Exception) {}
			return resultado;
		}

		/// <summary>
		/// Comparación para los valores numéricos, comprobando si la diferencia entre ellos es amplia
		/// </summary>
		/// <param name="datoA">dato para comparar</param>
		/// <param name="datoB">dato que compararemos</param>
		/// <param name="parametros">número que indicará hasta qué punto se considera válida la diferencia entre ambos registros</param>
		/// <returns>valor de la comparación</returns>
		private static int Diferencia(string datoA, string datoB, string parametros) {
			long a = 0;
			long b = 0;
			try {
				// An unparsable value scores 0. The clamp below never gives 0 otherwise, so 0
				// always means the data was invalid.
				a = long.Parse(datoA);
				b = long.Parse(datoB);
			}
			catch (Exception) {
				return 0;
			}
			long diferencia = 0;
			//calculamos la diferencia, en valor absoluto
			diferencia = a - b;
			if (diferencia < 0)
				diferencia = -diferencia;
			// With no parameter the score is 100 minus the absolute difference, so a difference of
			// 3 gives 97.
			if (string.Empty.Equals(parametros))
				diferencia = 100 - diferencia;
			else {
				long parametro = 0;
				try {
					parametro = long.Parse(parametros);
					if (parametro < 0)
						parametro = -parametro;
				}
				catch (Exception) {
					return 0;
				}
				// With a parameter the tolerance counts as full score, and only the excess is
				// subtracted. With a parameter of 5, a difference of 3 or of 5 scores 100 and a
				// difference of 8 scores 97.
				if (diferencia < parametro)
					diferencia = 100;
				else
					diferencia = 100 - (diferencia - parametro);
			}
			// Large differences clamp to 1 rather than 0, keeping them apart from the
			// parse-failure score.
			if (diferencia < 0)
				diferencia = 1;
			else if (diferencia > 100)
				diferencia = 100;
			return (int)diferencia;
		}

		/// <summary>
		/// Comparación para los valores númericos considerados como fechas, comprobando si la diferencia entre ellos es amplia
		/// </summary>
		/// <param name="datoA">dato para comparar</param>
		/// <param name="datoB">dato que compararemos</param>
		/// <param name="parametros">número que indicará hasta qué punto se considera válida la diferencia entre ambos registros</param>
		/// <returns>valor de la comparación</returns>
		private static int DiferenciaDias(string datoA, string datoB, string parametros) {
			DateTime fechaA = new DateTime();
			DateTime fechaB = new DateTime();
			IFormatProvider provider;
			try {
				// An empty culture name gives the invariant culture, so yyyyMMdd parses the same
				// on any machine. Any other layout scores 0.
				provider = new System.Globalization.CultureInfo("");
				fechaA = DateTime.ParseExact(datoA, "yyyyMMdd", provider, System.Globalization.DateTimeStyles.None);
				fechaB = DateTime.ParseExact(datoB, "yyyyMMdd", provider, System.Globalization.DateTimeStyles.None);
			}
			catch (Exception) {
				return 0;
			}
			//calcular los días de diferencia
			DateTime zerodate = DateTime.MinValue;
			// Both dates become day counts from the same origin, so their difference is in days.
			// For example, 20200101 against 20200111 is 10 days, which scores 90 with no
			// parameter.
			TimeSpan sa = fechaA - zerodate;
			TimeSpan sb = fechaB - zerodate;
			return Diferencia(sa.Days.ToString(), sb.Days.ToString(), parametros);
		}

		/// <summary>
		/// Comparación para los valores numéricos considerados fechas, comprobando qué campo coincide y ponderando el resultado
		/// </summary>
		/// <param name="datoA">dato para comparar</param>
		/// <param name="datoB">dato que compararemos</param>
		/// <returns>valor de la comparación</returns>
		private static int FechasIguales(string datoA, string datoB) {
			DateTime fechaA = new DateTime();
			DateTime fechaB = new DateTime();
			IFormatProvider provider;
			try {
				provider = new System.Globalization.CultureInfo("");
				fechaA = DateTime.ParseExact(datoA, "yyyyMMdd", provider, System.Globalization.DateTimeStyles.None);
				fechaB = DateTime.ParseExact(datoB, "yyyyMMdd", provider, System.Globalization.DateTimeStyles.None);
			}
			catch (Exception) {
				return 0;
			}
			//comprobamos campos iguales y valoramos
			int resultado = 0;
			// Weights are 10 for day, 30 for month and 60 for year. Same year and month with a
			// different day scores 90; same day and month in another year scores 40.
			if (fechaA.Day == fechaB.Day)
				resultado += 10;
			if (fechaA.Month == fechaB.Month)
				resultado += 30;
			if (fechaA.Year == fechaB.Year)
				resultado += 60;
			// When nothing matches the score is 1, so 0 stays reserved for unparsable dates.
			if (resultado.Equals(0))
				resultado = 1;
			return resultado;
		}

		/// <summary>
		/// Comparación de un campo con valores 1 ó 0 (flag)
		/// </summary>
		/// <param name="datoA">dato para comparar</param>
		/// <param name="datoB">dato que compararemos</param>
		/// <returns>valor de la comparación</returns>
		private static int Flag(string datoA, string datoB) {
			int resultado = 0;
			// This follows the same scheme as Sexo, over 1 and 0.
			switch (datoA.TrimEnd(' ')) {
			case "1":
				switch (datoB.TrimEnd(' ')) {
				case "1":
					resultado = 100;
					break;
				case "0":
					resultado = 10;
					break;
				case "":
					resultado = 50;
					break;
				default:
					resultado = 0;
					break;
				}
				break;
			case "0":
				switch (datoB.TrimEnd(' ')) {
				case "0":
					resultado = 100;
					break;
				case "1":
					resultado = 10;
					break;
				case "":
					resultado = 50;
					break;
				default:
					resultado = 0;
					break;
				}
				break;
			case "":
				switch (datoB.TrimEnd(' ')) {
				case "0":
					resultado = 50;
					break;
				case "1":
					resultado = 50;
					break;
				case "":
					resultado = 90;
					break;
				default:
					resultado = 0;
					break;
				}
				break;
			default:
				resultado = 0;
				break;
			}
			return resultado;
		}

		/// <summary>
		/// Comparación de un campo con valores S ó N (flag)
		/// </summary>
		/// <param name="datoA">dato para comparar</param>
		/// <param name="datoB">dato que compararemos</param>
		/// <returns>valor de la comparación</returns>
		private static int SiNo(string datoA, string datoB) {
			int resultado = 0;
			// This follows the same scheme as Sexo, over S and N.
			switch (datoA.TrimEnd(' ')) {
			case "S":
				switch (datoB.TrimEnd(' ')) {
				case "S":
					resultado = 100;
					break;
				case "N":
					resultado = 10;
					break;
				case "":
					resultado = 50;
					break;
				default:
					resultado = 0;
					break;
				}
				break;
			case "N":
				switch (datoB.TrimEnd(' ')) {
				case "N":
					resultado = 100;
					break;
				case "S":
					resultado = 10;
					break;
				case "":
					resultado = 50;
					break;
				default:
					resultado = 0;
					break;
				}
				break;
			case "":
				switch (datoB.TrimEnd(' ')) {
				case "S":
					resultado = 50;
					break;
				case "N":
					resultado = 50;
					break;
				case "":
					resultado = 90;
					break;
				default:
					resultado = 0;
					break;
				}
				break;
			default:
				resultado = 0;
				break;
			}
			return resultado;
		}

		/// <summary>
		/// Comparación de dos cadenas según el algoritmo soundex
		/// </summary>
		/// <param name="datoA">dato para comparar</param>
		/// <param name="datoB">dato que compararemos</param>
		/// <returns>valor de la comparación</returns>
		private static int Soundex(string datoA, string datoB) {
			//comprobar vacíos
			if (string.Empty.Equals(datoA.Trim()) && string.Empty.Equals(datoB.Trim()))
				return 90;
			else if (string.Empty.Equals(datoA.Trim()) || string.Empty.Equals(datoB.Trim()))
				return 50;
			else {
				//realizar los cálculos de soundex
				string sa = FuncionesConversion.ConversionSoundex(datoA.Trim());
				// Both blank scores 90 and one blank scores 50, so a missing value is not treated
				// as a mismatch. Otherwise the score is all or nothing on equal codes.
				string sb = FuncionesConversion.ConversionSoundex(datoB.Trim());
				if (sa.Equals(sb))
					return 100;
				else return 0;
			}
		}

		/// <summary>
		/// Comparación de dos cadenas según el algoritmo de levensthein
		/// </summary>
		/// <param name="datoA">dato para comparar</param>
		/// <param name="datoB">dato que compararemos</param>
		/// <returns>valor de la comparación</returns>
		private static int Levensthein(string datoA, string datoB, string parametros) {
			// Values are trimmed before measuring. The parameter is not guarded, so a non-numeric
			// one is reported as 21018.
			int distancia = FuncionesConversion.DistanciaLevenshtein(datoA.Trim(), datoB.Trim());
			// With no parameter each edit costs one point, so distance 2 gives 98. With a
			// parameter of 3, distance 2 gives 100 and distance 5 gives 98.
			if (string.Empty.Equals(parametros))
				distancia = 100 - distancia;
			else {
				long parametro = long.Parse(parametros);
				if (parametro < 0)
					parametro = -parametro;
				if (distancia < parametro)
					distancia = 100;
				else
					distancia = 100 - (distancia - (int)parametro);
			}
			// Here the floor is 0, unlike Diferencia's 1.
			if (distancia < 0)
				distancia = 0;
			return distancia;
		}

		/// <summary>
		/// Comparación de dos cadenas según el algoritmo Nysiis
		/// </summary>
		/// <param name="datoA">dato para comparar</param>
		/// <param name="datoB">dato que compararemos</param>
		/// <returns>valor de la comparación</returns>
		private static int Nysiis(string datoA, string datoB) {
			//comprobar vacíos
			if (string.Empty.Equals(datoA.Trim()) && string.Empty.Equals(datoB.Trim()))
				return 90;
			else if (string.Empty.Equals(datoA.Trim()) || string.Empty.Equals(datoB.Trim()))
				return 50;
			else {
				//realizar los cálculos de nysiis
				string sa = FuncionesConversion.ConversionNysiis(datoA.Trim());
				// Empty values are scored as in Soundex.
				string sb = FuncionesConversion.ConversionNysiis(datoB.Trim());
				if (sa.Equals(sb))
					return 100;
				else return 0;
			}
		}

		#endregion

		/// <summary>
		/// Método para la selección de duplicados
		/// </summary>
		/// <param name="entrada">TextReader de entrada</param>
		/// <param name="salidas">listado de los TextWriter de salida</param>
		/// <param name="formatoEntrada">formato de entrada</param>
		/// <param name="parametrosSeleccion">parámetros a usar en las funciones de selección que usen parámetros</param>
		/// <param name="tiposSeleccion">nombre de la función de selección a usar</param>
		/// <param name="campoNumeroVentana">campo de la salida donde situaremos el número de ventana</param>
		/// <param name="campoNumeroDuplicados">campo de la salida donde situaremos el número de duplicado en le lote</param>
		/// <param name="claves">listado de campos que forman la clave de los registros</param>
		/// <returns>Contadores por salida de registros</returns>
		public static List<long> SeleccionarDuplicados(TextReader entrada, List<TextWriter> salidas, List<string> claves, List<string> tiposSeleccion, List<string> parametrosSeleccion, string campoNumeroVentana, string campoNumeroDuplicados, Estructura formatoEntrada) {
			try {
				List<long> contadores = new List<long>();
				contadores.Add(0);
				//comprobamos las validaciones de los parámetros de entrada
				for (int i = 0; i < salidas.Count; i++)
					contadores.Add(0);
				if (!salidas.Count.Equals(tiposSeleccion.Count))
					throw new Excepcion("Error, el numero de salidas no coinciden con el numero de tipos de selección de duplicados", Constantes.CodigoErrorNumeroSalidasYSeleccionNoCoinciden);

				// The grouping rules are the same as in BuscarDuplicados, using the fields in
				// claves.
				string registro = entrada.ReadLine();
				List<string> listaRegistros = new List<string>();
				// One window counter per output. It is written as the window number, so windows
				// are numbered from 0 and only windows actually written advance it.
				List<long> contadoresInternos = new List<long>();
				for (int i = 0; i < tiposSeleccion.Count; i++)
					contadoresInternos.Add(0);
				// The duplicate number advances only for the types that write every record of a
				// window. Since it is reset after each output, numbering restarts at 0 in every
				// window and output, and single-record types always write 0.
				long numeroDuplicado = 0;
				string salida = string.Empty;
				bool terminado = false;
				if (registro == null)
					terminado = true;

				while (!terminado) {
					//si se trata del primero de la lista o coinciden, se añade a la lista de registros
					if (registro != null && (listaRegistros.Count == 0 || RegistrosIguales(registro, listaRegistros[0], claves, formatoEntrada))) {
						listaRegistros.Add(registro);
						if (!registro.Length.Equals(formatoEntrada.LongitudRegistro))
							throw new Excepcion("Error, la longitud del registro de entrada y del formato no coinciden", Constantes.CodigoErrorLongitudRegistroYFormatoNoCoincidenSeleccionDuplicados);
					}
					//en otro caso, queda procesar los registros en comun anteriores
					else {
						if (registro == null)
							terminado = true;
						//para todas las salidas seleccionar los registros necesarios
						int indiceSalida = 0;
						// Every output sees the same group, so one record can go to several
						// outputs.
						foreach (string tipoSeleccion in tiposSeleccion) {
							int i;
							switch (tipoSeleccion) {
							case "MP-"://selección del primer registro obviando ventanas unitarias
								if (listaRegistros.Count > 1) {
									salida = listaRegistros[0];
									// An empty field name disables writing the window number or
									// the duplicate number.
									if (!string.Empty.Equals(campoNumeroVentana))
										formatoEntrada.establecerValorCampo(ref salida, campoNumeroVentana, contadoresInternos[indiceSalida].ToString());
									if (!string.Empty.Equals(campoNumeroDuplicados))
										formatoEntrada.establecerValorCampo(ref salida, campoNumeroDuplicados, numeroDuplicado.ToString());
									salidas[indiceSalida].WriteLine(salida);
									contadores[indiceSalida + 1]++;
									contadoresInternos[indiceSalida]++;
								}
								break;
							case "MP+"://selección del primer registro empleando también las ventanas unitarias
								salida = listaRegistros[0];
								if (!string.Empty.Equals(campoNumeroVentana))
									formatoEntrada.establecerValorCampo(ref salida, campoNumeroVentana, contadoresInternos[indiceSalida].ToString());
								if (!string.Empty.Equals(campoNumeroDuplicados))
									formatoEntrada.establecerValorCampo(ref salida, campoNumeroDuplicados, numeroDuplicado.ToString());
								salidas[indiceSalida].WriteLine(salida);
								contadores[indiceSalida + 1]++;
								contadoresInternos[indiceSalida]++;
								break;
							case "MU-"://selección del último registro obviando ventanas unitarias
								if (listaRegistros.Count > 1) {
									salida = listaRegistros[listaRegistros.Count - 1];
									if (!string.Empty.Equals(campoNumeroVentana))
										formatoEntrada.establecerValorCampo(ref salida, campoNumeroVentana, contadoresInternos[indiceSalida].ToString());
									if (!string.Empty.Equals(campoNumeroDuplicados))
										formatoEntrada.establecerValorCampo(ref salida, campoNumeroDuplicados, numeroDuplicado.ToString());
									salidas[indiceSalida].WriteLine(salida);
									contadores[indiceSalida + 1]++;
									contadoresInternos[indiceSalida]++;
								}
								break;
							case "MU+"://selección del último registro empleando también las ventanas unitarias
								salida = listaRegistros[listaRegistros.Count - 1];
								if (!string.Empty.Equals(campoNumeroVentana))
									formatoEntrada.establecerValorCampo(ref salida, campoNumeroVentana, contadoresInternos[indiceSalida].ToString());
								if (!string.Empty.Equals(campoNumeroDuplicados))
									formatoEntrada.establecerValorCampo(ref salida, campoNumeroDuplicados, numeroDuplicado.ToString());
								salidas[indiceSalida].WriteLine(salida);
								contadores[indiceSalida + 1]++;
								contadoresInternos[indiceSalida]++;
								break;
							case "MD-"://selección de todos los registros obviando ventanas unitarias
								if (listaRegistros.Count > 1) {									
									foreach (string registroSalida in listaRegistros){
										salida = registroSalida;
										if (!string.Empty.Equals(campoNumeroVentana))
											formatoEntrada.establecerValorCampo(ref salida, campoNumeroVentana, contadoresInternos[indiceSalida].ToString());
										if (!string.Empty.Equals(campoNumeroDuplicados))
											formatoEntrada.establecerValorCampo(ref salida, campoNumeroDuplicados, numeroDuplicado.ToString());
										numeroDuplicado++;
										salidas[indiceSalida].WriteLine(salida);
										contadores[indiceSalida + 1]++;
									}
									contadoresInternos[indiceSalida]++;
								}
								break;
							case "MN+"://selección del registro de las ventanas unitarias
								if (listaRegistros.Count == 1) {
									salida = listaRegistros[0];
									if (!string.Empty.Equals(campoNumeroVentana))
										formatoEntrada.establecerValorCampo(ref salida, campoNumeroVentana, contadoresInternos[indiceSalida].ToString());
									if (!string.Empty.Equals(campoNumeroDuplicados))
										formatoEntrada.establecerValorCampo(ref salida, campoNumeroDuplicados, numeroDuplicado.ToString());
									salidas[indiceSalida].WriteLine(salida);
									contadores[indiceSalida + 1]++;
									contadoresInternos[indiceSalida]++;
								}
								break;
							case "MM-"://selección de los registros de las ventanas con más registros que el número indicado en el parámetro
								try{
									// A missing or non-numeric parameter becomes 0, so MM- then
									// takes every window.
									i = int.Parse(parametrosSeleccion[indiceSalida]);
								}
								catch (Exception){
									i = 0;
								}
								if (listaRegistros.Count > i) {
									foreach (string registroSalida in listaRegistros) {
										salida = registroSalida;
										if (!string.Empty.Equals(campoNumeroVentana))
											formatoEntrada.establecerValorCampo(ref salida, campoNumeroVentana, contadoresInternos[indiceSalida].ToString());
										if (!string.Empty.Equals(campoNumeroDuplicados))
											formatoEntrada.establecerValorCampo(ref salida, campoNumeroDuplicados, numeroDuplicado.ToString());
										numeroDuplicado++;
										salidas[indiceSalida].WriteLine(salida);
										contadores[indiceSalida + 1]++;
									}
									contadoresInternos[indiceSalida]++;
								}
								break;
							case "MM+"://selección de los registros de las ventanas con menos registros que el número indicado en el parámetro
								try {
									// A missing or non-numeric parameter becomes 0, so MM+ then
									// takes no window.
									i = int.Parse(parametrosSeleccion[indiceSalida]);
								}
								catch (Exception) {
									i = 0;
								}
								if (listaRegistros.Count < i) {
									foreach (string registroSalida in listaRegistros) {
										salida = registroSalida;
										if (!string.Empty.Equals(campoNumeroVentana))
											formatoEntrada.establecerValorCampo(ref salida, campoNumeroVentana, contadoresInternos[indiceSalida].ToString());
										if (!string.Empty.Equals(campoNumeroDuplicados))
											formatoEntrada.establecerValorCampo(ref salida, campoNumeroDuplicados, numeroDuplicado.ToString());
										numeroDuplicado++;
										salidas[indiceSalida].WriteLine(salida);
										contadores[indiceSalida + 1]++;
									}
									contadoresInternos[indiceSalida]++;
								}
								break;
							case "ME-"://selección de los registros cuyo número de registros coincida con el indicado en el parámetro
								try {
									i = int.Parse(parametrosSeleccion[indiceSalida]);
								}
								catch (Exception) {
									// A missing or non-numeric parameter becomes 0, and no window
									// has 0 records.
									i = 0;
								}
								if (listaRegistros.Count == i) {
									foreach (string registroSalida in listaRegistros) {
										salida = registroSalida;
										if (!string.Empty.Equals(campoNumeroVentana))
											formatoEntrada.establecerValorCampo(ref salida, campoNumeroVentana, contadoresInternos[indiceSalida].ToString());
										if (!string.Empty.Equals(campoNumeroDuplicados))
											formatoEntrada.establecerValorCampo(ref salida, campoNumeroDuplicados, numeroDuplicado.ToString());
										numeroDuplicado++;
										salidas[indiceSalida].WriteLine(salida);
										contadores[indiceSalida + 1]++;
									}
									contadoresInternos[indiceSalida]++;
								}
								break;
							default:
								throw new Excepcion("Error, el tipo de selección indicado no se encuentra", Constantes.CodigoErrorTipoSeleccionNoValido);					
							}
							indiceSalida++;
							// This reset is what makes duplicate numbering restart for the next
							// output and the next window.
							numeroDuplicado = 0;
						}
						//preparamos el scaneo del nuevo lote
						listaRegistros.Clear();
						listaRegistros.Add(registro);

					}
					if (!terminado) {
						registro = entrada.ReadLine();
						// Counted as in BuscarDuplicados, so slot 0 equals the number of master
						// records.
						contadores[0]++;
					}
				}
				return contadores;
			}
			catch (Excepcion excepcion) {
				throw excepcion;
			}
			catch (Exception e) {
				throw new Excepcion("Error al seleccionar duplicados; " + e.Message, Constantes.CodigoErrorSeleccionarDuplicados);
			}
		}
		/// <summary>
		/// Método para comprobar si dos registros son concordantes en su clave
		/// </summary>
		/// <param name="claves">listado de campos que forman la clave</param>
		/// <param name="registroA">referencia a comparar</param>
		/// <param name="registroB">registro candidato a ser comparado</param>
		/// <param name="formato">formato de los registros</param>
		/// <returns>true/false</returns>
		private static bool RegistrosIguales(string registroA, string registroB, List<string> claves, Estructura formato) {
			bool iguales = true;
			int i = 0;
			while (i < claves.Count && iguales) {
				iguales = formato.obtenerValorCampo(registroA, claves[i]).Equals(formato.obtenerValorCampo(registroB, claves[i]));
				i++;
			}
			return iguales;
		}

		#region DuplicadosConTabla
		/// <summary>
		/// Método para la búsqueda de duplicados que emplea un fichero lineal con datos de comparación
		/// </summary>
		/// <param name="entradaMaestro">TextReader de entrada del maestro</param>
		/// <param name="entradaTabla">TextReader de entrada de la tabla</param>
		/// <param name="salida">TextWriter de salida</param>
		/// <param name="formatoMaestro">Formato del maestro</param>
		/// <param name="formatoTabla">Formato de la tabla de tiempos</param>
		/// <param name="formatoSalida">Formato de Salida</param>
		/// <param name="camposVentanaMaestro">Campos que forman la clave en la ventana del maestro</param>
		/// <param name="camposVentanaTabla">Campos que forman la clave en la ventana de la tabla</param>
		/// <param name="tiposPatrones">Key: tipo de patrón; Value: campo donde situar ese tipo de patrón</param>
		/// <param name="campoDestinoClave">campo donde situar la clave del registro comparado en las salidas, si se detecta concordancia con patrones de tipo distinto del 0</param>
		/// <param name="campoOrigenClave">campo del que obtener la clave</param>
		/// <param name="listaResultadoFuncionesPatron">resultados de comparación a emplear para cada función de comparación (si el resultado de la función cumple con el indicado en esta estructura se considera que ha habido concordancia en el registro)</param>
		/// <param name="listaMetodosComparacionFunciones">métodos que emplear al comparar los resultados de las funciones (=, &gt;, &lt;, !=)</param>
		/// <param name="listaFuncionesPatron">por cada patrón, lista con las funciones que lo forman</param>
		/// <param name="listaTipoPatron">por cada patrón, tipo de patrón asociado</param>
		/// <param name="listaPatrones">clave del patrón</param>
		/// <param name="listaParametrosComparacion">parámetros a emplear</param>
		/// <param name="listaCamposDestinoComparacion">campos destino en los que se comparará</param>
		/// <param name="listaCamposOrigenComparacion">campos origen en los que se comparará</param>
		/// <param name="listaResultadoInvertido">si el resultado de la función de comparación debe darse la vuelta (segun 100 - resultado)</param>
		/// <param name="listaRutinasComparacion">datos de la función de comparación a usar para comparar los datos de dos registros</param>
		/// <param name="listaFuncionesComparacion">listado de funciones de comparación a usar</param>
		/// <returns>listado de contadores de registros de salida</returns>
		public static List<long> BuscarDuplicadosConTabla(TextReader entradaMaestro, TextReader entradaTabla, TextWriter salida, List<string> listaFuncionesComparacion, List<string> listaRutinasComparacion,
												List<bool> listaResultadoInvertido, List<string> listaCamposOrigenComparacion, List<string> listaCamposDestinoComparacion,
												List<string> listaParametrosComparacion, List<string> listaPatrones, Dictionary<string, int> listaTipoPatron,
												Dictionary<string, List<string>> listaFuncionesPatron, Dictionary<string, Dictionary<string, string>> listaMetodosComparacionFunciones,
												Dictionary<string, Dictionary<string, int>> listaResultadoFuncionesPatron, Dictionary<int, string> tiposPatrones,
												List<string> camposVentanaMaestro, List<string> camposVentanaTabla,
												string campoOrigenClave, string campoDestinoClave,
												Estructura formatoMaestro, Estructura formatoTabla, Estructura formatoSalida) {
			try {
				List<long> contadores = new List<long>();
				contadores.Add(0);
				foreach (string patron in listaPatrones)
					contadores.Add(0);
				//comprobamos las validaciones de los parámetros de entrada
				if (!listaFuncionesComparacion.Count.Equals(listaRutinasComparacion.Count))
					throw new Excepcion("Error, el número de funciones de comparación no coindice con el número de rutinas de comparación seleccionadas", Constantes.CodigoErrorNumeroFuncionesComparacionYRutinasNoCoincidenTabla);
				if (!listaFuncionesComparacion.Count.Equals(listaResultadoInvertido.Count))
					throw new Excepcion("Error, el numero de funciones de comparacion no coincide con el numero indicaciones de resultado invertido", Constantes.CodigoErrorNumeroFuncionesComparacionYResultadoInvertidoNoCoincidenTabla);
				if (!listaFuncionesComparacion.Count.Equals(listaCamposOrigenComparacion.Count))
					throw new Excepcion("Error, el numero de funciones de comparacion no coincide con el numero de campos origen indicados", Constantes.CodigoNumeroFuncionesComparacionYCamposOrigenNoCoincidenTabla);
				if (!listaFuncionesComparacion.Count.Equals(listaCamposDestinoComparacion.Count))
					throw new Excepcion("Error, el numero de funciones de comparacion no coincide con el numero de campos destino indicados", Constantes.CodigoErrorNumeroFuncionesComparacionYCamposDestinoNoCoincidenTabla);
				if (!listaFuncionesComparacion.Count.Equals(listaParametrosComparacion.Count))
					throw new Excepcion("Error, el numero de funciones de comparacion no coincide con el numero indicaciones de parámetros indicados", Constantes.CodigoErrorNumeroFuncionesComparacionYParametrosNoCoincidenTabla);
				if (!listaPatrones.Count.Equals(listaTipoPatron.Count))
					throw new Excepcion("Error, el número de patrones de comparación no coincide con el número de tipos de patrones", Constantes.CodigoErrorNumeroPatronesYTiposNoCoincidenTabla);
				if (!listaPatrones.Count.Equals(listaFuncionesPatron.Count))
					throw new Excepcion("Error, el número de patrones de comparación no coincide con el número de listas de funciones por patrón", Constantes.CodigoErrorNumeroPatronesYFuncionesNoCoincidenTabla);
				if (!listaPatrones.Count.Equals(listaMetodosComparacionFunciones.Count))
					throw new Excepcion("Error, el número de patrones de comparación no coincide con el número de listas de métodos de comparación a usar", Constantes.CodigoErrorNumeroPatronesYMetodosNoCoincidenTabla);
				if (!listaPatrones.Count.Equals(listaResultadoFuncionesPatron.Count))
					throw new Excepcion("Error, el número de patrones de comparación no coincide con el número de listas de resultados por patrón", Constantes.CodigoErrorNumeroPatronesYResultadosNoCoincidenTabla);
				if (camposVentanaMaestro.Count == 0)
					throw new Excepcion("Error, el número de campos que forman la ventana del maestro no puede ser igual a 0", Constantes.CodigoErrorCamposVentanaNoIndicadosMaestro);
				if (camposVentanaTabla.Count == 0)
					throw new Excepcion("Error, el número de campos que forman la ventana de la tabla no puede ser igual a 0", Constantes.CodigoErrorCamposVentanaNoIndicadosTabla);
				if (tiposPatrones.Count == 0)
					throw new Excepcion("Error, el número de tipos de patrones no puede ser 0", Constantes.CodigoErrorTiposDiferentesPatronesNoIndicadosTabla);
				if (!tiposPatrones.ContainsKey(0))
					throw new Excepcion("Error, debe especificarse el tipo de patrón 0", Constantes.CodigoErrorTipoPatron0NoIndicadoTabla);

				//realizamos una primera lectura y creamos los objetos necesarios

				string registro = entradaMaestro.ReadLine();
				List<string> listaRegistros = new List<string>();
				var tablaTiempos = new Dictionary<string, List<string>>();
				List<string> listaTablaTiempos = null;
				string registroTabla = entradaTabla.ReadLine();
				List<string> listaSalida = new List<string>();
				bool terminarMaestro = false;
				bool terminarTabla = false;
				if (registro == null)
					terminarMaestro = true;
				//por cada registro del maestro (no terminado)
				while (!terminarMaestro) {
					//si se trata del primero de la lista o coinciden, se añade a la lista de registros
					if (registro != null && (listaRegistros.Count == 0 || RegistrosIguales(registro, listaRegistros[0], camposVentanaMaestro, formatoMaestro))) {
						listaRegistros.Add(registro);
						if (!registro.Length.Equals(formatoMaestro.LongitudRegistro))
							throw new Excepcion("Error, la longitud del registro de entrada del maestro y del formato no coinciden", Constantes.CodigoErrorLongitudRegistroYFormatoNoCoincidenMaestro);
					}
					//en otro caso, queda procesar los registros en comun anteriores, con la posibilidad de tener que crear la tabla de tiempos y buscarlos en la tabla de tiempos
					else {
						if (registro == null)
							terminarMaestro = true;

						// The window key is the plain concatenation of the field values. The table
						// key is built the same way from camposVentanaTabla, so both field lists
						// must give identical texts for the same window.
						string clave = string.Empty;
						foreach (string campoClave in camposVentanaMaestro) {
							clave += formatoMaestro.obtenerValorCampo(listaRegistros[0], campoClave);
						}
						//no tengo la ventana indicada en el maestro en la tabla, así que preparamos y la añadimos
						if (!tablaTiempos.ContainsKey(clave)) {
							// Once the table is exhausted nothing more is read, and only windows
							// already stored can match.
							if (!terminarTabla) {
								listaTablaTiempos = new List<string>();
								string keyTabla = string.Empty;
								if (registroTabla == null)
									terminarTabla = true;
								else {
									foreach (string campoClave in camposVentanaTabla) {
										keyTabla += formatoTabla.obtenerValorCampo(registroTabla, campoClave);
									}
								}
						
								//no cargamos la estructura de tiempos con todas las posibilidades porque el fichero maestro y la tabla de tiempos
								//están ordenados por la misma clave, informando sólamente la tabla de las posibilidades del maestro
								//como resultado la tabla de tiempos será muy pequeña comparada con la información total presente en esa tabla
								while (!terminarTabla && !tablaTiempos.ContainsKey(clave)) {
									// The record that closes a table window is kept in
									// registroTabla and starts the next window on the following
									// pass.
									if (registroTabla != null && (listaTablaTiempos.Count == 0 || RegistrosIguales(registroTabla, listaTablaTiempos[0], camposVentanaTabla, formatoTabla))) {
										listaTablaTiempos.Add(registroTabla);
										if (!registroTabla.Length.Equals(formatoTabla.LongitudRegistro))
											throw new Excepcion("Error, la longitud del registro de entrada de la tabla y del formato no coinciden", Constantes.CodigoErrorLongitudRegistroYFormatoNoCoincidenTabla);
										registroTabla = entradaTabla.ReadLine();
									}
									//en otro caso, queda procesar los registros en comun anteriores
									else {
										if (registroTabla == null)
											terminarTabla = true;
										//generamos la clave para el registro obtenido
										keyTabla = string.Empty;
										foreach (string campoClave in camposVentanaTabla) {
											keyTabla += formatoTabla.obtenerValorCampo(listaTablaTiempos[0], campoClave);
										}
										//se añade la ventana a la tabla de ventanas
										try {
											// A key seen twice in the table means it was not
											// sorted by the window fields, and aborts with 24016.
											tablaTiempos.Add(keyTabla, listaTablaTiempos);
										}
										catch (Exception) {
											throw new Excepcion("Error al incluir una ventana de la tabla en el listado de ventanas", Constantes.CodigoErrorIncluirVentanaListadoTabla);
										}

										//preparamos la lista para la siguiente ventana de la tabla
										listaTablaTiempos = new List<string>();
									}
								}
							}
						}

						//si la tabla contiene la clave de la ventana del maestro tomamos sus registros; si no, ninguno
						listaTablaTiempos = tablaTiempos.ContainsKey(clave) ? tablaTiempos[clave] : new List<string>();

						//para todos los registros que esten en la lista, comparar el listado de registros del maestro
						//(esta ventana del maestro), con la lista de registros de la tabla
						for (int indiceReferencia = 0; indiceReferencia < listaRegistros.Count; indiceReferencia++) {
							int indicePatron = 0;
							int indiceLista = 0;
							bool coincide = false;
							while (indicePatron < listaPatrones.Count && !coincide) {
								indiceLista = 0;
								while (indiceLista < listaTablaTiempos.Count && !coincide) {									
									//comprobar si corresponden los registros de la lista con los referenciados
									coincide = RegistrosCoinciden(listaFuncionesPatron[listaPatrones[indicePatron]], listaMetodosComparacionFunciones[listaPatrones[indicePatron]], listaResultadoFuncionesPatron[listaPatrones[indicePatron]],
															listaFuncionesComparacion, listaRutinasComparacion, listaResultadoInvertido, listaCamposOrigenComparacion, listaCamposDestinoComparacion, listaParametrosComparacion,
															listaRegistros[indiceReferencia], listaTablaTiempos[indiceLista], formatoMaestro, formatoTabla);
									if (!coincide)
										indiceLista++;
								}
								if (!coincide)
									indicePatron++;
							}

							//Nuevo registro de salida
							string registroSalida = formatoSalida.nuevoRegistro(listaRegistros[indiceReferencia], formatoMaestro);
							//si ya existia algun lote con coincidencia
							if (coincide && listaTipoPatron[listaPatrones[indicePatron]] != 0) {
								//campo de patrón
								formatoSalida.establecerValorCampo(ref registroSalida, tiposPatrones[listaTipoPatron[listaPatrones[indicePatron]]], listaPatrones[indicePatron]);
								//campo de clave
								formatoSalida.establecerValorCampo(ref registroSalida, campoDestinoClave, formatoTabla.obtenerValorCampo(listaTablaTiempos[indiceLista], campoOrigenClave));
								//incrementamos los contadores
								contadores[indicePatron + 1]++;
							}
							//añadimos el registro a la lista de salidas
							listaSalida.Add(registroSalida);
						}
						//escribimos los registros procesados en el TextWriter de salida
						foreach (string salida2 in listaSalida)
							salida.WriteLine(salida2);
						//preparamos el scaneo del nuevo lote
						listaRegistros.Clear();
						listaRegistros.Add(registro);
						listaSalida.Clear();
					}
					if (!terminarMaestro) {
						registro = entradaMaestro.ReadLine();
						// Counted as in BuscarDuplicados, so slot 0 equals the number of master
						// records.
						contadores[0]++;
					}
				}
				//devolvemos los contadores
				return contadores;
			}
			catch (Excepcion excepcion) {
				throw excepcion;
			}
			catch (Exception e) {
				throw new Excepcion("Error al buscar los duplicados usando una tabla de datos; " + e.Message, Constantes.CodigoErrorBuscarDuplicadosTabla);
			}
		}

		#endregion

		#region Estandarizacion
		//Estandarización


		//primero_nv, primero, ultimo_nv, ultimo, posicion, largo, corto, mas, menos, menor, mayor, menor_nc, mayor_nc
		public static string[] funcionesEstandarizacion = { "primero_nv", "primero", "ultimo_nv", "ultimo", "posicion", "largo", "corto", "mas", "menos", "menor", "mayor", "menor_nc", "mayor_nc" };
		

		/// <summary>
		/// Estandarización de duplicados
		/// </summary>
		/// <param name="entrada">Entrada con los datos a estandarizar</param>
		/// <param name="salida">Salida con los datos estandarizados</param>
		/// <param name="claves">campos que forman la clave en el registro</param>
		/// <param name="funcionesSeleccion">función a usar para seleccionar el registro donante </param>
		/// <param name="parametros">parámetros a usar en las funciones que lo soliciten</param>
		/// <param name="camposAplicarFunciones">campos a los que aplicar la función empleada</param>
		/// <param name="camposFuenteEstandarizacion">campos que usaremos como donantes</param>
		/// <param name="camposEstandarizar">campos que estandarizaremos con los campos anteriores</param>
		/// <param name="formatoEntrada">Formato de entrada</param>
		/// <param name="formatoSalida">Formato de salida</param>
		/// <returns>número de registros de salida</returns>
		public static long EstandarizarDuplicados(TextReader entrada, TextWriter salida, List<string> claves, List<string> funcionesSeleccion,
			List<string> parametros, List<string> camposAplicarFunciones, List<List<string>> camposFuenteEstandarizacion, List<List<string>> camposEstandarizar,
			Estructura formatoEntrada, Estructura formatoSalida) {
			try {
				long numeroRegistrosLeidos = 0;
				// Each function position pairs with the same position in the other lists.
				if (!funcionesSeleccion.Count.Equals(camposAplicarFunciones.Count))
					throw new Excepcion("Error, el numero de funciones no coincide con el numero de campos al que aplicar dichas funciones", Constantes.CodigoErrorNumeroFuncionesYCamposAnalizarNoCoinciden);
				if (!funcionesSeleccion.Count.Equals(camposEstandarizar.Count))
					throw new Excepcion("Error, el numero de funciones no coincide con el numero de grupos de campos que estandarizar", Constantes.CodigoErrorNumeroFuncionesYGruposCamposEstandarizarNoCoinciden);
				if (!funcionesSeleccion.Count.Equals(camposFuenteEstandarizacion.Count))
					throw new Excepcion("Error, el numero de funciones no coincide con el numero de grupos de campos que usar para estandarizar", Constantes.CodigoErrorNumeroFuncionesYGruposCamposFuenteEstandarizacionNoCoinciden);
				if (!funcionesSeleccion.Count.Equals(parametros.Count))
					throw new Excepcion("Error, el numero de funciones no coincide con el numero de parametros necesarios", Constantes.CodigoErrorNumeroFuncionesYGruposParametrosNoCoinciden);

				string registro = entrada.ReadLine();
				List<string> listaRegistros = new List<string>();
				bool terminado = false;
				if (registro == null)
					terminado = true;
				while (!terminado) {
					//si se trata del primero de la lista o coinciden, se añade a la lista de registros
					if (registro != null && (listaRegistros.Count == 0 || RegistrosIguales(registro, listaRegistros[0], claves, formatoEntrada))) {
						listaRegistros.Add(registro);
						if (!registro.Length.Equals(formatoEntrada.LongitudRegistro))
							throw new Excepcion("Error, la longitud del registro de entrada y del formato no coinciden", Constantes.CodigoErrorLongitudRegistroYFormatoNoCoincidenEstandarizarDuplicados);
					}
					//en otro caso, queda procesar los registros en comun anteriores
					else {
						if (registro == null)
							terminado = true;
						int indicePosicion = 0;
						// Functions run in list order, and each receives the group already
						// rewritten by the previous one. Those rewritten records are read with
						// formatoEntrada, so the two formats must place the shared fields alike.
						foreach (string funcion in funcionesSeleccion) {
							// The per-function field lists are checked only when a group is
							// processed, so a mismatch surfaces at the first group rather than
							// before reading.
							if (!camposEstandarizar[indicePosicion].Count.Equals(camposFuenteEstandarizacion[indicePosicion].Count))
								throw new Excepcion("Error, el numero de campos a estandarizar no coincide con el numero de campos fuentes para estandarizar", Constantes.CodigoErrorNumeroCamposDestinoYFuentesEstandarizarNoCoinciden);
							listaRegistros = aplicarFuncion(listaRegistros, funcion, parametros[indicePosicion], camposAplicarFunciones[indicePosicion], camposFuenteEstandarizacion[indicePosicion], camposEstandarizar[indicePosicion], formatoEntrada, formatoSalida);
							indicePosicion++;
						}
						//salida de los registros tratados
						foreach (string item in listaRegistros)
							salida.WriteLine(item);
						//preparamos el scaneo del nuevo lote
						listaRegistros.Clear();
						listaRegistros.Add(registro);
					}
					if (!terminado) {
						registro = entrada.ReadLine();
						numeroRegistrosLeidos++;
					}
				}
				// Counted like the other methods: the first read is excluded and the final null
				// read included, giving the number of records.
				return numeroRegistrosLeidos;
			}
			catch (Excepcion excepcion) {
				throw excepcion;
			}
			catch (Exception e) {
				throw new Excepcion("Error al estandarizar duplicados; " + e.Message, Constantes.CodigoErrorEstandarizarDuplicados);
			}
		}

		/// <summary>
		/// Función de ejecución de las funciones de estandarización
		/// </summary>
		/// <param name="grupoDuplicados">listado de registros con duplicados</param>
		/// <param name="funcion">función de selección a aplicar</param>
		/// <param name="parametro">parámetro a emplear cuando sea necesario</param>
		/// <param name="campoAplicarFunciones">campo donde encontrar valor de selección a ejecutar</param>
		/// <param name="camposFuenteEstandarizacion">campos que actuarán como fuente de estandarización</param>
		/// <param name="camposEstandarizar">campos que estandarizaremos con la función</param>
		/// <param name="formatoEntrada">formato de la entrada</param>
		/// <param name="formatoSalida">formato de la salida</param>
		/// <returns>listado actualizado de registros duplicados</returns>
		private static List<string> aplicarFuncion(List<string> grupoDuplicados, string funcion, string parametro, string campoAplicarFunciones,
			List<string> camposFuenteEstandarizacion, List<string> camposEstandarizar,
			Estructura formatoEntrada, Estructura formatoSalida) {
			string registroEstandarizado = string.Empty;
			int i = 0;
			int j = 0;
			double mayor = 0;
			double menor = 0;
			bool seleccionado = false;
			switch (funcion) {
			case "primero_nv":
				//obviar los registros que no contengan valor y seleccionar el primero
				//en caso de no tener ninguno de ellos valor seleccionar el primero
				i = 0;
				j = 0;
				seleccionado = false;
				// The first record with a non-empty value wins. If all are empty, i stays 0 and
				// the first record is used.
				while (j < grupoDuplicados.Count && !seleccionado) {
					seleccionado = !string.Empty.Equals(formatoEntrada.obtenerValorCampo(grupoDuplicados[j], campoAplicarFunciones).TrimEnd());
					if (!seleccionado)
						j++;
					else
						i = j;
				}
				// The whole chosen record acts as donor for every field pair below, not only for
				// the selection field.
				registroEstandarizado = grupoDuplicados[i];
				break;
			case "primero":
				registroEstandarizado = grupoDuplicados[0];
				break;
			case "ultimo_nv":
				//obviar los registros que no contengan valor y seleccionar el último
				//en caso de no tener ninguno de ellos valor seleccionar el último
				i = grupoDuplicados.Count - 1;
				j = grupoDuplicados.Count - 1;
				seleccionado = false;
				while (((grupoDuplicados.Count - j) <= grupoDuplicados.Count) && !seleccionado) {
					seleccionado = !string.Empty.Equals(formatoEntrada.obtenerValorCampo(grupoDuplicados[j], campoAplicarFunciones).TrimEnd());
					if (!seleccionado)
						j--;
					else
						i = j;
				}
				registroEstandarizado = grupoDuplicados[i];
				break;
			case "ultimo":
				registroEstandarizado = grupoDuplicados[grupoDuplicados.Count - 1];
				break;
			// Positions are zero based and out-of-range values are clamped, so 5 in a group of 3
			// selects position 2 and -1 selects 0.
			case "posicion":
				i = 0;
				try {
					i = int.Parse(parametro);
				}
				catch (Exception) {
					throw new Excepcion("Error de conversion al obtener la posicion del registro a seleccionar", Constantes.CodigoErrorConversionPosicionRegistroSeleccionar);
				}
				if (i < 0)
					i = 0;
				if (i >= grupoDuplicados.Count)
					i = grupoDuplicados.Count - 1;
				registroEstandarizado = grupoDuplicados[i];
				break;
			case "largo":
				i = 0;
				j = 0;
				int longitudLarga = 0;
				for (j = 0; j < grupoDuplicados.Count; j++) {
					// The strict comparison keeps the first of equally long values. If every value
					// is blank after trimming, the first record is used.
					if (longitudLarga < (formatoEntrada.obtenerValorCampo(grupoDuplicados[j], campoAplicarFunciones).TrimEnd().Length)) {
						longitudLarga = (formatoEntrada.obtenerValorCampo(grupoDuplicados[j], campoAplicarFunciones).TrimEnd().Length);
						i = j;
					}
				}
				registroEstandarizado = grupoDuplicados[i];
				break;
			case "corto":
				i = 0;
				j = 0;
				int longitudCorta = int.MaxValue;
				for (j = 0; j < grupoDuplicados.Count; j++) {
					// The strict comparison keeps the first of equally short values.
					if (longitudCorta > (formatoEntrada.obtenerValorCampo(grupoDuplicados[j], campoAplicarFunciones).TrimEnd().Length)) {
						longitudCorta = (formatoEntrada.obtenerValorCampo(grupoDuplicados[j], campoAplicarFunciones).TrimEnd().Length);
						i = j;
					}
				}
				registroEstandarizado = grupoDuplicados[i];
				break;
			case "mas":
				List<int> posicion = new List<int>();
				List<string> listaValores = new List<string>();
				List<int> listaValoresRepetidos = new List<int>();
				i = 0;
				// posicion holds the index of the first record showing each distinct value, and
				// listaValoresRepetidos holds how often that value occurs.
				foreach (string registro in grupoDuplicados) {
					if (listaValores.Contains(formatoEntrada.obtenerValorCampo(registro, campoAplicarFunciones))) {
						listaValoresRepetidos[listaValores.IndexOf(formatoEntrada.obtenerValorCampo(registro, campoAplicarFunciones))]++;
					}
					else {
						listaValores.Add(formatoEntrada.obtenerValorCampo(registro, campoAplicarFunciones));
						posicion.Add(i);
						listaValoresRepetidos.Add(1);
					}
					i++;
				}
				//obtenemos la posición del máximo de las repeticiones
				j = 0;
				foreach (int seleccion in listaValoresRepetidos) {
					if (j < seleccion)
						j = seleccion;
				}
				// On a tie in frequency, IndexOf picks the value seen first. With values A, B, B,
				// A the choice is A and the donor is record 0.
				registroEstandarizado = grupoDuplicados[posicion[listaValoresRepetidos.IndexOf(j)]];
				break;
			case "menos":
				List<int> posicion2 = new List<int>();
				List<string> listaValores2 = new List<string>();
				List<int> listaValoresRepetidos2 = new List<int>();
				i = 0;
				foreach (string registro in grupoDuplicados) {
					if (listaValores2.Contains(formatoEntrada.obtenerValorCampo(registro, campoAplicarFunciones))) {
						listaValoresRepetidos2[listaValores2.IndexOf(formatoEntrada.obtenerValorCampo(registro, campoAplicarFunciones))]++;
					}
					else {
						listaValores2.Add(formatoEntrada.obtenerValorCampo(registro, campoAplicarFunciones));
						posicion2.Add(i);
						listaValoresRepetidos2.Add(1);
					}
					i++;
				}
				//obtenemos la posición del mínimo de las repeticiones
				j = listaValoresRepetidos2[0];
				foreach (int seleccion in listaValoresRepetidos2)
				{
					if (j > seleccion)
						j = seleccion;
				}
				registroEstandarizado = grupoDuplicados[posicion2[listaValoresRepetidos2.IndexOf(j)]];
				break;
			case "menor":
				i = 0;
				mayor = double.MaxValue;
				j = 0;
				foreach (string registro in grupoDuplicados) {
					//calcular el valor númerico del dato para comparar
					double valor = double.MaxValue;
					try {
						valor = double.Parse(formatoEntrada.obtenerValorCampo(registro, campoAplicarFunciones));
					}
					catch (Exception) {
						valor = double.MaxValue;
					}
					//si es menor que el menor encontrado, seleccionamos el registro
					if (mayor > valor) {
						mayor = valor;
						i = j;
					}
					j++;
				}
				registroEstandarizado = grupoDuplicados[i];
				break;
			case "mayor":
				i = 0;
				menor = double.MinValue;
				j = 0;
				foreach (string registro in grupoDuplicados) {
					//calcular el valor númerico del dato para comparar
					double valor = double.MaxValue;
					try {
						valor = double.Parse(formatoEntrada.obtenerValorCampo(registro, campoAplicarFunciones));
					}
					catch (Exception) {
						// Unparsable values count as the smallest number, so they are chosen only
						// when nothing parses, and then the first record is used.
						valor = double.MinValue;
					}
					//si es mayor que el mayor encontrado, seleccionamos el registro
					if (menor < valor) {
						menor = valor;
						i = j;
					}
					j++;
				}
				registroEstandarizado = grupoDuplicados[i];
				break;
			case "menor_nc":
				i = 0;
				mayor = double.MaxValue;
				j = 0;
				foreach (string registro in grupoDuplicados) {
					//calcular el valor númerico del dato para comparar
					double valor = double.MaxValue;
					try {
						valor = double.Parse(formatoEntrada.obtenerValorCampo(registro, campoAplicarFunciones));
					}
					catch (Exception) {
						valor = double.MaxValue;
					}
					//si es menor que el menor encontrado y distinto de cero, seleccionamos el registro
					if (mayor > valor && valor != 0) {
						mayor = valor;
						i = j;
					}
					j++;
				}
				registroEstandarizado = grupoDuplicados[i];
				break;
			case "mayor_nc":
				i = 0;
				menor = double.MinValue;
				j = 0;
				foreach (string registro in grupoDuplicados) {
					//calcular el valor númerico del dato para comparar
					double valor = double.MaxValue;
					try {
						valor = double.Parse(formatoEntrada.obtenerValorCampo(registro, campoAplicarFunciones));
					}
					catch (Exception) {
						valor = double.MinValue;
					}
					//si es mayor que el mayor encontrado y distinto de cero, seleccionamos el registro
					if (menor < valor && valor != 0) {
						menor = valor;
						i = j;
					}
					j++;
				}
				registroEstandarizado = grupoDuplicados[i];
				break;
			default:
				throw new Excepcion("Error, la función de selección indicada no se encuentra", Constantes.CodigoErrorFuncionSeleccionNoValida);
			}

			//Estandardizar todos los registros del grupo de duplicados con los datos del registro estandarizado
			for (int contador = 0; contador < grupoDuplicados.Count; contador++) {
				int posicion = 0;
				string salida = formatoSalida.nuevoRegistro(grupoDuplicados[contador], formatoEntrada);
				foreach (string campoFuente in camposFuenteEstandarizacion) {
					formatoSalida.establecerValorCampo(ref salida, camposEstandarizar[posicion], formatoEntrada.obtenerValorCampo(registroEstandarizado, campoFuente));
					posicion++;
				}
				// The group list is overwritten in place and returned, so the caller's list now
				// holds output-format records.
				grupoDuplicados[contador] = salida;
			}

			return grupoDuplicados;
		}
		#endregion
	}
}
