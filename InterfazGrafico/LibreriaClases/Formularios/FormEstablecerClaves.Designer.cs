namespace InterfazGrafico.LibreriaClases.Formularios
{
    partial class FormEstablecerClaves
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
            this.dataGridViewCampos = new System.Windows.Forms.DataGridView();
            this.ColumnaCampo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaIncluir = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.listBoxClaves = new System.Windows.Forms.ListBox();
            this.buttonSubir = new System.Windows.Forms.Button();
            this.buttonBajar = new System.Windows.Forms.Button();
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.buttonCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCampos)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Indicar los campos clave:";
            // 
            // dataGridViewCampos
            // 
            this.dataGridViewCampos.AllowUserToAddRows = false;
            this.dataGridViewCampos.AllowUserToDeleteRows = false;
            this.dataGridViewCampos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCampos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnaCampo,
            this.ColumnaIncluir});
            this.dataGridViewCampos.Location = new System.Drawing.Point(12, 28);
            this.dataGridViewCampos.Name = "dataGridViewCampos";
            this.dataGridViewCampos.Size = new System.Drawing.Size(250, 234);
            this.dataGridViewCampos.TabIndex = 1;
            // 
            // ColumnaCampo
            // 
            this.ColumnaCampo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaCampo.HeaderText = "Campo";
            this.ColumnaCampo.Name = "ColumnaCampo";
            this.ColumnaCampo.ReadOnly = true;
            this.ColumnaCampo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnaIncluir
            // 
            this.ColumnaIncluir.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaIncluir.HeaderText = "Incluir";
            this.ColumnaIncluir.Name = "ColumnaIncluir";
            // 
            // listBoxClaves
            // 
            this.listBoxClaves.FormattingEnabled = true;
            this.listBoxClaves.Location = new System.Drawing.Point(268, 28);
            this.listBoxClaves.Name = "listBoxClaves";
            this.listBoxClaves.Size = new System.Drawing.Size(163, 238);
            this.listBoxClaves.TabIndex = 2;
            // 
            // buttonSubir
            // 
            this.buttonSubir.Location = new System.Drawing.Point(437, 28);
            this.buttonSubir.Name = "buttonSubir";
            this.buttonSubir.Size = new System.Drawing.Size(75, 23);
            this.buttonSubir.TabIndex = 3;
            this.buttonSubir.Text = "Subir";
            this.buttonSubir.UseVisualStyleBackColor = true;
            this.buttonSubir.Click += new System.EventHandler(this.buttonSubir_Click);
            // 
            // buttonBajar
            // 
            this.buttonBajar.Location = new System.Drawing.Point(437, 57);
            this.buttonBajar.Name = "buttonBajar";
            this.buttonBajar.Size = new System.Drawing.Size(75, 23);
            this.buttonBajar.TabIndex = 4;
            this.buttonBajar.Text = "Bajar";
            this.buttonBajar.UseVisualStyleBackColor = true;
            this.buttonBajar.Click += new System.EventHandler(this.buttonBajar_Click);
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonAceptar.Location = new System.Drawing.Point(437, 214);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(75, 23);
            this.buttonAceptar.TabIndex = 5;
            this.buttonAceptar.Text = "Aceptar";
            this.buttonAceptar.UseVisualStyleBackColor = true;
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancelar.Location = new System.Drawing.Point(437, 243);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelar.TabIndex = 6;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.UseVisualStyleBackColor = true;
            // 
            // FormEstablecerClaves
            // 
            this.AcceptButton = this.buttonAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancelar;
            this.ClientSize = new System.Drawing.Size(524, 277);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridViewCampos);
            this.Controls.Add(this.listBoxClaves);
            this.Controls.Add(this.buttonSubir);
            this.Controls.Add(this.buttonBajar);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.buttonCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEstablecerClaves";
            this.Text = "Claves";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCampos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridViewCampos;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaCampo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnaIncluir;
        private System.Windows.Forms.ListBox listBoxClaves;
        private System.Windows.Forms.Button buttonSubir;
        private System.Windows.Forms.Button buttonBajar;
        private System.Windows.Forms.Button buttonAceptar;
        private System.Windows.Forms.Button buttonCancelar;
    }
}
