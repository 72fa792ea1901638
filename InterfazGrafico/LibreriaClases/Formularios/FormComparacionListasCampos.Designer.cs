using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace InterfazGrafico.LibreriaClases.Formularios
{
    public class FormComparacionListasCampos : Form
    {
        private Button buttonCancelar;
        private Button buttonAceptar;
        private DataGridView dataGridViewCampos;
        private DataGridViewTextBoxColumn ColumnaDestino;
        private DataGridViewComboBoxColumn ColumnaOrigen;

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.dataGridViewCampos = new System.Windows.Forms.DataGridView();
            this.ColumnaDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaOrigen = new System.Windows.Forms.DataGridViewComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCampos)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancelar.Location = new System.Drawing.Point(182, 231);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelar.TabIndex = 2;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.UseVisualStyleBackColor = true;
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonAceptar.Location = new System.Drawing.Point(101, 231);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(75, 23);
            this.buttonAceptar.TabIndex = 1;
            this.buttonAceptar.Text = "Aceptar";
            this.buttonAceptar.UseVisualStyleBackColor = true;
            this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
            // 
            // dataGridViewCampos
            // 
            this.dataGridViewCampos.AllowUserToAddRows = false;
            this.dataGridViewCampos.AllowUserToDeleteRows = false;
            this.dataGridViewCampos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCampos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnaDestino,
            this.ColumnaOrigen});
            this.dataGridViewCampos.Location = new System.Drawing.Point(13, 13);
            this.dataGridViewCampos.Name = "dataGridViewCampos";
            this.dataGridViewCampos.Size = new System.Drawing.Size(244, 212);
            this.dataGridViewCampos.TabIndex = 0;
            this.dataGridViewCampos.ScrollBars = ScrollBars.Both;
            // 
            // ColumnaDestino
            // 
            this.ColumnaDestino.Frozen = true;
            this.ColumnaDestino.HeaderText = "Destino";
            this.ColumnaDestino.Name = "ColumnaDestino";
            this.ColumnaDestino.ReadOnly = true;
            this.ColumnaDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            // 
            // ColumnaOrigen
            // 
            this.ColumnaOrigen.Frozen = true;
            this.ColumnaOrigen.HeaderText = "Origen";
            this.ColumnaOrigen.Name = "ColumnaOrigen";
            this.ColumnaOrigen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            // 
            // FormComparacionListasCampos
            // 
            this.AcceptButton = this.buttonAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancelar;
            this.ClientSize = new System.Drawing.Size(273, 266);
            this.Controls.Add(this.dataGridViewCampos);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.buttonCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormComparacionListasCampos";
            this.Text = "Seleccionar Campos";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCampos)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        #endregion

        public FormComparacionListasCampos(List<string> todosDestino, List<string> todosOrigen, List<string> seleccionadosDestino, List<string> seleccionadosOrigen)
        {
            InitializeComponent();
            // Mono creates a form's BindingContext when the first list editor binds, and the grid,
            // rebinding, then ends that edit; the form gets it here, before any edit.
            BindingContext = new BindingContext();

            foreach (string cadena in todosDestino)
            {
                int iFila = dataGridViewCampos.Rows.Add();
                dataGridViewCampos.Rows[iFila].Cells[0].Value = cadena;
                ((DataGridViewComboBoxCell)dataGridViewCampos.Rows[iFila].Cells[1]).DataSource = todosOrigen;
                if (seleccionadosDestino.Contains(cadena)) ((DataGridViewComboBoxCell)dataGridViewCampos.Rows[iFila].Cells[1]).Value = seleccionadosOrigen[seleccionadosDestino.IndexOf(cadena)];
            }

            this.seleccionadosDestino = seleccionadosDestino;
            this.seleccionadosOrigen = seleccionadosOrigen;
            dataGridViewCampos.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dataGridViewCampos_EditingControlShowing);
        }

        /// <summary>
        /// Mono opens an origin cell's list on its first item, which leaving the cell would store;
        /// the list shows the cell's own origin instead.
        /// </summary>
        private void dataGridViewCampos_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is ComboBox)
                ((ComboBox)e.Control).SelectedItem = dataGridViewCampos.CurrentCell.Value;
        }

        public List<string> seleccionadosOrigen = null;
        public List<string> seleccionadosDestino = null;
        
        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            seleccionadosDestino.Clear();
            seleccionadosOrigen.Clear();
            foreach (DataGridViewRow fila in dataGridViewCampos.Rows)
            {
                if (fila.Cells[1].Value != null && !string.Empty.Equals(fila.Cells[1].Value.ToString()))
                {
                    seleccionadosDestino.Add(fila.Cells[0].Value.ToString());
                    seleccionadosOrigen.Add(fila.Cells[1].Value.ToString());
                }                
            }
        }
    }
}
