/*
 * Loads and saves a set of function definitions kept as six parallel lists, where index i of each
 * list describes the same function: its name, comparison, inverted-result flag, source field,
 * destination field and parameters. leer calls the base reader, then walks the nodes under
 * /DefinicionFunciones and appends one entry to every list for each accepted name. escribir calls
 * the base writer and emits one funcion element per name, reading the other lists at the same
 * index. The properties fetch and store each list by key through helpers inherited from
 * Propiedades.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using InterfazGrafico.LibreriaClases.Clases;
namespace InterfazGrafico.LibreriaClases.Propiedades
{
	public class PDefinicionFunciones : Propiedades
	{
		public List<string> ListaFunciones {
			get { return getPropiedadListaString("Funciones"); }
			set { setOrAddPropiedad("Funciones", value); }
		}
		public List<string> ListaComparaciones {
			get { return getPropiedadListaString("Comparaciones"); }
			set { setOrAddPropiedad("Comparaciones", value); }
		}
		public List<bool> ListaResultadoInvertido {
			get { return getPropiedadListaBool("ResultadoInvertido"); }
			set { setOrAddPropiedad("ResultadoInvertido", value); }
		}
		public List<string> ListaCamposOrigen {
			get { return getPropiedadListaString("CamposOrigen"); }
			set { setOrAddPropiedad("CamposOrigen", value); }
		}
		public List<string> ListaCamposDestino {
			get { return getPropiedadListaString("CamposDestino"); }
			set { setOrAddPropiedad("CamposDestino", value); }
		}
		public List<string> ListaParametros {
			get { return getPropiedadListaString("Parametros"); }
			set { setOrAddPropiedad("Parametros", value); }
		}
		
		public PDefinicionFunciones ()
		{
		}

		/// <summary>
		/// Errors from the base reader or from opening the file are rethrown as
		/// ApplicationException. Errors while walking the nodes are not rethrown; instead they
		/// leave every list empty. The lists are not cleared first, so new entries are appended to
		/// whatever the lists already hold.
		/// </summary>
		public override void leer (string fichero)
		{
			try {
				base.leer (fichero);
				
				XmlDocument documento = LeerXml.AbrirFicheroParametros(fichero);
				try {
					int numeroNodosFunciones = LeerXml.ObtenerNumeroNodosCampo(documento, "/DefinicionFunciones");
					for (int i=0;i<numeroNodosFunciones;i++) {
						string nombre = string.Empty;
						try {
							// A node is skipped before anything is added if its name is missing,
							// empty, unreadable or already in ListaFunciones. Duplicates therefore
							// keep only their first occurrence, and the lists stay aligned.
							nombre = LeerXml.ObtenerValorAtributo(documento, "/DefinicionFunciones", i, "nombre");
							if (string.Empty.Equals(nombre))
								continue;
							if (ListaFunciones.Contains(nombre))
								continue;
						} catch (Exception) {
							continue;
						}
						string comparacion = string.Empty;
						try {
							comparacion = LeerXml.ObtenerValorCampo(documento, "/DefinicionFunciones", i, "./comparacion");
						} catch (Exception) {
							comparacion = string.Empty;
						}
						bool invertido = false;
						try {
							// bool.Parse accepts True or False in any letter case, which matches
							// what escribir writes through bool.ToString. Any other text, or a
							// missing node, gives false.
							invertido = bool.Parse(LeerXml.ObtenerValorCampo(documento, "/DefinicionFunciones", i, "./invertido"));
						} catch (Exception) {
							invertido = false;
						}
						string origen = string.Empty;
						try {
							origen = LeerXml.ObtenerValorCampo(documento, "/DefinicionFunciones", i, "./origen");
						} catch (Exception) {
							origen = string.Empty;
						}
						string destino = string.Empty;
						try {
							destino = LeerXml.ObtenerValorCampo(documento, "/DefinicionFunciones", i, "./destino");
						} catch (Exception) {
							destino = string.Empty;
						}
						string parametro = string.Empty;
						try {
							parametro = LeerXml.ObtenerValorCampo(documento, "/DefinicionFunciones", i, "./parametros");
						} catch (Exception) {
							parametro = string.Empty;
						}
						
						// All six appends run together, after every read has finished, so each
						// accepted name adds exactly one entry to each list.
						ListaFunciones.Add(nombre);
						ListaComparaciones.Add(comparacion);
						ListaResultadoInvertido.Add(invertido);
						ListaCamposOrigen.Add(origen);
						ListaCamposDestino.Add(destino);
						ListaParametros.Add(parametro);
					}
				} catch (Exception) {
					// This runs if counting the nodes or an Add throws. Assigning fresh empty
					// lists through the setters drops the entries appended so far.
					ListaFunciones = new List<string>();
					ListaComparaciones = new List<string>();
					ListaResultadoInvertido = new List<bool>();
					ListaCamposOrigen = new List<string>();
					ListaCamposDestino = new List<string>();
					ListaParametros = new List<string>();
				}
			} catch (Exception x) {
				throw new ApplicationException("Error al leer del fichero de configuración.", x);
			}
		}
		
		public override void escribir (string fichero)
		{
			try {
				base.escribir (fichero);
				XmlWriter writer = EscribirXml.AbrirFicheroParametros(fichero);
				EscribirXml.InicioElemento(writer, "DefinicionFunciones");{
					int contador = 0;
					// contador tracks the index of funct, so every other list must be at least as
					// long as ListaFunciones. A shorter list makes the indexer throw, which
					// surfaces as the ApplicationException below.
					foreach (string funct in ListaFunciones) {
						EscribirXml.InicioElemento(writer, "funcion");{
							EscribirXml.EscribeAtributo(writer, "nombre", funct);
							EscribirXml.EscribeNodo(writer, "comparacion", ListaComparaciones[contador]);
							EscribirXml.EscribeNodo(writer, "invertido", ListaResultadoInvertido[contador].ToString());
							EscribirXml.EscribeNodo(writer, "origen", ListaCamposOrigen[contador]);
							EscribirXml.EscribeNodo(writer, "destino", ListaCamposDestino[contador]);
							EscribirXml.EscribeNodo(writer, "parametros", ListaParametros[contador]);
						}EscribirXml.FinElemento(writer); // funcion
						
						contador=contador+1;
					}
				}EscribirXml.FinElemento(writer); // DefinicionFunciones
				EscribirXml.Flush(writer);
				EscribirXml.Close(writer);
				
			} catch (Exception x) {
				throw new ApplicationException("Error al escribir en el fichero de configuración.", x);
			}
		}
		
	}
}
