namespace InterfazGrafico.LibreriaClases.Formularios
{
    partial class FormEstablecerModificaciones
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.dataGridViewModificaciones = new System.Windows.Forms.DataGridView();
            this.ColumnaOriginal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaNuevo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.buttonCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewModificaciones)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewModificaciones
            // 
            this.dataGridViewModificaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewModificaciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnaOriginal,
            this.ColumnaNuevo});
            this.dataGridViewModificaciones.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewModificaciones.Name = "dataGridViewModificaciones";
            this.dataGridViewModificaciones.Size = new System.Drawing.Size(268, 213);
            this.dataGridViewModificaciones.TabIndex = 1;
            // 
            // ColumnaOriginal
            // 
            this.ColumnaOriginal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnaOriginal.HeaderText = "Original";
            this.ColumnaOriginal.Name = "ColumnaOriginal";
            this.ColumnaOriginal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnaNuevo
            // 
            this.ColumnaNuevo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnaNuevo.HeaderText = "Nuevo";
            this.ColumnaNuevo.Name = "ColumnaNuevo";
            this.ColumnaNuevo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonAceptar.Location = new System.Drawing.Point(124, 231);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(75, 23);
            this.buttonAceptar.TabIndex = 2;
            this.buttonAceptar.Text = "Aceptar";
            this.buttonAceptar.UseVisualStyleBackColor = true;
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancelar.Location = new System.Drawing.Point(205, 231);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelar.TabIndex = 3;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.UseVisualStyleBackColor = true;
            // 
            // FormEstablecerModificaciones
            // 
            this.AcceptButton = this.buttonAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancelar;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.buttonCancelar);
            this.Controls.Add(this.dataGridViewModificaciones);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEstablecerModificaciones";
            this.Text = "Establecer Modificaciones";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewModificaciones)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewModificaciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaOriginal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaNuevo;
        private System.Windows.Forms.Button buttonAceptar;
        private System.Windows.Forms.Button buttonCancelar;
    }
}
