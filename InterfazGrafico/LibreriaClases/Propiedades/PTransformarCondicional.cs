/*
 * Loads and saves a conditional transformation made of four scalar settings (input, output, input
 * structure, output structure) and a set of conditions held in eleven parallel lists. The
 * condition at index i has a function name, a field, a parameter list, and a true branch and a
 * false branch, each with a function, source field, destination field and parameter list. leer
 * calls the base reader, reads the scalars, then appends one entry to every list for each
 * condition with a non-empty function. escribir calls the base writer and writes the same
 * structure back, walking ListaCondiciones and reading the other lists at the same index.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using InterfazGrafico.LibreriaClases.Clases;
namespace InterfazGrafico.LibreriaClases.Propiedades
{
	public class PTransformarCondicional : Propiedades
	{
		public string Entrada
		{
			get { return getPropiedadString("Entrada"); }
			set { setOrAddPropiedad("Entrada", value); }
		}
		public string Salida
		{
			get { return getPropiedadString("Salida"); }
			set { setOrAddPropiedad("Salida", value); }
		}
		public string EstructuraEntrada
		{
			get { return getPropiedadString("EstructuraEntrada"); }
			set { setOrAddPropiedad("EstructuraEntrada", value); }
		}
		public string EstructuraSalida {
			get { return getPropiedadString("EstructuraSalida"); }
			set { setOrAddPropiedad("EstructuraSalida", value); }
		}
		public List<string> ListaCondiciones {
			get { return getPropiedadListaString("Condiciones"); }
			set { setOrAddPropiedad("Condiciones", value); }
		}
		public List<string> ListaCamposCondiciones {
			get { return getPropiedadListaString("CamposCondiciones"); }
			set { setOrAddPropiedad("CamposCondiciones", value); }
		}
		/// <summary>
		/// Holds one inner list per condition. When leer fills it, each entry is a list, possibly
		/// empty, and never null.
		/// </summary>
		public List<List<string>> ListaParametrosCondiciones {
			get { return getPropiedadListaListaString("ParametrosCondiciones"); }
			set { setOrAddPropiedad("ParametrosCondiciones", value); }
		}
		
		public List<string> ListaFuncionesVerdadero {
			get { return getPropiedadListaString("FuncionesVerdadero"); }
			set { setOrAddPropiedad("FuncionesVerdadero", value); }
		}
		public List<string> ListaCamposOrigenVerdadero {
			get { return getPropiedadListaString("CamposOrigenVerdadero"); }
			set { setOrAddPropiedad("CamposOrigenVerdadero", value); }
		}
		public List<string> ListaCamposDestinoVerdadero {
			get { return getPropiedadListaString("CamposDestinoVerdadero"); }
			set { setOrAddPropiedad("CamposDestinoVerdadero", value); }
		}
		/// <summary>
		/// Unlike the condition parameters, an entry here is null when the condition has no
		/// true-branch function. ListaParametrosFalso follows the same rule.
		/// </summary>
		public List<List<string>> ListaParametrosVerdadero {
			get { return getPropiedadListaListaString("ParametrosVerdadero"); }
			set { setOrAddPropiedad("ParametrosVerdadero", value); }
		}
		
		public List<string> ListaFuncionesFalso {
			get { return getPropiedadListaString("FuncionesFalso"); }
			set { setOrAddPropiedad("FuncionesFalso", value); }
		}
		public List<string> ListaCamposOrigenFalso {
			get { return getPropiedadListaString("CamposOrigenFalso"); }
			set { setOrAddPropiedad("CamposOrigenFalso", value); }
		}
		public List<string> ListaCamposDestinoFalso {
			get { return getPropiedadListaString("CamposDestinoFalso"); }
			set { setOrAddPropiedad("CamposDestinoFalso", value); }
		}
		public List<List<string>> ListaParametrosFalso {
			get { return getPropiedadListaListaString("ParametrosFalso"); }
			set { setOrAddPropiedad("ParametrosFalso", value); }
		}
		public PTransformarCondicional ()
		{
		}

		/// <summary>
		/// Unlike escribir, this method has no outer handler, so an exception from the base reader
		/// or from opening the file reaches the caller unwrapped. Each scalar falls back to an
		/// empty string on its own when its node cannot be read. The condition lists are appended
		/// to without being cleared first.
		/// </summary>
		public override void leer (string fichero)
		{
			base.leer (fichero);
			XmlDocument documento = LeerXml.AbrirFicheroParametros(fichero);
			try {
				this.Entrada = LeerXml.ObtenerValorCampo(documento, "/TransformarCondicional/entrada");
			} catch (Exception) {
				this.Entrada = string.Empty;
			}
			try {
				this.Salida = LeerXml.ObtenerValorCampo(documento, "/TransformarCondicional/salida");
			} catch (Exception) {
				this.Salida = string.Empty;
			}
			try {
				this.EstructuraEntrada = LeerXml.ObtenerValorCampo(documento, "/TransformarCondicional/estructura_entrada");
			} catch (Exception) {
				this.EstructuraEntrada = string.Empty;
			}
			try {
				this.EstructuraSalida = LeerXml.ObtenerValorCampo(documento, "/TransformarCondicional/estructura_salida");
			} catch (Exception) {
				this.EstructuraSalida = string.Empty;
			}
			try {
				int numeroCondiciones = LeerXml.ObtenerNumeroNodosCampo(documento, "/TransformarCondicional/configuracion/condiciones");
				for (int i=0;i<numeroCondiciones;i++) {
					string funcion = string.Empty;
					try {
						// A condition is skipped if its function cannot be read or is empty. In
						// both cases no list is touched.
						funcion = LeerXml.ObtenerValorCampo(documento, "/TransformarCondicional/configuracion/condiciones", i, "./funcion");
					} catch (Exception) {
						continue;
					}
					// From here every list gets exactly one entry per accepted condition, keeping
					// indices aligned for escribir.
					if (!string.Empty.Equals(funcion)) {
						this.ListaCondiciones.Add(funcion);
						string campo = string.Empty;
						try {
							campo = LeerXml.ObtenerValorCampo(documento, "/TransformarCondicional/configuracion/condiciones", i, "./campo");
						} catch (Exception) {
							campo = string.Empty;
						}
						this.ListaCamposCondiciones.Add(campo);
						int numeroParametros = 0;
						List<string> listaParametros = new List<string>();
						// If the parameter count throws, the condition gets an empty list.
						try {
							numeroParametros = LeerXml.ObtenerNumeroNodosCampo(documento, "/TransformarCondicional/configuracion/condiciones", i, "./parametros");
							for (int j=0;j<numeroParametros;j++) {
								string parametro = string.Empty;
								try {
									// Parameters are read by position j under the condition's
									// parametros node. A parameter that fails to read is kept as
									// an empty string, so the count is preserved.
									parametro = LeerXml.ObtenerValorCampo(documento, "/TransformarCondicional/configuracion/condiciones", i, "./parametros",j);
								} catch (Exception) {
									parametro = string.Empty;
								}
								listaParametros.Add(parametro);
							}
						} catch (Exception) {
							listaParametros = new List<string>();
						}
						this.ListaParametrosCondiciones.Add(listaParametros);
						funcion = string.Empty;
						try {
							funcion = LeerXml.ObtenerValorCampo(documento, "/TransformarCondicional/configuracion/condiciones", i, "funcion_verdadero/funcion");
						} catch (Exception) {
							funcion = string.Empty;
						}
						// The true-branch name is added even when it is empty. An empty name then
						// adds null to the other three true-branch lists, so a condition with no
						// true function still fills index i in every list.
						this.ListaFuncionesVerdadero.Add(funcion);
						if (string.Empty.Equals(funcion)) {
							// A null here, rather than an empty string, marks that the branch has
							// no function. escribir checks the parameter entry for null before
							// iterating it.
							this.ListaCamposOrigenVerdadero.Add(null);
							this.ListaCamposDestinoVerdadero.Add(null);
							this.ListaParametrosVerdadero.Add(null);
						} else {
							string campoOrigen = string.Empty;
							try {
								campoOrigen = LeerXml.ObtenerValorCampo(documento, "/TransformarCondicional/configuracion/condiciones", i, "funcion_verdadero/campo_origen");
							} catch (Exception) {
								campoOrigen = string.Empty;
							}
							this.ListaCamposOrigenVerdadero.Add(campoOrigen);
							string campoDestino = string.Empty;
							try {
								campoDestino = LeerXml.ObtenerValorCampo(documento, "/TransformarCondicional/configuracion/condiciones", i, "funcion_verdadero/campo_destino");
							} catch (Exception) {
								campoDestino = string.Empty;
							}
							this.ListaCamposDestinoVerdadero.Add(campoDestino);
							listaParametros = new List<string>();
							try {
								// The branch parameters are counted and read relative to condition
								// node i, in the same way as the condition parameters above. If
								// the count fails, the branch gets an empty list.
								numeroParametros = LeerXml.ObtenerNumeroNodosCampo(documento, "/TransformarCondicional/configuracion/condiciones", i, "./funcion_verdadero/parametros");
								for (int j=0;j<numeroParametros;j++) {
									string parametro = string.Empty;
									try {
										parametro = LeerXml.ObtenerValorCampo(documento, "/TransformarCondicional/configuracion/condiciones", i, "./funcion_verdadero/parametros",j);
									} catch (Exception) {
										parametro = string.Empty;
									}
									listaParametros.Add(parametro);
								}
							} catch (Exception) {
								listaParametros = new List<string>();
							}
							this.ListaParametrosVerdadero.Add(listaParametros);
						}
						funcion = string.Empty;
						try {
							funcion = LeerXml.ObtenerValorCampo(documento, "/TransformarCondicional/configuracion/condiciones", i, "funcion_falso/funcion");
						} catch (Exception) {
							funcion = string.Empty;
						}
						// The false branch follows the same rules as the true branch: its name is
						// always added, with null placeholders when the name is empty.
						this.ListaFuncionesFalso.Add(funcion);
						if (string.Empty.Equals(funcion)) {
							this.ListaCamposOrigenFalso.Add(null);
							this.ListaCamposDestinoFalso.Add(null);
							this.ListaParametrosFalso.Add(null);
						} else {
							string campoOrigen = string.Empty;
							try {
								campoOrigen = LeerXml.ObtenerValorCampo(documento, "/TransformarCondicional/configuracion/condiciones", i, "funcion_falso/campo_origen");
							} catch (Exception) {
								campoOrigen = string.Empty;
							}
							this.ListaCamposOrigenFalso.Add(campoOrigen);
							string campoDestino = string.Empty;
							try {
								campoDestino = LeerXml.ObtenerValorCampo(documento, "/TransformarCondicional/configuracion/condiciones", i, "funcion_falso/campo_destino");
							} catch (Exception) {
								campoDestino = string.Empty;
							}
							this.ListaCamposDestinoFalso.Add(campoDestino);
							listaParametros = new List<string>();
							try {
								numeroParametros = LeerXml.ObtenerNumeroNodosCampo(documento, "/TransformarCondicional/configuracion/condiciones", i, "./funcion_falso/parametros");
								for (int j=0;j<numeroParametros;j++) {
									string parametro = string.Empty;
									try {
										parametro = LeerXml.ObtenerValorCampo(documento, "/TransformarCondicional/configuracion/condiciones", i, "./funcion_falso/parametros",j);
									} catch (Exception) {
										parametro = string.Empty;
									}
									listaParametros.Add(parametro);
								}
							} catch (Exception) {
								listaParametros = new List<string>();
							}
							this.ListaParametrosFalso.Add(listaParametros);
						}
					}
				}
			} catch (Exception) {
				// This runs if counting the conditions or an Add throws. Every condition list is
				// replaced with an empty one, which discards partly read conditions, while the
				// four scalar values already read are kept.
				this.ListaCondiciones = new List<string>();
				this.ListaFuncionesFalso = new List<string>();
				this.ListaFuncionesVerdadero = new List<string>();
				this.ListaCamposCondiciones = new List<string>();
				this.ListaCamposDestinoVerdadero = new List<string>();
				this.ListaCamposDestinoFalso = new List<string>();
				this.ListaCamposOrigenFalso = new List<string>();
				this.ListaCamposOrigenVerdadero = new List<string>();
				this.ListaParametrosCondiciones = new List<List<string>>();
				this.ListaParametrosFalso = new List<List<string>>();
				this.ListaParametrosVerdadero = new List<List<string>>();
			}
		}
		
		/// <summary>
		/// Any error, including one from the base writer, is rethrown as ApplicationException. The
		/// scalars are written before the configuracion element. Each condition becomes one
		/// condicion element with its parameters and both branches nested inside it.
		/// </summary>
		public override void escribir (string fichero)
		{
			try {
				base.escribir (fichero);
				XmlWriter writer = EscribirXml.AbrirFicheroParametros(fichero);
				// The braces after each InicioElemento only group the nested calls. Every element
				// that is opened must be closed by a FinElemento in reverse order of opening.
				EscribirXml.InicioElemento(writer, "TransformarCondicional");{
					EscribirXml.EscribeNodo(writer, "entrada", Entrada);
					EscribirXml.EscribeNodo(writer, "salida", Salida);
					EscribirXml.EscribeNodo(writer, "estructura_salida", EstructuraSalida);
					EscribirXml.EscribeNodo(writer, "estructura_entrada", EstructuraEntrada);
					EscribirXml.InicioElemento(writer, "configuracion");{
						EscribirXml.InicioElemento(writer, "condiciones");{
							int contador = 0;
							string resultadoString;
							// contador is the index of cond in ListaCondiciones, so each of the
							// ten other lists must hold at least as many entries. A shorter list
							// makes the indexer throw, which surfaces as the ApplicationException
							// below.
							foreach (string cond in ListaCondiciones) {
								EscribirXml.InicioElemento(writer, "condicion");{
									EscribirXml.EscribeNodo(writer, "funcion", cond);
									EscribirXml.EscribeNodo(writer, "campo", ListaCamposCondiciones[contador]);
									EscribirXml.InicioElemento(writer, "parametros");{
										// This loop has no null check and relies on each entry
										// being a list. leer always stores one, possibly empty.
										foreach (string parametro in ListaParametrosCondiciones[contador]) {
											resultadoString = parametro;
											EscribirXml.EscribeNodo(writer, "parametro", resultadoString);
										}
									}EscribirXml.FinElemento(writer); // parametros
									
									EscribirXml.InicioElemento(writer, "funcion_verdadero");{
										EscribirXml.EscribeNodo(writer, "funcion", ListaFuncionesVerdadero[contador]);
										EscribirXml.EscribeNodo(writer, "campo_origen", ListaCamposOrigenVerdadero[contador]);
										EscribirXml.EscribeNodo(writer, "campo_destino", ListaCamposDestinoVerdadero[contador]);
										EscribirXml.InicioElemento(writer, "parametros");{
											// A null entry, which leer stores when the branch has
											// no function, yields an empty parametros element.
											if (ListaParametrosVerdadero[contador] != null) {
												foreach (string parametro in ListaParametrosVerdadero[contador]) {
													resultadoString = parametro;
													EscribirXml.EscribeNodo(writer, "parametro", resultadoString);
												}
											}
										}EscribirXml.FinElemento(writer); // parametros
									}EscribirXml.FinElemento(writer); // funcion verdadero
									
									EscribirXml.InicioElemento(writer, "funcion_falso");{
										EscribirXml.EscribeNodo(writer, "funcion", ListaFuncionesFalso[contador]);
										EscribirXml.EscribeNodo(writer, "campo_origen", ListaCamposOrigenFalso[contador]);
										EscribirXml.EscribeNodo(writer, "campo_destino", ListaCamposDestinoFalso[contador]);
										EscribirXml.InicioElemento(writer, "parametros");{
											// Nulls are handled the same way as in the true
											// branch.
											if (ListaParametrosFalso[contador] != null) {
												foreach (string parametro in ListaParametrosFalso[contador]) {
													resultadoString = parametro;
													EscribirXml.EscribeNodo(writer, "parametro", resultadoString);
												}
											}
										}EscribirXml.FinElemento(writer); // parametros
									}EscribirXml.FinElemento(writer); // funcion falso
								}EscribirXml.FinElemento(writer); // condicion
								
								contador=contador+1;
							}
						}EscribirXml.FinElemento(writer); // condiciones
					}EscribirXml .FinElemento(writer); // configuracion
				}EscribirXml.FinElemento(writer); // TransformarCondicional
				// Flush and Close end the write, and an exception from either is wrapped by the
				// handler below.
				EscribirXml.Flush(writer);
				EscribirXml.Close(writer);
			} catch (Exception x) {
				throw new ApplicationException("Error al escribir en el fichero de configuración.", x);
			}
		}
		
	}
}
