namespace InterfazGrafico.LibreriaClases.Formularios
{
    partial class FormEstablecerAlias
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
            this.dataGridViewCampos = new System.Windows.Forms.DataGridView();
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.ColumnaAlias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaCampo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCampos)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewCampos
            // 
            this.dataGridViewCampos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCampos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnaAlias,
            this.ColumnaCampo});
            this.dataGridViewCampos.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewCampos.Name = "dataGridViewCampos";
            this.dataGridViewCampos.Size = new System.Drawing.Size(268, 213);
            this.dataGridViewCampos.TabIndex = 1;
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
            // ColumnaAlias
            // 
            this.ColumnaAlias.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaAlias.Frozen = true;
            this.ColumnaAlias.HeaderText = "Alias";
            this.ColumnaAlias.Name = "ColumnaAlias";
            this.ColumnaAlias.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnaAlias.Width = 35;
            // 
            // ColumnaCampo
            // 
            this.ColumnaCampo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaCampo.Frozen = true;
            this.ColumnaCampo.HeaderText = "Campo";
            this.ColumnaCampo.Name = "ColumnaCampo";
            this.ColumnaCampo.Width = 46;
            // 
            // FormEstablecerAlias
            // 
            this.AcceptButton = this.buttonAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancelar;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.buttonCancelar);
            this.Controls.Add(this.dataGridViewCampos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEstablecerAlias";
            this.Text = "Establecer Alias";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCampos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewCampos;
        private System.Windows.Forms.Button buttonAceptar;
        private System.Windows.Forms.Button buttonCancelar;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaAlias;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnaCampo;
    }
}
