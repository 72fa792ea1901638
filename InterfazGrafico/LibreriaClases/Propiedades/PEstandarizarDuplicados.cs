/*
 * Holds the settings of the duplicate-standardisation step in the base class's named property
 * store and moves them to and from an XML parameter file under the EstandarizarDuplicados root.
 * Besides the input, output and structure strings, it keeps key fields and five lists aligned by
 * index: function name, parameters, function field, and for each function a list of source fields
 * with a matching list of destination fields. leer builds these lists entry by entry, adding to
 * all five together. escribir walks them by the same index, so any change must keep their lengths
 * equal.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using InterfazGrafico.LibreriaClases.Clases;

namespace InterfazGrafico.LibreriaClases.Propiedades {
	public class PEstandarizarDuplicados : Propiedades {
		#region get/set
        public string Entrada {
			get {
				return getPropiedadString("Entrada");
			} set {
				setOrAddPropiedad("Entrada", value);
			}
		}

		public string Salida {
			get {
				return getPropiedadString("Salida");
			} set {
				setOrAddPropiedad("Salida", value);
			}
		}

		public string EstructuraEntrada {
			get {
				return getPropiedadString("EstructuraEntrada");
			} set {
				setOrAddPropiedad("EstructuraEntrada", value);
			}
		}

		public string EstructuraSalida {
			get {
				return getPropiedadString("EstructuraSalida");
			} set {
				setOrAddPropiedad("EstructuraSalida", value);
			}
		}

		public List<string> ListaCamposClave {
			get {
				return getPropiedadListaString("CamposClave");
			} set {
				setOrAddPropiedad("CamposClave", value);
			}
		}

		public List<string> ListaFuncionesEstandarizacion {
			get {
				return getPropiedadListaString("FuncionesEstandarizacion");
			} set {
				setOrAddPropiedad("FuncionesEstandarizacion", value);
			}
		}

		public List<string> ListaParametrosEstandarizacion {
			get {
				return getPropiedadListaString("ParametrosFuncionesEstandarizacion");
			} set {
				setOrAddPropiedad("ParametrosFuncionesEstandarizacion", value);
			}
		}
		
		public List<string> ListaCamposFuncionesEstandarizacion {
			get {
				return getPropiedadListaString("CamposProcesarFuncionesEstandarizacion");
			} set {
				setOrAddPropiedad("CamposProcesarFuncionesEstandarizacion", value);
			}
		}

		/// <summary>
		/// The outer list has one entry per function. The inner list at the same index pairs
		/// position by position with ListaCamposDestinoEstandarizacion.
		/// </summary>
		public List<List<string>> ListaCamposOrigenEstandarizacion {
			get {
				return getPropiedadListaListaString("CamposOrigenEstandarizacion");
			} set {
				setOrAddPropiedad("CamposOrigenEstandarizacion", value);
			}
		}

		public List<List<string>> ListaCamposDestinoEstandarizacion {
			get {
				return getPropiedadListaListaString("CamposDestinoEstandarizacion");
			} set {
				setOrAddPropiedad("CamposDestinoEstandarizacion", value);
			}
		}
		#endregion

		public PEstandarizarDuplicados() : base() { }

		/// <summary>
		/// Calls the base reader, then reopens the file as an XmlDocument and reads each setting in
		/// its own handler, so a missing node leaves an empty value. Errors outside those handlers
		/// become an ApplicationException wrapping the cause.
		/// </summary>
		public override void leer(string fichero) {
			try	{
				base.leer(fichero);
				XmlDocument doc = LeerXml.AbrirFicheroParametros(fichero);

				try	{
					Entrada = LeerXml.ObtenerValorCampo(doc, "/EstandarizarDuplicados/entrada");
				} catch (Exception) {
					Entrada = string.Empty;
				}

				try {
					Salida = LeerXml.ObtenerValorCampo(doc, "/EstandarizarDuplicados/salida");
				} catch (Exception) {
					Salida = string.Empty;
				}

				try {
					EstructuraEntrada = LeerXml.ObtenerValorCampo(doc, "/EstandarizarDuplicados/estructura_entrada");
				} catch (Exception) {
					EstructuraEntrada = string.Empty;
				}

				try {
					EstructuraSalida = LeerXml.ObtenerValorCampo(doc, "/EstandarizarDuplicados/estructura_salida");
				} catch (Exception) {
					EstructuraSalida = string.Empty;
				}

				int numeroNodos;
				int cnt;
				string valor;

				// Campos Clave
				try	{
					// Key fields that fail to read or are empty are dropped, so the list holds
					// only non-empty names. Any other failure resets the list to a new empty one.
					numeroNodos = LeerXml.ObtenerNumeroNodosCampo(doc, "/EstandarizarDuplicados/configuracion/claves");
					for (cnt = 0; cnt < numeroNodos; cnt++) {
						valor = string.Empty;
						try	{
							valor = LeerXml.ObtenerValorCampo(doc, "/EstandarizarDuplicados/configuracion/claves", cnt);
						} catch (Exception) {
							continue;
						}
						if (!string.Empty.Equals(valor)) {
							ListaCamposClave.Add(valor);
						}
					}
				} catch (Exception) {
					ListaCamposClave = new List<string>();
				}

				// Funciones Estandarización
				try {
					numeroNodos = LeerXml.ObtenerNumeroNodosCampo(doc, "/EstandarizarDuplicados/configuracion/funciones");
					for (int cnt3 = 0; cnt3 < numeroNodos; cnt3++) {
						valor = string.Empty;
						try	{
							valor = LeerXml.ObtenerValorCampo(doc, "/EstandarizarDuplicados/configuracion/funciones", cnt3, "./funcion");
						} catch (Exception) {
							valor = string.Empty;
						}
						
						// A function is kept only when its name is non-empty and appears in the
						// list of a new CListasFunciones instance. Otherwise nothing is added to
						// any of the five lists, so a rejected node leaves no gap in the index
						// alignment.
						if (!(string.Empty.Equals(valor)) && new InterfazGrafico.LibreriaConstantes.Elementos.CListasFunciones().ListaFuncionesEstandarizacion.Contains(valor)) {
							ListaFuncionesEstandarizacion.Add(valor);

							// Parámetros
							string tmp = string.Empty;
							try	{
								tmp = LeerXml.ObtenerValorCampo(doc, "/EstandarizarDuplicados/configuracion/funciones", cnt3, "./parametros");
							} catch (Exception) {
								tmp = string.Empty;
							}
							// Added even when empty, so this list and
							// ListaCamposFuncionesEstandarizacion grow in step with
							// ListaFuncionesEstandarizacion.
							ListaParametrosEstandarizacion.Add(tmp);

							// Campo Función
							string campoFuncion = string.Empty;
							try {
								campoFuncion = LeerXml.ObtenerValorCampo(doc, "/EstandarizarDuplicados/configuracion/funciones", cnt3, "./campo_funcion");
							} catch (Exception) {
								campoFuncion = string.Empty;
							}
							ListaCamposFuncionesEstandarizacion.Add(campoFuncion);
							
							// Campos para estandarizar
							List<string> lcampo_origen = new List<string>();
							List<string> lcampo_destino = new List<string>();
							try {
								int numeroNodos2 = LeerXml.ObtenerNumeroNodosCampo(doc, "/EstandarizarDuplicados/configuracion/funciones", cnt3, "./campos_estandarizar");
								// Reads each campos_estandarizar entry of this function by a
								// second index. It reuses cnt because the key-field loop has
								// finished.
								for (cnt = 0; cnt < numeroNodos2; cnt++) {
									string campoOrigen = string.Empty;
									try	{
										campoOrigen = LeerXml.ObtenerValorCampo(doc, "/EstandarizarDuplicados/configuracion/funciones", cnt3, "./campos_estandarizar", cnt, "./campo_origen");
									} catch (Exception) {
										campoOrigen = string.Empty;
									}

									string campoDestino = string.Empty;
									try	{
										campoDestino = LeerXml.ObtenerValorCampo(doc, "/EstandarizarDuplicados/configuracion/funciones", cnt3, "./campos_estandarizar", cnt, "./campo_destino");
									} catch (Exception) {
										campoDestino = string.Empty;
									}

									// A pair is dropped only when both sides are empty. Origin A
									// with an empty destination is kept as (A, ""), so the two
									// inner lists always get the same number of entries.
									if (!(string.Empty.Equals(campoOrigen) && string.Empty.Equals(campoDestino))) {
										lcampo_origen.Add(campoOrigen);
										lcampo_destino.Add(campoDestino);
									}
								}
							} catch (Exception) {
								// If counting or reading the pairs throws, the function still gets
								// two empty inner lists, which keeps the outer lists aligned with
								// the function names.
								lcampo_origen = new List<string>();
								lcampo_destino = new List<string>();
							}
							ListaCamposOrigenEstandarizacion.Add(lcampo_origen);
							ListaCamposDestinoEstandarizacion.Add(lcampo_destino);
						}
					}
				} catch (Exception) {
					// All five lists are reset together, so a failure part way through leaves them
					// all empty and equal in length.
					ListaFuncionesEstandarizacion = new List<string>();
					ListaParametrosEstandarizacion = new List<string>();
					ListaCamposFuncionesEstandarizacion = new List<string>();
					ListaCamposOrigenEstandarizacion = new List<List<string>>();
					ListaCamposDestinoEstandarizacion = new List<List<string>>();
				}
			} catch (Exception e) {
				throw new ApplicationException("Error al leer del fichero de configuración.", e);
			}
		}

		/// <summary>
		/// Runs the base writer, then writes the EstandarizarDuplicados tree with the element names
		/// leer expects and flushes before closing. Any exception is rethrown as
		/// ApplicationException, including an index past the end of a parallel list that is shorter
		/// than ListaFuncionesEstandarizacion.
		/// </summary>
		public override void escribir(string fichero) {
			try	{
				base.escribir(fichero);
				XmlWriter doc = EscribirXml.AbrirFicheroParametros(fichero);

				EscribirXml.InicioElemento(doc, "EstandarizarDuplicados");
				EscribirXml.EscribeNodo(doc, "entrada", Entrada);
				EscribirXml.EscribeNodo(doc, "salida", Salida);
				EscribirXml.EscribeNodo(doc, "estructura_entrada", EstructuraEntrada);
				EscribirXml.EscribeNodo(doc, "estructura_salida", EstructuraSalida);

				EscribirXml.InicioElemento(doc, "configuracion");
				EscribirXml.InicioElemento(doc, "claves");
				foreach (string campo in ListaCamposClave) {
					EscribirXml.EscribeNodo(doc, "clave", campo);
				}
				EscribirXml.FinElemento(doc);

				EscribirXml.InicioElemento(doc, "funciones");
				for (int cnt = 0; cnt < ListaFuncionesEstandarizacion.Count; cnt++) {
					// A grid row without a function keeps its place in the lists but is not written.
					if (string.Empty.Equals(ListaFuncionesEstandarizacion[cnt])) continue;
					EscribirXml.InicioElemento(doc, "funcion");
					EscribirXml.EscribeNodo(doc, "funcion", ListaFuncionesEstandarizacion[cnt]);
					EscribirXml.EscribeNodo(doc, "parametros", ListaParametrosEstandarizacion[cnt]);
					EscribirXml.EscribeNodo(doc, "campo_funcion", ListaCamposFuncionesEstandarizacion[cnt]);
					EscribirXml.InicioElemento(doc, "campos_estandarizar");
					// The inner loop is bounded by the source list, so the destination list at the
					// same index must have at least as many entries. Each pair is written as a
					// campos element.
					for (int cnt2 = 0; cnt2 < ListaCamposOrigenEstandarizacion[cnt].Count; cnt2++) {
						EscribirXml.InicioElemento(doc, "campos");
						EscribirXml.EscribeNodo(doc, "campo_origen", ListaCamposOrigenEstandarizacion[cnt][cnt2]);
						EscribirXml.EscribeNodo(doc, "campo_destino", ListaCamposDestinoEstandarizacion[cnt][cnt2]);
						EscribirXml.FinElemento(doc);
					}
					// Closes campos_estandarizar and then this funcion element.
					EscribirXml.FinElemento(doc);
					EscribirXml.FinElemento(doc);
				}
				EscribirXml.FinElemento(doc);

				// Closes configuracion and then the EstandarizarDuplicados root.
				EscribirXml.FinElemento(doc);
				EscribirXml.FinElemento(doc);

				EscribirXml.Flush(doc);
				EscribirXml.Close(doc);
			} catch (Exception e) {
				throw new ApplicationException("Error al escribir en el fichero de configuración.", e);
			}
		}
	}
}
