/*
 * Shows a dialog grid where each row is a filter condition: a field picked from a given list, one
 * of the operators =, !=, > or <, a free-text value, and an And/Or link. The constructor loads
 * earlier conditions from four parallel lists. It then hooks the grid events that give later rows
 * the field list, the first field and "And". Aceptar and Cancelar close the dialog with OK or
 * Cancel, and after OK the caller reads the rows back through obtenerDatos into four parallel
 * lists of the same shape.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    public class FormFiltrarVerDatos : Form
    {
        #region atributos  

        #region gui
        private DataGridView dataGridViewFiltro;
        private Button buttonCancelar;
        private Button buttonAceptar;
        private DataGridViewComboBoxColumn ColumnaColumna;
        private DataGridViewComboBoxColumn ColumnaComparacion;
        private DataGridViewTextBoxColumn ColumnaValor;
        private DataGridViewComboBoxColumn ColumnaFiltro;
        #endregion gui  

        #region otros
        /// <summary>
        /// Field names offered in the Campo column; every row's field cell uses this same list, and
        /// a row added after construction starts on its first entry.
        /// </summary>
        private List<string> camposDatos = null;
        /// <summary>
        /// Link choices, "And" at index 0 and "Or" at index 1; obtenerDatos turns a link into true
        /// only when it equals index 0.
        /// </summary>
        private List<string> andOr = null;
        #endregion otros
        #endregion atributos  

        private System.ComponentModel.IContainer components = null;

        #region constructor
        /// <summary>
        /// The four lists are read in parallel by index, so comparaciones, valores and filtroAnd
        /// need at least as many items as camposSeleccionados; an entry whose field is not in
        /// campos is dropped along with its operator, value and link.
        /// </summary>
        public FormFiltrarVerDatos(List<string> campos, List<string> camposSeleccionados, List<string> comparaciones, List<string> valores, List<bool> filtroAnd)
        {
            InitializeComponent();
            camposDatos = campos;
            this.andOr = new List<string>();
            this.andOr.Add("And");
            this.andOr.Add("Or");
            ((DataGridViewComboBoxCell)this.dataGridViewFiltro[0, 0]).DataSource = campos;
            ((DataGridViewComboBoxCell)this.dataGridViewFiltro[1, 0]).Value = ((DataGridViewComboBoxCell)this.dataGridViewFiltro[1, 0]).Items[0];
            ((DataGridViewComboBoxCell)this.dataGridViewFiltro[3, 0]).DataSource = andOr;
            ((DataGridViewComboBoxCell)this.dataGridViewFiltro[3, 0]).Value = andOr[0];
            // Row 0 has just been given the field list, the first operator and "And"; each kept
            // condition then becomes its own row.
            for (int i = 0; i < camposSeleccionados.Count; ++i)
            {
                if (campos.Contains(camposSeleccionados[i]))
                {
                    // Rows.Add returns the index of the row it added, which the following lines
                    // fill.
                    int j = this.dataGridViewFiltro.Rows.Add();
                    ((DataGridViewComboBoxCell)this.dataGridViewFiltro[0, j]).DataSource = campos;
                    ((DataGridViewComboBoxCell)this.dataGridViewFiltro[0, j]).Value = camposSeleccionados[i];
                    ((DataGridViewComboBoxCell)this.dataGridViewFiltro[1, j]).Value = comparaciones[i];
                    this.dataGridViewFiltro[2, j].Value = valores[i];
                    ((DataGridViewComboBoxCell)this.dataGridViewFiltro[3, j]).DataSource = andOr;
                    // A true flag shows as "And" and false as "Or", matching how obtenerDatos
                    // reads the link back.
                    if (filtroAnd[i]) ((DataGridViewComboBoxCell)this.dataGridViewFiltro[3, j]).Value = andOr[0];
                    else ((DataGridViewComboBoxCell)this.dataGridViewFiltro[3, j]).Value = andOr[1];
                }
            }

            // The handlers are attached only after loading, so the default-filling handler does
            // not run for the rows built from the passed lists.
            this.dataGridViewFiltro.RowsAdded += dataGridViewFiltro_RowsAdded;
            this.dataGridViewFiltro.UserAddedRow += dataGridViewFiltro_UserAddedRow;
            this.dataGridViewFiltro.EditingControlShowing += dataGridViewFiltro_EditingControlShowing;
        }

        /// <summary>
        /// Mono opens a list cell's editor on the list's first item, which leaving the cell would
        /// store; the list shows the cell's own value instead.
        /// </summary>
        private void dataGridViewFiltro_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is ComboBox)
                ((ComboBox)e.Control).SelectedItem = this.dataGridViewFiltro.CurrentCell.Value;
        }

        #region cuando se añaden filas
        /// <summary>
        /// Gives the added row the field list with its first field selected and the link list with
        /// "And"; the operator cell is left empty, which obtenerDatos reads as "=".
        /// </summary>
        private void dataGridViewFiltro_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            ((DataGridViewComboBoxCell)this.dataGridViewFiltro[0, e.RowIndex]).DataSource = camposDatos;
            ((DataGridViewComboBoxCell)this.dataGridViewFiltro[0, e.RowIndex]).Value = camposDatos[0];
            ((DataGridViewComboBoxCell)this.dataGridViewFiltro[3, e.RowIndex]).DataSource = andOr;
            ((DataGridViewComboBoxCell)this.dataGridViewFiltro[3, e.RowIndex]).Value = andOr[0];
        }

        /// <summary>
        /// Mono raises no RowsAdded for a row the user adds, only UserAddedRow with the grid's new
        /// row, which gets the same lists and defaults here.
        /// </summary>
        private void dataGridViewFiltro_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            dataGridViewFiltro_RowsAdded(sender, new DataGridViewRowsAddedEventArgs(e.Row.Index, 1));
        }
        #endregion cuando se añaden filas
        #endregion constructor

        /// <summary>
        /// Replaces the contents of the four caller lists and keeps them parallel: the same index
        /// in each holds one row's field, operator, value and link flag, in grid order.
        /// </summary>
        public void obtenerDatos(List<string> campos, List<string> comparaciones, List<string> valores, List<bool> filtroAnd)
        {
            campos.Clear();
            comparaciones.Clear();
            valores.Clear();
            filtroAnd.Clear();
            foreach (DataGridViewRow row in dataGridViewFiltro.Rows)
            {
                // Rows without a chosen field are skipped, including their operator, value and
                // link, and so is the empty row for new entries.
                if (!row.IsNewRow && row.Cells[0].Value != null && !String.Empty.Equals(row.Cells[0].Value.ToString()))
                {
                    campos.Add(row.Cells[0].Value.ToString());
                    // An operator or link left empty takes the defaults "=" and "And" that a new row
                    // gets.
                    comparaciones.Add(row.Cells[1].Value != null ? row.Cells[1].Value.ToString() : "=");
                    // An empty value cell yields an empty string rather than null.
                    string valor = String.Empty;
                    if (row.Cells[2].Value != null) valor = row.Cells[2].Value.ToString();
                    valores.Add(valor);
                    // A null link counts as "And"; for example, a row with field Nombre, operator
                    // ">", an empty value and link "Or" adds "Nombre", ">", "" and false.
                    filtroAnd.Add(row.Cells[3].Value == null || andOr[0] == row.Cells[3].Value.ToString());
                }
            }
        }

        #region generado por .Net
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, when present, before the base form releases the
            // rest.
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
            this.dataGridViewFiltro = new System.Windows.Forms.DataGridView();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.ColumnaColumna = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnaComparacion = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnaValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaFiltro = new System.Windows.Forms.DataGridViewComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFiltro)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewFiltro
            // 
            this.dataGridViewFiltro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewFiltro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnaColumna,
            this.ColumnaComparacion,
            this.ColumnaValor,
            this.ColumnaFiltro});
            this.dataGridViewFiltro.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewFiltro.Name = "dataGridViewFiltro";
            this.dataGridViewFiltro.Size = new System.Drawing.Size(435, 198);
            this.dataGridViewFiltro.TabIndex = 0;
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancelar.Location = new System.Drawing.Point(372, 217);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelar.TabIndex = 2;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.UseVisualStyleBackColor = true;
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonAceptar.Location = new System.Drawing.Point(291, 216);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(75, 23);
            this.buttonAceptar.TabIndex = 1;
            this.buttonAceptar.Text = "Aceptar";
            this.buttonAceptar.UseVisualStyleBackColor = true;
            // 
            // ColumnaColumna
            // 
            this.ColumnaColumna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaColumna.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.ColumnaColumna.Frozen = true;
            this.ColumnaColumna.HeaderText = "Campo";
            this.ColumnaColumna.Name = "ColumnaColumna";
            this.ColumnaColumna.Width = 54;
            // 
            // ColumnaComparacion
            // 
            this.ColumnaComparacion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaComparacion.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.ColumnaComparacion.Frozen = true;
            this.ColumnaComparacion.HeaderText = "";
            this.ColumnaComparacion.Items.AddRange(new object[] {
            "=",
            "!=",
            ">",
            "<"});
            this.ColumnaComparacion.Name = "ColumnaComparacion";
            this.ColumnaComparacion.Width = 39;
            // 
            // ColumnaValor
            // 
            this.ColumnaValor.Frozen = true;
            this.ColumnaValor.HeaderText = "Valor";
            this.ColumnaValor.Name = "ColumnaValor";
            // 
            // ColumnaFiltro
            // 
            this.ColumnaFiltro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaFiltro.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.ColumnaFiltro.Frozen = true;
            this.ColumnaFiltro.HeaderText = "Filtro";
            this.ColumnaFiltro.Name = "ColumnaFiltro";
            this.ColumnaFiltro.Width = 39;
            // 
            // FormFiltrarVerDatos
            // 
            this.AcceptButton = this.buttonAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancelar;
            this.ClientSize = new System.Drawing.Size(459, 252);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.buttonCancelar);
            this.Controls.Add(this.dataGridViewFiltro);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFiltrarVerDatos";
            this.Text = "Filtrar Datos";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFiltro)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion generado por .Net
    }
}
