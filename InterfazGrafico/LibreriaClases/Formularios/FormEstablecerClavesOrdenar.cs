/*
 * Shows a dialog for choosing sort keys from a list of fields. Each field gets a grid row with its
 * name, an include check box and an ascending/descending combo. Checked fields are appended to a
 * list box whose order is the key priority. The Subir and Bajar buttons reorder that list box.
 * `sentidoAscendente` runs parallel to the list box: entry i is the direction of list item i, and
 * every handler that adds, removes or moves a key changes both lists at the same index. After the
 * dialog closes with OK, the caller reads `obtenerClaves` and `obtenerSentidoAscendente` as two
 * lists paired by index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Propiedades de ordenacion de un control Datos (<see cref="WDatos"/>).
    /// </summary>
    public class FormEstablecerClavesOrdenar : Form
    {
        /// <summary>
        /// The grid has three columns: 0 holds the field name, 1 the include check box and 2 the
        /// direction combo.
        /// </summary>
        private DataGridView dataGridViewCampos;
        private Button buttonCancelar;
        private Button buttonAceptar;
        /// <summary>
        /// The keys chosen so far; their order in this list box is the sort priority.
        /// </summary>
        private ListBox listBoxCampos;
        /// <summary>
        /// Direction per key, kept at the same index as its key in `listBoxCampos`.
        /// </summary>
        private List<Boolean> sentidoAscendente = null;
        private Button buttonSubir;
        private Button buttonBajar;
        private DataGridViewTextBoxColumn ColumnaCampo;
        private DataGridViewCheckBoxColumn ColumnaIncluir;
        private DataGridViewComboBoxColumn ColumnaAscendente;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor para <see cref="FormEstablecerClavesOrdenar"/>.
        /// </summary>
        /// <param name="campos">Campos del resultado de wDatos asociado.</param>
        /// <param name="claves">Claves de ordenacion (no ha de ser necesariamente ordenada de forma ascendente o descendente).</param>
        /// <param name="ascendente">Sentido ascendente o no.</param>
        public FormEstablecerClavesOrdenar(List<String> campos, List<String> claves, List<Boolean> ascendente)
        {
            this.InitializeComponent();
            // Works on a copy, so the caller's list only changes when it takes the result on OK.
            this.sentidoAscendente = new List<Boolean>(ascendente);
            // Registered before any row is added, so every row starts with Items[0] ("Ascendente")
            // in its direction combo.
            this.dataGridViewCampos.RowsAdded += new DataGridViewRowsAddedEventHandler(dataGridViewCampos_RowsAdded);
            // Proceso de carga de campos.
            String elemento;
            foreach (String campo in campos)
            {
                elemento = campo;
                // Rows are added in the order of `campos`, so a field's row index equals its index
                // in `campos`, which the key loop relies on.
                int ordinal = this.dataGridViewCampos.Rows.Add();
                this.dataGridViewCampos[0, ordinal].Value = elemento;
            }
            // Proceso de carga de las claves de ordenacion.
            foreach (String clave in claves)
            {
                elemento = clave;
                if (campos.Contains(elemento))
                {
                    int indice = campos.IndexOf(elemento);
                    ((DataGridViewCheckBoxCell)(this.dataGridViewCampos[1, indice])).Value = true;
                    this.listBoxCampos.Items.Add(elemento);
                    // The list box position equals the number of keys kept so far, because skipped
                    // keys have their directions removed. For example, with claves [a, x, b],
                    // ascendente [T, F, T] and x missing from campos: a reads index 0, x removes
                    // index 1 giving [T, T], and b reads index 1.
                    if (this.sentidoAscendente[this.listBoxCampos.Items.IndexOf(elemento)])
                        ((DataGridViewComboBoxCell)this.dataGridViewCampos[2, indice]).Value =
                            ((DataGridViewComboBoxCell)this.dataGridViewCampos[2, indice]).Items[0];
                    else
                        ((DataGridViewComboBoxCell)this.dataGridViewCampos[2, indice]).Value =
                            ((DataGridViewComboBoxCell)this.dataGridViewCampos[2, indice]).Items[1];
                }
                else
                    // The skipped key's direction is dropped so the list stays paired with the list box.
                    this.sentidoAscendente.RemoveAt(this.listBoxCampos.Items.Count);
            }
            // Desactiva los botones de subir y bajar claves (solamente si no se encuentra ninguna clave seleccionada,
            // tanto si nunca se ha seleccionado como si se ha eliminado).
            if (this.listBoxCampos.Items.Count == 0)
            {
                this.buttonSubir.Enabled = false;
                this.buttonBajar.Enabled = false;
            }
            // Subscribed only after loading, so the constructor's own check box and combo
            // assignments do not fire the handler and add keys a second time.
            this.dataGridViewCampos.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewCampos_CellValueChanged);
        }

        /// <summary>
        /// Sets each new row's direction combo to the first item, Ascendente.
        /// </summary>
        void dataGridViewCampos_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            this.dataGridViewCampos[2, e.RowIndex].Value = ((DataGridViewComboBoxCell)this.dataGridViewCampos[2, e.RowIndex]).Items[0];
        }

        /// <summary>
        /// Evento que salta cuando se cambia el valor de la rejilla. 
        /// Si se cumplen las condiciones, se realizan las comprobaciones apropiadas para actualizar el valor de la fila correspondiente.
        /// </summary>
        /// <param name="sender">Objeto que invoca el evento.</param>
        /// <param name="e">Parametros del evento.</param>
        private void dataGridViewCampos_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Column 1 is the include check box. Checking it appends the field as the
            // lowest-priority key, and unchecking it removes that key.
            if (e.ColumnIndex == 1)
            {
                if (System.Boolean.Parse(((DataGridViewCheckBoxCell)
                    this.dataGridViewCampos[e.ColumnIndex, e.RowIndex]).Value.ToString()))
                {
                    listBoxCampos.Items.Add(this.dataGridViewCampos[0, e.RowIndex].Value.ToString());
                    // The new key's direction is true when the row's combo holds Items[0], the
                    // ascending option.
                    this.sentidoAscendente.Add(((DataGridViewComboBoxCell)this.dataGridViewCampos[2, e.RowIndex]).Value
                        == ((DataGridViewComboBoxCell)this.dataGridViewCampos[2, e.RowIndex]).Items[0]);
                    this.buttonSubir.Enabled = true;
                    this.buttonBajar.Enabled = true;
                    this.listBoxCampos.Refresh();
                }
                else
                {
                    if (this.listBoxCampos.Items.Contains(dataGridViewCampos[0, e.RowIndex].Value.ToString()))
                    {
                        // The index is read before the item is removed, so both lists drop the
                        // same position.
                        this.sentidoAscendente.RemoveAt(this.listBoxCampos.Items.IndexOf(dataGridViewCampos[0, e.RowIndex].Value.ToString()));
                        listBoxCampos.Items.Remove(this.dataGridViewCampos[0, e.RowIndex].Value.ToString());
                        if (this.listBoxCampos.Items.Count == 0)
                        {
                            this.buttonSubir.Enabled = false;
                            this.buttonBajar.Enabled = false;
                        }
                        this.listBoxCampos.Refresh();
                    }
                }
            }else if (e.ColumnIndex == 2)
            {
              // Column 2 is the direction combo. Only fields already in the list box need
              // updating; an unchecked field's combo is read later, when it is checked.
              if (this.listBoxCampos.Items.Contains(dataGridViewCampos[0, e.RowIndex].Value.ToString()))
              {
                int indice = this.listBoxCampos.Items.IndexOf(this.dataGridViewCampos[0, e.RowIndex].Value.ToString());
                // Compares the combo's text with the first item, so only "Ascendente" yields true.
                this.sentidoAscendente[indice] = ((DataGridViewComboBoxCell)this.dataGridViewCampos[e.ColumnIndex, e.RowIndex]).Value.ToString().Equals(
                  ((DataGridViewComboBoxCell)this.dataGridViewCampos[2, e.RowIndex]).Items[0]);
              }
            }
        }

        /// <summary>
        /// Swaps the selected key with the one above it, in both lists. With indice 2, Insert(1)
        /// places a copy above, the original shifts to 3, and RemoveAt(3) deletes it. Nothing
        /// happens when nothing is selected or the first item is selected.
        /// </summary>
        private void buttonSubir_Click(object sender, EventArgs e)
        {
            if (this.listBoxCampos.SelectedItem != null)
            {
                if (!(this.listBoxCampos.SelectedIndex == 0))
                {
                    int indice = this.listBoxCampos.SelectedIndex;
                    this.sentidoAscendente.Insert(indice - 1, this.sentidoAscendente[indice]);
                    this.sentidoAscendente.RemoveAt(indice + 1);
                    this.listBoxCampos.Items.Insert(indice - 1, this.listBoxCampos.SelectedItem);
                    this.listBoxCampos.Items.RemoveAt(indice + 1);
                    this.listBoxCampos.SelectedIndex = indice - 1;
                    this.listBoxCampos.Refresh();
                }
            }
        }

        /// <summary>
        /// Swaps the selected key with the one below it. With indice 1, Insert(3) places a copy
        /// after the next item while the original stays at 1. RemoveAt(1) then leaves the copy at
        /// 2, which is indice + 1 and becomes the selection.
        /// </summary>
        private void buttonBajar_Click(object sender, EventArgs e)
        {
            if (this.listBoxCampos.SelectedItem != null)
            {
                if (!(this.listBoxCampos.SelectedIndex == this.listBoxCampos.Items.Count - 1))
                {
                    int indice = this.listBoxCampos.SelectedIndex;
                    this.sentidoAscendente.Insert(indice + 2, this.sentidoAscendente[indice]);
                    this.sentidoAscendente.RemoveAt(indice);
                    this.listBoxCampos.Items.Insert(indice + 2, this.listBoxCampos.SelectedItem);
                    this.listBoxCampos.Items.RemoveAt(indice);
                    this.listBoxCampos.SelectedIndex = indice + 1;
                    this.listBoxCampos.Refresh();
                }
            }
        }

        /// <summary>
        /// Obtiene las claves de ordenacion introducidas por el usuario.
        /// </summary>
        /// <returns>Claves de ordenacion.</returns>
        public List<String> obtenerClaves()
        {
            // Keys come out in list box order, matching the order of the directions from
            // `obtenerSentidoAscendente`.
            List<String> claves = new List<string>();
            foreach (object elemento in this.listBoxCampos.Items)
                claves.Add(elemento.ToString());
            return claves;
        }

        /// <summary>
        /// Obtiene el sentido de ordenacion de las claves introducidas por el usuario.
        /// </summary>
        /// <returns>Sentido ascendente (true) o sentido descendente (false).</returns>
        public List<Boolean> obtenerSentidoAscendente()
        {
            // The copy made by the constructor, with every edit made in this dialog.
            return this.sentidoAscendente;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Constructor de la interfaz grafica del formulario.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridViewCampos = new System.Windows.Forms.DataGridView();
            this.ColumnaCampo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaIncluir = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnaAscendente = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.listBoxCampos = new System.Windows.Forms.ListBox();
            this.buttonSubir = new System.Windows.Forms.Button();
            this.buttonBajar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCampos)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewCampos
            // 
            this.dataGridViewCampos.AllowUserToAddRows = false;
            this.dataGridViewCampos.AllowUserToDeleteRows = false;
            this.dataGridViewCampos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCampos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnaCampo,
            this.ColumnaIncluir,
            this.ColumnaAscendente});
            this.dataGridViewCampos.Location = new System.Drawing.Point(12, 11);
            this.dataGridViewCampos.Name = "dataGridViewCampos";
            this.dataGridViewCampos.Size = new System.Drawing.Size(330, 251);
            this.dataGridViewCampos.TabIndex = 0;
            // 
            // ColumnaCampo
            // 
            this.ColumnaCampo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaCampo.Frozen = true;
            this.ColumnaCampo.HeaderText = "Campo";
            this.ColumnaCampo.Name = "ColumnaCampo";
            this.ColumnaCampo.Width = 65;
            // 
            // ColumnaIncluir
            // 
            this.ColumnaIncluir.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaIncluir.Frozen = true;
            this.ColumnaIncluir.HeaderText = "Incluir";
            this.ColumnaIncluir.Name = "ColumnaIncluir";
            this.ColumnaIncluir.Width = 41;
            // 
            // ColumnaAscendente
            // 
            this.ColumnaAscendente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaAscendente.Frozen = true;
            this.ColumnaAscendente.HeaderText = "Sentido";
            this.ColumnaAscendente.Items.AddRange(new object[] {
            "Ascendente",
            "Descendente"});
            this.ColumnaAscendente.Name = "ColumnaAscendente";
            this.ColumnaAscendente.Width = 49;
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancelar.Location = new System.Drawing.Point(517, 239);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelar.TabIndex = 5;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.UseVisualStyleBackColor = true;
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonAceptar.Location = new System.Drawing.Point(517, 213);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(75, 23);
            this.buttonAceptar.TabIndex = 4;
            this.buttonAceptar.Text = "Aceptar";
            this.buttonAceptar.UseVisualStyleBackColor = true;
            // 
            // listBoxCampos
            // 
            this.listBoxCampos.FormattingEnabled = true;
            this.listBoxCampos.Location = new System.Drawing.Point(348, 11);
            this.listBoxCampos.Name = "listBoxCampos";
            this.listBoxCampos.Size = new System.Drawing.Size(163, 251);
            this.listBoxCampos.TabIndex = 1;
            // 
            // buttonSubir
            // 
            this.buttonSubir.Location = new System.Drawing.Point(517, 11);
            this.buttonSubir.Name = "buttonSubir";
            this.buttonSubir.Size = new System.Drawing.Size(75, 23);
            this.buttonSubir.TabIndex = 2;
            this.buttonSubir.Text = "Subir";
            this.buttonSubir.UseVisualStyleBackColor = true;
            this.buttonSubir.Click += new System.EventHandler(this.buttonSubir_Click);
            // 
            // buttonBajar
            // 
            this.buttonBajar.Location = new System.Drawing.Point(517, 41);
            this.buttonBajar.Name = "buttonBajar";
            this.buttonBajar.Size = new System.Drawing.Size(75, 23);
            this.buttonBajar.TabIndex = 3;
            this.buttonBajar.Text = "Bajar";
            this.buttonBajar.UseVisualStyleBackColor = true;
            this.buttonBajar.Click += new System.EventHandler(this.buttonBajar_Click);
            // 
            // FormEstablecerClavesOrdenar
            // 
            this.AcceptButton = this.buttonAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancelar;
            this.ClientSize = new System.Drawing.Size(604, 277);
            this.Controls.Add(this.buttonBajar);
            this.Controls.Add(this.buttonSubir);
            this.Controls.Add(this.listBoxCampos);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.buttonCancelar);
            this.Controls.Add(this.dataGridViewCampos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEstablecerClavesOrdenar";
            this.Text = "Claves ordenar";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCampos)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
