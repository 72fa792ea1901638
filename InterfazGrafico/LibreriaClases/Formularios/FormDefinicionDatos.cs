/*
 * Lets the user view and edit a data definition file in a grid, then save it. The constructor
 * loads the file into a PDefinicionDatos object and shows each value, link and mask as one row.
 * The Nuevo, Modificar and Eliminar handlers change both the grid and the object's two
 * dictionaries, using FormAgregarDefinicionDato to collect input. Nothing is written to disk until
 * Aceptar saves the whole object back to the same path. The grid's type column holds the
 * converter's text for each type, and the handlers convert that text back to decide which
 * dictionary a row belongs to.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Clases;

using InterfazGrafico.LibreriaClases.Propiedades;

namespace InterfazGrafico.LibreriaClases.Formularios {
    public partial class FormDefinicionDatos : Form {

	    /// <summary>
	    /// Path passed to the constructor, kept even when reading failed; buttonAceptar_Click
	    /// writes to it.
	    /// </summary>
	    private string ficheroDefinicion = string.Empty;
	    /// <summary>
	    /// In-memory definition whose dictionaries the handlers edit in place, so each grid row
	    /// must keep matching an entry here by its Dato key.
	    /// </summary>
	    private PDefinicionDatos Datos = null;

	    public FormDefinicionDatos(string fichero) {
		    InitializeComponent();
		    // Only Aceptar gets a handler that saves; its OK DialogResult closes the dialog after
		    // the write, while Cancelar just closes it.
		    this.buttonAceptar.Click += new EventHandler(buttonAceptar_Click);
		    this.buttonNuevo.Click += new EventHandler(buttonNuevo_Click);
		    this.buttonModificar.Click += new EventHandler(buttonModificar_Click);
		    this.buttonEliminar.Click += new EventHandler(buttonEliminar_Click);

		    // leer fichero
		    this.Datos = new PDefinicionDatos();
		    // If reading fails for any reason, the dialog starts with two empty dictionaries. The
		    // path is still kept below, so confirming writes a new file there, unless a file that
		    // could not be read is already there.
		    try {
		        this.Datos.leer(fichero);
		    } catch (Exception e) {
		        this.Datos = new PDefinicionDatos();
		        this.Datos.DiccionarioValores = new Dictionary<string, Valor>();
		        this.Datos.DiccionarioMascaras = new Dictionary<string, Mascara>();
		        if (File.Exists(fichero)) {
		            MessageBox.Show("No se pudo leer el fichero de definición: " + e.Message, "Error", MessageBoxButtons.OK);
		            this.buttonAceptar.Enabled = false;
		        }
		    }
		    this.ficheroDefinicion = fichero;

		    // Cells are addressed by column index: 0 Dato, 1 Tipo, 2 Tag, 3 Salida. Values and
		    // links are listed first, then masks, and empty keys get no row.
		    int indice;
		    foreach (string dato in Datos.DiccionarioValores.Keys) {
		        if(!string.Empty.Equals(dato)){
			        indice = this.dataGridViewDatos.Rows.Add();
			        this.dataGridViewDatos[0, indice].Value = dato;
			        // A link row leaves the Tag cell null and shows its target in Salida; a plain
			        // value shows its tag and modified output.
			        if(this.Datos.DiccionarioValores[dato].EsEnlace){
			            this.dataGridViewDatos[1, indice].Value = ConversorTiposNodosDefinicionDatos.Convertir(TiposNodosDefinicionDatos.Enlace);
			            this.dataGridViewDatos[3, indice].Value = this.Datos.DiccionarioValores[dato].EnlaceA;
			        }else{
			            this.dataGridViewDatos[1, indice].Value = ConversorTiposNodosDefinicionDatos.Convertir(TiposNodosDefinicionDatos.Valor);
			            this.dataGridViewDatos[2, indice].Value = this.Datos.DiccionarioValores[dato].Tag;
			            this.dataGridViewDatos[3, indice].Value = this.Datos.DiccionarioValores[dato].SalidaModificada;
			        }
		        }
		    }
		    
		    foreach (string dato in Datos.DiccionarioMascaras.Keys) {
		    	if(!string.Empty.Equals(dato)){
			        indice = this.dataGridViewDatos.Rows.Add();
			        this.dataGridViewDatos[0, indice].Value = dato;
			        this.dataGridViewDatos[1, indice].Value = ConversorTiposNodosDefinicionDatos.Convertir(TiposNodosDefinicionDatos.Mascara);
			        this.dataGridViewDatos[2, indice].Value = this.Datos.DiccionarioMascaras[dato].Tag;
			        this.dataGridViewDatos[3, indice].Value = this.Datos.DiccionarioMascaras[dato].SalidaModificada;
		        }
		    }
        }
        
        private void buttonEliminar_Click(object sender, EventArgs e) {
        	// With MultiSelect off and full-row selection, at most one row is selected, so
        	// SelectedRows[0] is the row to act on.
        	if(this.dataGridViewDatos.SelectedRows.Count == 0){
		        MessageBox.Show("Debe seleccionar una fila", "Error", MessageBoxButtons.OK);
		    }else{
		        // Mascara rows are keyed in DiccionarioMascaras; any other type text, Valor or
		        // Enlace, is keyed in DiccionarioValores.
		        if (TiposNodosDefinicionDatos.Mascara.Equals(
		        	ConversorTiposNodosDefinicionDatos.Convertir(this.dataGridViewDatos[1, this.dataGridViewDatos.SelectedRows[0].Index].Value.ToString())
		        	)){
		        	
		        	this.Datos.DiccionarioMascaras.Remove(this.dataGridViewDatos[0, this.dataGridViewDatos.SelectedRows[0].Index].Value.ToString());
		        }else{
			        this.Datos.DiccionarioValores.Remove(
			        	this.dataGridViewDatos[0, this.dataGridViewDatos.SelectedRows[0].Index].Value.ToString()
			        	);
			    }
			        
			    // The row is removed only after its Dato cell has been read, because the
			    // dictionary removal needs that key.
			    this.dataGridViewDatos.Rows.Remove(this.dataGridViewDatos.SelectedRows[0]);
		    }
        }

        private void buttonModificar_Click(object sender, EventArgs e) {
        	if(this.dataGridViewDatos.SelectedRows.Count == 0){
		        MessageBox.Show("Debe seleccionar una fila", "Error", MessageBoxButtons.OK);
		    }else{
		    	// Despite its name, salida takes the Tag cell text (column 2), or stays empty when
		    	// that cell is null or empty, as it is for link rows.
		    	string salida = string.Empty;
		    	if(this.dataGridViewDatos.SelectedRows[0].Cells[2].Value != null &&
		        	!string.Empty.Equals(this.dataGridViewDatos.SelectedRows[0].Cells[2].Value.ToString())){
		        	salida = this.dataGridViewDatos.SelectedRows[0].Cells[2].Value.ToString();
		        }
		    	// Only Valor entries carry extra tags, so links and masks open the dialog with an
		    	// empty set.
		    	Dictionary<string, string> otrosTags = null;
        		if (TiposNodosDefinicionDatos.Valor.Equals(
        			ConversorTiposNodosDefinicionDatos.Convertir(this.dataGridViewDatos.SelectedRows[0].Cells[1].Value.ToString())
        			)){
        			
        			otrosTags = this.Datos.DiccionarioValores[
	        			this.dataGridViewDatos.SelectedRows[0].Cells[0].Value.ToString()
	        		].OtrosTags;
        		}else{
        			otrosTags = new Dictionary<string, string>();
        		}
        		
        		// Unlike buttonNuevo_Click, this passes new empty dictionaries instead of the live
        		// ones, and true as the last argument.
        		FormAgregarDefinicionDato fadd = new FormAgregarDefinicionDato(
		        	new Dictionary<string, Valor>(),
		        	new Dictionary<string, Mascara> (),
		        	this.dataGridViewDatos.SelectedRows[0].Cells[0].Value.ToString(),
		        	ConversorTiposNodosDefinicionDatos.Convertir(this.dataGridViewDatos.SelectedRows[0].Cells[1].Value.ToString()),
		        	salida,
		        	this.dataGridViewDatos.SelectedRows[0].Cells[3].Value.ToString(),
		        	otrosTags,
		        	true
		        	);
		        
		        // The row index is read after the modal dialog closes; the selection cannot change
		        // while the dialog is open.
		        if(fadd.ShowDialog() == DialogResult.OK){
		        	int indice = this.dataGridViewDatos.SelectedRows[0].Index;
		        	this.dataGridViewDatos[1, indice].Value = ConversorTiposNodosDefinicionDatos.Convertir(fadd.obtenerTipo());
		        	if(TiposNodosDefinicionDatos.Valor.Equals(fadd.obtenerTipo())){
		        		// The indexer replaces the entry under the returned key, or adds it if the
		        		// key is new; the Dato cell itself is not rewritten.
		        		this.Datos.DiccionarioValores[fadd.obtenerDato()] = new Valor(fadd.obtenerTag(), fadd.obtenerSalida());
		        		this.Datos.DiccionarioValores[fadd.obtenerDato()].OtrosTags = fadd.obtenerOtrosTags();
		        		this.dataGridViewDatos[2, indice].Value = fadd.obtenerTag();
		        	}else if(TiposNodosDefinicionDatos.Enlace.Equals(fadd.obtenerTipo())){
		        		this.Datos.DiccionarioValores[fadd.obtenerDato()] = new Valor(fadd.obtenerSalida());
		        		// Links have no tag, so the Tag cell is cleared to match how the
		        		// constructor shows them.
		        		this.dataGridViewDatos[2, indice].Value = string.Empty;
		        	}else if(TiposNodosDefinicionDatos.Mascara.Equals(fadd.obtenerTipo())){
		        		this.Datos.DiccionarioMascaras[fadd.obtenerDato()] = new Mascara(fadd.obtenerSalida(), fadd.obtenerTag());
		        		this.dataGridViewDatos[2, indice].Value = fadd.obtenerTag();
		        	}
		        	this.dataGridViewDatos[3, indice].Value = fadd.obtenerSalida();
		    	}
		    }
        }

        private void buttonNuevo_Click(object sender, EventArgs e) {
        	// The live dictionaries go to the dialog, along with an empty key, the Valor type and
        	// no extra tags as starting values.
        	FormAgregarDefinicionDato fadd = new FormAgregarDefinicionDato(
		        	Datos.DiccionarioValores,
		        	Datos.DiccionarioMascaras,
		        	string.Empty,
		        	TiposNodosDefinicionDatos.Valor,
		        	string.Empty,
		        	string.Empty,
		        	new Dictionary<string, string>(),
		        	false
		        );
		        
		        if(fadd.ShowDialog() == DialogResult.OK){
		        	int indice = this.dataGridViewDatos.Rows.Add();
		        	this.dataGridViewDatos[0, indice].Value = fadd.obtenerDato();
		        	this.dataGridViewDatos[1, indice].Value = ConversorTiposNodosDefinicionDatos.Convertir(fadd.obtenerTipo());
		        	
		        	if(TiposNodosDefinicionDatos.Valor.Equals(fadd.obtenerTipo())){
		        		// Dictionary.Add throws ArgumentException if the key already exists in
		        		// that dictionary.
		        		this.Datos.DiccionarioValores.Add(fadd.obtenerDato(), new Valor(fadd.obtenerTag(), fadd.obtenerSalida()));
		        		this.Datos.DiccionarioValores[fadd.obtenerDato()].OtrosTags = fadd.obtenerOtrosTags();
		        		this.dataGridViewDatos[2, indice].Value = fadd.obtenerTag();
		        	}else if(TiposNodosDefinicionDatos.Enlace.Equals(fadd.obtenerTipo())){
		        		// A link leaves the new row's Tag cell null, as in the constructor.
		        		this.Datos.DiccionarioValores.Add(fadd.obtenerDato(), new Valor(fadd.obtenerSalida()));
		        	}else if(TiposNodosDefinicionDatos.Mascara.Equals(fadd.obtenerTipo())){
		        		this.Datos.DiccionarioMascaras.Add(fadd.obtenerDato(), new Mascara(fadd.obtenerSalida(), fadd.obtenerTag()));
		        		this.dataGridViewDatos[2, indice].Value = fadd.obtenerTag();
		        	}
		        	this.dataGridViewDatos[3, indice].Value = fadd.obtenerSalida();
		    	}
        }

        private void buttonAceptar_Click(object sender, EventArgs e) {
		    // Saves the whole in-memory definition, with every edit made since the dialog opened,
		    // to the constructor's path; closing with Cancelar never reaches this, so those edits
		    // are not written.
		    this.Datos.escribir(this.ficheroDefinicion);
        }
    
    }
}
