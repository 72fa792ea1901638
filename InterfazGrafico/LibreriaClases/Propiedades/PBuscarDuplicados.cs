/*
 * Holds the settings of the duplicate-search step in the base class's named property store and
 * moves them between that store and an XML parameter file. Each property reads and writes one key
 * through the inherited string, list or dictionary accessors. leer fills the properties from nodes
 * under the BuscarDuplicados root and falls back to empty values for anything missing or
 * unreadable. escribir writes the same tree back, so the element paths in the two methods must
 * stay in step for a written file to read back.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using InterfazGrafico.LibreriaClases.Clases;

namespace InterfazGrafico.LibreriaClases.Propiedades {
	public class PBuscarDuplicados : Propiedades {
		public string Entrada {
			get {
				return getPropiedadString ("Entrada");
			} set {
				setOrAddPropiedad ("Entrada", value);
			}
		}

		public string Salida {
			get {
				return getPropiedadString ("Salida");
			} set {
				setOrAddPropiedad ("Salida", value);
			}
		}

		public string EstructuraEntrada {
			get {
				return getPropiedadString ("EstructuraEntrada");
			} set {
				setOrAddPropiedad ("EstructuraEntrada", value);
			}
		}

		public string EstructuraSalida {
			get {
				return getPropiedadString ("EstructuraSalida");
			} set {
				setOrAddPropiedad ("EstructuraSalida", value);
			}
		}

		public string FuncionesComparacion {
			get {
				return getPropiedadString ("FuncionesComparacion");
			} set {
				setOrAddPropiedad ("FuncionesComparacion", value);
			}
		}

		public string PatronesComparacion {
			get {
				return getPropiedadString("PatronesComparacion");
			} set {
				setOrAddPropiedad("PatronesComparacion", value);
			}
		}

		/// <summary>
		/// Stored under the key CamposTiposPatrones rather than the property name. Maps a
		/// tipo_patron number to the campo_patron text read with it.
		/// </summary>
		public Dictionary<int, string> DiccionarioTiposPatronesCampos {
			get {
				return getPropiedadDiccionarioIntString("CamposTiposPatrones");
			} set {
				setOrAddPropiedad("CamposTiposPatrones", value);
			}
		}

		public string CampoOrigenClave {
			get {
				return getPropiedadString("CampoOrigenClave");
			} set {
				setOrAddPropiedad("CampoOrigenClave", value);
			}
		}

		public string CampoDestinoClave {
			get {
				return getPropiedadString("CampoDestinoClave");
			} set {
				setOrAddPropiedad("CampoDestinoClave", value);
			}
		}

		/// <summary>
		/// Stored under the key CamposVentana. leer appends to the list this getter returns, one
		/// entry per non-empty campos_ventana node.
		/// </summary>
		public List<string> ListaCamposVentana {
			get {
				return getPropiedadListaString ("CamposVentana");
			} set {
				setOrAddPropiedad ("CamposVentana", value);
			}
		}

		public PBuscarDuplicados() : base() {  }

		/// <summary>
		/// Calls the base reader first, then opens the file again as an XmlDocument and reads each
		/// setting in its own handler, so one missing or bad node only blanks that setting. A
		/// failure in the base reader or in opening the file escapes those handlers and is rethrown
		/// as ApplicationException with the cause attached.
		/// </summary>
		public override void leer(string fichero) {
			try {
				base.leer(fichero);
				XmlDocument doc = LeerXml.AbrirFicheroParametros(fichero);

				try {
					Entrada = LeerXml.ObtenerValorCampo(doc, "/BuscarDuplicados/entrada");
				} catch (Exception) {
					Entrada = string.Empty;
				}

				try {
					Salida = LeerXml.ObtenerValorCampo(doc, "/BuscarDuplicados/salida");
				} catch (Exception) {
					Salida = string.Empty;
				}

				try {
					EstructuraEntrada = LeerXml.ObtenerValorCampo(doc, "/BuscarDuplicados/estructura_entrada");
				} catch (Exception) {
					EstructuraEntrada = string.Empty;
				}

				try {
					EstructuraSalida = LeerXml.ObtenerValorCampo(doc, "/BuscarDuplicados/estructura_salida");
				} catch (Exception) {
					EstructuraSalida = string.Empty;
				}

				try {
					FuncionesComparacion = LeerXml.ObtenerValorCampo(doc, "/BuscarDuplicados/configuracion/funciones_comparacion");
				} catch (Exception) {
					FuncionesComparacion = string.Empty;
				}

				try {
					PatronesComparacion = LeerXml.ObtenerValorCampo(doc, "/BuscarDuplicados/configuracion/patrones_comparacion");
				} catch (Exception) {
					PatronesComparacion = string.Empty;
				}

				try {
					CampoOrigenClave = LeerXml.ObtenerValorCampo(doc, "/BuscarDuplicados/configuracion/campo_origen_clave");
				} catch (Exception) {
					CampoOrigenClave = string.Empty;
				}

				try {
					CampoDestinoClave = LeerXml.ObtenerValorCampo(doc, "/BuscarDuplicados/configuracion/campo_destino_clave");
				} catch (Exception) {
					CampoDestinoClave = string.Empty;
				}

				int numeroNodos;
				int cnt;
				string valor;

				// Counts the campos_ventana nodes and reads each one by index. An unreadable node
				// is skipped and an empty value is not added, so nodes "A", "" and "B" add A and
				// B. If anything in this block throws, the list is replaced with a new empty one.
				try {
					numeroNodos = LeerXml.ObtenerNumeroNodosCampo(doc, "/BuscarDuplicados/configuracion/campos_ventana");
					for (cnt = 0; cnt < numeroNodos; cnt++) {
						valor = string.Empty;
						try {
							valor = LeerXml.ObtenerValorCampo(doc, "/BuscarDuplicados/configuracion/campos_ventana", cnt);
						} catch (Exception) {
							continue;
						}
						if (!string.Empty.Equals(valor)) {
							ListaCamposVentana.Add(valor);
						}
					}
				} catch (Exception) {
					ListaCamposVentana = new List<string>();
				}

				// A pattern node is skipped if its tipo_patron is missing, not an int or negative.
				// A missing campo_patron is stored as empty. Dictionary.Add throws on a repeated
				// key, so two nodes with tipo_patron 2 send control to the catch below, which
				// replaces the whole dictionary with an empty one.
				try {
					numeroNodos = LeerXml.ObtenerNumeroNodosCampo(doc, "/BuscarDuplicados/configuracion/campos_patrones");
					for (cnt = 0; cnt < numeroNodos; cnt++) {
						int tipo_patron = -1;
						try {
							tipo_patron = int.Parse(LeerXml.ObtenerValorCampo(doc, "/BuscarDuplicados/configuracion/campos_patrones", cnt, "./tipo_patron"));
						} catch (Exception) { 
							continue;
						}
						if (!(tipo_patron < 0)) {
							valor = string.Empty;
							try {
								valor = LeerXml.ObtenerValorCampo(doc, "/BuscarDuplicados/configuracion/campos_patrones", cnt, "./campo_patron");
							} catch (Exception) {
								valor = string.Empty;
							}
							DiccionarioTiposPatronesCampos.Add(tipo_patron, valor);
						}
					}
				} catch (Exception) {
					DiccionarioTiposPatronesCampos = new Dictionary<int, string>();
				}
			} catch (Exception e) {
				throw new ApplicationException("Error al leer del fichero de configuración.", e);
			}
		}

		/// <summary>
		/// Runs the base writer first, then writes the BuscarDuplicados tree using the element
		/// names leer looks for. Every InicioElemento is matched by a FinElemento, and the writer
		/// is flushed before it is closed. Any failure is rethrown as ApplicationException.
		/// </summary>
		public override void escribir(string fichero) {
			try	{
				base.escribir(fichero);
				XmlWriter doc = EscribirXml.AbrirFicheroParametros(fichero);

				EscribirXml.InicioElemento(doc, "BuscarDuplicados");
				EscribirXml.EscribeNodo(doc, "entrada", Entrada);
				EscribirXml.EscribeNodo(doc, "salida", Salida);
				EscribirXml.EscribeNodo(doc, "estructura_entrada", EstructuraEntrada);
				EscribirXml.EscribeNodo(doc, "estructura_salida", EstructuraSalida);

				EscribirXml.InicioElemento(doc, "configuracion");
				EscribirXml.EscribeNodo(doc, "funciones_comparacion", FuncionesComparacion);
				EscribirXml.EscribeNodo(doc, "patrones_comparacion", PatronesComparacion);
				EscribirXml.EscribeNodo(doc, "campo_origen_clave", CampoOrigenClave);
				EscribirXml.EscribeNodo(doc, "campo_destino_clave", CampoDestinoClave);

				// Each window field becomes a campo child of campos_ventana, which leer reads back
				// by index.
				EscribirXml.InicioElemento(doc, "campos_ventana");
				foreach (string campo in ListaCamposVentana) {
					EscribirXml.EscribeNodo(doc, "campo", campo);
				}
				EscribirXml.FinElemento(doc);

				EscribirXml.InicioElemento(doc, "campos_patrones");
				// Pairs are written in the dictionary's key enumeration order. Each becomes a
				// patron element holding tipo_patron and campo_patron, the relative names leer
				// reads.
				foreach (int tipo_patron in DiccionarioTiposPatronesCampos.Keys) {
					EscribirXml.InicioElemento(doc, "patron");
					EscribirXml.EscribeNodo(doc, "tipo_patron", tipo_patron.ToString());
					EscribirXml.EscribeNodo(doc, "campo_patron", DiccionarioTiposPatronesCampos[tipo_patron]);
					EscribirXml.FinElemento(doc);
				}
				EscribirXml.FinElemento(doc);

				// Closes configuracion and then the BuscarDuplicados root.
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
