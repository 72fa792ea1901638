/*
 * Loads a PDefinicionRegistro from the given path and shows each non-empty format key as one row
 * of a one-column, read-only grid. Nuevo, Modificar and Eliminar change the in-memory dictionary,
 * using FormAgregarDefinicionRegistro as the editor, and keep the grid rows in step with it.
 * Cancelar closes the form without writing. If reading fails, an empty dictionary is used, and
 * Aceptar is disabled only when the file exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Propiedades;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Lists record formats, the keys of DiccionarioPatrones, from a definition file. Changes stay
    /// in memory until Aceptar writes the file.
    /// </summary>
    public class FormDefinicionRegistro : Form
    {
        #region Variables
        private System.ComponentModel.IContainer components = null;
        private Button buttonEliminar;
        private Button buttonModificar;
        private Button buttonNuevo;
        private DataGridView dataGridViewDatos;
        private Button buttonAceptar;
        private Button buttonCancelar;
        private DataGridViewTextBoxColumn ColumnaFormato;
        /// <summary>
        /// Set only after the load attempt, and buttonAceptar_Click writes back to this same path.
        /// </summary>
        private string ficheroDefinicion = string.Empty;
        /// <summary>
        /// The grid mirrors this object: the column 0 value of each row matches one non-empty key
        /// of DiccionarioPatrones.
        /// </summary>
        private PDefinicionRegistro Datos=null;
        #endregion
        #region Métodos
        public FormDefinicionRegistro(string fichero)
        {
            InitializeComponent();
            buttonAceptar.Click += new EventHandler(buttonAceptar_Click);
            buttonNuevo.Click += new EventHandler(buttonNuevo_Click);
            buttonModificar.Click += new EventHandler(buttonModificar_Click);
            buttonEliminar.Click += new EventHandler(buttonEliminar_Click);
            Datos = new PDefinicionRegistro();
            try
            {
                // If leer throws, the catch block below replaces Datos, so the form still opens.
                Datos.leer(fichero);
            }
            catch (Exception e)
            {
                // A fresh object with an explicitly empty dictionary makes DiccionarioPatrones
                // non-null for the loop below and for every button handler.
                Datos = new PDefinicionRegistro();
                Datos.DiccionarioPatrones = new Dictionary<string, Dictionary<string, List<string>>>();
                // A missing path counts as a new, empty definition and gives no message. Only an
                // existing file that fails to read shows the error and disables Aceptar, so the
                // empty dictionary can't be written over that file.
                if (File.Exists(fichero))
                {
                    MessageBox.Show("No se pudo leer el fichero de definición: " + e.Message, "Error", MessageBoxButtons.OK);
                    buttonAceptar.Enabled = false;
                }
            }
            ficheroDefinicion = fichero;
            foreach (string clave in Datos.DiccionarioPatrones.Keys)
            {
                // An empty-string key stays in Datos but gets no row, so it cannot be edited or
                // deleted here.
                if (!string.Empty.Equals(clave))
                {
                    // Rows.Add() appends a blank row and returns its index, and the key is written
                    // into that row's first cell.
                    int i = dataGridViewDatos.Rows.Add();
                    dataGridViewDatos[0, i].Value = clave;
                }
            }
        }
        private void buttonModificar_Click(object sender, EventArgs e)
        {
            // MultiSelect is off and selection is by full row, so SelectedRows[0] is the single
            // chosen row.
            if (dataGridViewDatos.SelectedRows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar una fila", "Error", MessageBoxButtons.OK);
            }
            else
            {
                string formato = dataGridViewDatos[0, dataGridViewDatos.SelectedRows[0].Index].Value.ToString();
                // Unlike Nuevo, this passes an empty dictionary as the first argument, the
                // selected format, that format's current aliases, and true.
                FormAgregarDefinicionRegistro f = new FormAgregarDefinicionRegistro(new Dictionary<string, Dictionary<string,List<string>>>(), formato, Datos.DiccionarioPatrones[formato], true);
                if(f.ShowDialog() == DialogResult.OK)
                {
                    // Assigning through the indexer adds the key if it is missing and otherwise
                    // replaces its aliases.
                    Datos.DiccionarioPatrones[f.obtenerFormato()] = f.obtenerAlias();
                }
            }
        }
        private void buttonNuevo_Click(object sender, EventArgs e)
        {
            // The live dictionary goes in as the first argument, with an empty format, an empty
            // alias map and false.
            FormAgregarDefinicionRegistro f = new FormAgregarDefinicionRegistro(Datos.DiccionarioPatrones, string.Empty, new Dictionary<string, List<string>>(), false);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Dictionary.Add throws if this format is already a key.
                Datos.DiccionarioPatrones.Add(f.obtenerFormato(), f.obtenerAlias());
                // The row is appended at the end, so grid order is load order followed by
                // additions in the order they were made.
                int i=dataGridViewDatos.Rows.Add();
                dataGridViewDatos[0, i].Value = f.obtenerFormato();
            }
        }
        private void buttonEliminar_Click(object sender, EventArgs e)
        {
            if (dataGridViewDatos.SelectedRows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar una fila", "Error", MessageBoxButtons.OK);
            }
            else
            {
                // The key is read from the row before the row is removed, so the dictionary entry
                // and the grid row stay paired.
                Datos.DiccionarioPatrones.Remove(dataGridViewDatos[0, dataGridViewDatos.SelectedRows[0].Index].Value.ToString());
                // SelectedRows[0] is still the same row here, because the dictionary removal above
                // doesn't change the grid.
                dataGridViewDatos.Rows.Remove(dataGridViewDatos.SelectedRows[0]);
            }
        }
        /// <summary>
        /// The designer gives this button DialogResult.OK and makes it the AcceptButton, so Enter
        /// also triggers this write. There is no confirmation or validation before writing.
        /// </summary>
        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            // Writes the whole dictionary to the path given at construction. An exception from
            // escribir is not caught here.
            Datos.escribir(ficheroDefinicion);
        }
        #endregion
        #region Generado por el diseñador
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this branch is skipped and the base
            // class disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonEliminar = new Button();
            this.buttonModificar = new Button();
            this.buttonNuevo = new Button();
            this.dataGridViewDatos = new DataGridView();
            this.buttonAceptar = new Button();
            this.buttonCancelar = new Button();
            this.ColumnaFormato = new DataGridViewTextBoxColumn();

            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDatos)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonEliminar
            // 
            this.buttonEliminar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonEliminar.Location = new System.Drawing.Point(175, 414);
            this.buttonEliminar.Name = "buttonEliminar";
            this.buttonEliminar.Size = new System.Drawing.Size(75, 23);
            this.buttonEliminar.TabIndex = 10;
            this.buttonEliminar.Text = "Eliminar";
            this.buttonEliminar.UseVisualStyleBackColor = true;
            // 
            // buttonModificar
            // 
            this.buttonModificar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonModificar.Location = new System.Drawing.Point(94, 414);
            this.buttonModificar.Name = "buttonModificar";
            this.buttonModificar.Size = new System.Drawing.Size(75, 23);
            this.buttonModificar.TabIndex = 9;
            this.buttonModificar.Text = "Modificar";
            this.buttonModificar.UseVisualStyleBackColor = true;
            // 
            // buttonNuevo
            // 
            this.buttonNuevo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonNuevo.Location = new System.Drawing.Point(12, 414);
            this.buttonNuevo.Name = "buttonNuevo";
            this.buttonNuevo.Size = new System.Drawing.Size(75, 23);
            this.buttonNuevo.TabIndex = 8;
            this.buttonNuevo.Text = "Nuevo";
            this.buttonNuevo.UseVisualStyleBackColor = true;
            // 
            // dataGridViewDatos
            // 
            this.dataGridViewDatos.AllowUserToAddRows = false;
            this.dataGridViewDatos.AllowUserToDeleteRows = false;
            this.dataGridViewDatos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewDatos.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dataGridViewDatos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDatos.Columns.AddRange(new DataGridViewColumn[] {
            this.ColumnaFormato});
            this.dataGridViewDatos.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewDatos.MultiSelect = false;
            this.dataGridViewDatos.Name = "dataGridViewDatos";
            this.dataGridViewDatos.ReadOnly = true;
            this.dataGridViewDatos.Size = new System.Drawing.Size(605, 396);
            this.dataGridViewDatos.TabIndex = 7;
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonAceptar.DialogResult = DialogResult.OK;
            this.buttonAceptar.Location = new System.Drawing.Point(461, 414);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(75, 23);
            this.buttonAceptar.TabIndex = 11;
            this.buttonAceptar.Text = "Aceptar";
            this.buttonAceptar.UseVisualStyleBackColor = true;
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonCancelar.DialogResult = DialogResult.Cancel;
            this.buttonCancelar.Location = new System.Drawing.Point(542, 414);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelar.TabIndex = 12;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.UseVisualStyleBackColor = true;
            // 
            // ColumnaFormato
            // 
            this.ColumnaFormato.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaFormato.Frozen = true;
            this.ColumnaFormato.HeaderText = "Formato";
            this.ColumnaFormato.Name = "ColumnaFormato";
            this.ColumnaFormato.ReadOnly = true;
            this.ColumnaFormato.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColumnaFormato.Width = 51;
            // 
            // FormDefinicionRegistro
            // 
            this.AcceptButton = this.buttonAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancelar;
            this.ClientSize = new System.Drawing.Size(630, 450);
            this.Controls.Add(this.buttonEliminar);
            this.Controls.Add(this.buttonModificar);
            this.Controls.Add(this.buttonNuevo);
            this.Controls.Add(this.dataGridViewDatos);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.buttonCancelar);
            this.Name = "FormDefinicionRegistro";
            this.Text = "Definición Registros";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDatos)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        #endregion
    }
}
