/*
 * Loads the update-run configuration from an XML file into the keyed property store inherited from
 * Propiedades. leer first runs the base read, then opens the same file and reads the four single
 * values by absolute path. It then counts the table nodes and, for each index, reads that table's
 * data source, its structure and four field lists split with SeparadorListado. The per-table lists
 * are built in locals and assigned at the end, index-aligned, and the console's Main walks them
 * using ListaTablasDatos.Count as the table count.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Estructuras.Comunes;
using Estructuras.Funciones.Actualizar;

namespace Estructuras.Consola.ConsolaActualizarDatos 
{
	/// <summary>
	/// Each property is a typed view over a named entry in the inherited store. A property's getter
	/// and setter use the same key, so what leer assigns is what callers read back.
	/// </summary>
	public class PActualizarDatos: Propiedades {
		//Propiedades
		public String Entrada { 
			get { return base.getPropiedadString("Entrada"); }
			set { base.setOrAddPropiedad("Entrada", value); }}
		public String Salida{ 
			get { return base.getPropiedadString("Salida"); }
			set { base.setOrAddPropiedad("Salida", value); }}
		public String EstructuraEntrada{ 
			get { return base.getPropiedadString("EstructuraEntrada"); }
			set { base.setOrAddPropiedad("EstructuraEntrada", value); }}
		public String EstructuraSalida{ 
			get { return base.getPropiedadString("EstructuraSalida"); }
			set { base.setOrAddPropiedad("EstructuraSalida", value); }}
		public List<String> ListaTablasDatos{ 
			get { return base.getPropiedadListaString("ListaTablasDatos"); }
			set { base.setOrAddPropiedad("ListaTablasDatos", value); }}
		public List<String> ListaTablasEstructuras{ 
			get { return base.getPropiedadListaString("ListaTablasEstructuras"); }
			set { base.setOrAddPropiedad("ListaTablasEstructuras", value); }}
		public List<List<String>> ListaTablasCamposClaveTabla{ 
			get { return base.getPropiedadListaListaString("ListaTablasCamposClaveTablas"); }
			set { base.setOrAddPropiedad("ListaTablasCamposClaveTablas", value); }}
		public List<List<String>> ListaTablasCamposClaveMaestro{ 
			get { return base.getPropiedadListaListaString("ListaTablasCamposClaveMaestro"); }
			set { base.setOrAddPropiedad("ListaTablasCamposClaveMaestro", value); }}
		public List<List<String>> ListaTablasCamposFuenteTabla{ 
			get { return base.getPropiedadListaListaString("ListaTablasCamposFuenteTablas"); }
			set { base.setOrAddPropiedad("ListaTablasCamposFuenteTablas", value); }}
		public List<List<String>> ListaTablasCamposDestinoMaestro{ 
			// Unlike the other properties, this key is the XML node name campos_maestro_destino
			// rather than the ListaTablasCamposDestinoMaestro constant. Both accessors share it,
			// so reads still match writes.
			get { return base.getPropiedadListaListaString("campos_maestro_destino"); }
			set { base.setOrAddPropiedad("campos_maestro_destino", value); }}

		public PActualizarDatos(){}

		public override void leer(string fichero)
		{
			base.leer(fichero);
			XmlDocument doc = LeerXml.AbrirFicheroParametros(fichero);		
			//Rellena Entrada.
			this.Entrada = LeerXml.ObtenerValorCampo(doc, CActualizarDatos.RutaEntrada);
			//Rellena Salida.
			this.Salida = LeerXml.ObtenerValorCampo(doc, CActualizarDatos.RutaSalida);
			//Rellena EstructuraEntrada.
			this.EstructuraEntrada = LeerXml.ObtenerValorCampo(doc, CActualizarDatos.RutaEstructuraEntrada);
			//Rellena EstructuraSalida.
			this.EstructuraSalida = LeerXml.ObtenerValorCampo(doc, CActualizarDatos.RutaEstructuraSalida);

			// Counts the table nodes under /ActualizarDatos/configuracion/tablas. With zero, the
			// loop is skipped and all six table lists are set empty.
			int numTablas = LeerXml.ObtenerNumeroNodosCampo (doc, CActualizarDatos.RutaTablas);
			List<string> ListaTablasDatos = new List<string>();
			List<string> ListaTablasEstructuras = new List<string>();
			List<List<string>> ListaTablasCamposClaveTabla = new List<List<string>>();
			List<List<string>> ListaTablasCamposClaveMaestro = new List<List<string>>();
			List<List<string>> ListaTablasCamposFuenteTabla = new List<List<string>>();
			List<List<string>> ListaTablasCamposDestinoMaestro = new List<List<string>>();

			// Index i selects the i-th table node, and every list gets exactly one entry per
			// iteration, so position i in each list refers to the same table. With two tables,
			// ListaTablasDatos[1] and ListaTablasCamposClaveTabla[1] both come from the second
			// node.
			for (int i = 0; i < numTablas; i++) {
				//Rellena ListaTablasDatos.
				ListaTablasDatos.Add(LeerXml.ObtenerValorCampo(doc, CActualizarDatos.RutaTablas, i, "./"+CActualizarDatos.NodoTablasDatos));
				//Rellena ListaTablasEstructuras.
				String aux;
				ListaTablasEstructuras.Add(aux = LeerXml.ObtenerValorCampo(doc, CActualizarDatos.RutaTablas, i, "./"+CActualizarDatos.NodoTablasEstructuras));
				//Rellena ListaTablasCamposClaveTabla.
				List<string> auxListaClave = LeerXml.ObtenerListadoValorCampo(doc, CActualizarDatos.RutaTablas, CActualizarDatos.SeparadorListado, i, CActualizarDatos.NodoTablasCamposClaveTabla);
				// Field lists are read from the child node using the ';' separator, and the node
				// name is passed without the "./" prefix that the single-value children use.
				ListaTablasCamposClaveTabla.Add(auxListaClave);
				//Rellena ListaTablasCamposClaveMaestro.
				List<string> auxListaClaveMaestro = LeerXml.ObtenerListadoValorCampo(doc, CActualizarDatos.RutaTablas, CActualizarDatos.SeparadorListado, i, CActualizarDatos.NodoTablasCamposClaveMaestro);
				ListaTablasCamposClaveMaestro.Add(auxListaClaveMaestro);
				//Rellena ListaTablasCamposFuenteTabla.
				List<string> auxListaFuente = LeerXml.ObtenerListadoValorCampo(doc, CActualizarDatos.RutaTablas, CActualizarDatos.SeparadorListado, i, CActualizarDatos.NodoTablasCamposFuenteTabla);
				ListaTablasCamposFuenteTabla.Add(auxListaFuente);
				//Rellena ListaTablasCamposDestinoMaestro.
				List<string> auxListaDestino = LeerXml.ObtenerListadoValorCampo(doc, CActualizarDatos.RutaTablas, CActualizarDatos.SeparadorListado, i, CActualizarDatos.NodoTablasCamposDestinoMaestro);
				ListaTablasCamposDestinoMaestro.Add(auxListaDestino);

				//Comprueba que los listados de campos tengan el mismo número de elementos
				if (auxListaClave.Count != auxListaClaveMaestro.Count){
					auxListaClaveMaestro = new List<String>();
					auxListaClave = new List<String>();
				} 
				if (auxListaFuente.Count != auxListaDestino.Count){
					auxListaFuente = new List<String>();
					auxListaDestino = new List<String>();
				} 
			}
			// The properties are assigned only after the loop, so a failure while reading any
			// table leaves the list properties without this call's partial lists.
			this.ListaTablasDatos = ListaTablasDatos;
			this.ListaTablasEstructuras = ListaTablasEstructuras;
			this.ListaTablasCamposClaveTabla = ListaTablasCamposClaveTabla;
			this.ListaTablasCamposClaveMaestro = ListaTablasCamposClaveMaestro;
			this.ListaTablasCamposFuenteTabla = ListaTablasCamposFuenteTabla;
			this.ListaTablasCamposDestinoMaestro = ListaTablasCamposDestinoMaestro;
		}
	}
}
