namespace InterfazGrafico.LibreriaClases.Formularios
{
    partial class FormAgregarDefinicionRegistro
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxFormato = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dataGridViewAlias = new System.Windows.Forms.DataGridView();
            this.ColumnaAlias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaSalida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.buttonCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAlias)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Formato:";
            // 
            // textBoxFormato
            // 
            this.textBoxFormato.Location = new System.Drawing.Point(66, 12);
            this.textBoxFormato.Name = "textBoxFormato";
            this.textBoxFormato.Size = new System.Drawing.Size(374, 20);
            this.textBoxFormato.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(178, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Asignar campos destino a los alias:";
            // 
            // dataGridViewAlias
            // 
            this.dataGridViewAlias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAlias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnaAlias,
            this.ColumnaSalida});
            this.dataGridViewAlias.Location = new System.Drawing.Point(12, 60);
            this.dataGridViewAlias.Name = "dataGridViewAlias";
            this.dataGridViewAlias.Size = new System.Drawing.Size(428, 200);
            this.dataGridViewAlias.TabIndex = 3;
            // 
            // ColumnaAlias
            // 
            this.ColumnaAlias.HeaderText = "Alias";
            this.ColumnaAlias.Name = "ColumnaAlias";
            this.ColumnaAlias.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnaSalida
            // 
            this.ColumnaSalida.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnaSalida.HeaderText = "Salida";
            this.ColumnaSalida.Name = "ColumnaSalida";
            this.ColumnaSalida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.Location = new System.Drawing.Point(284, 266);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(75, 23);
            this.buttonAceptar.TabIndex = 4;
            this.buttonAceptar.Text = "Aceptar";
            this.buttonAceptar.UseVisualStyleBackColor = true;
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancelar.Location = new System.Drawing.Point(365, 266);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelar.TabIndex = 5;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.UseVisualStyleBackColor = true;
            // 
            // FormAgregarDefinicionRegistro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancelar;
            this.ClientSize = new System.Drawing.Size(452, 301);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxFormato);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dataGridViewAlias);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.buttonCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAgregarDefinicionRegistro";
            this.Text = "Detalle Registro";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAlias)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxFormato;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dataGridViewAlias;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaAlias;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaSalida;
        private System.Windows.Forms.Button buttonAceptar;
        private System.Windows.Forms.Button buttonCancelar;
    }
}
