namespace InterfazGrafico.LibreriaClases.Formularios
{
    partial class FormAgregarDefinicionDato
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
            this.textBoxDato = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxTipo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxTag = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxSalida = new System.Windows.Forms.TextBox();
            this.groupBoxOtrosTags = new System.Windows.Forms.GroupBox();
            this.dataGridViewOtrosTags = new System.Windows.Forms.DataGridView();
            this.ColumnaAlias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.groupBoxOtrosTags.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOtrosTags)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dato:";
            // 
            // textBoxDato
            // 
            this.textBoxDato.Location = new System.Drawing.Point(70, 12);
            this.textBoxDato.Name = "textBoxDato";
            this.textBoxDato.Size = new System.Drawing.Size(210, 20);
            this.textBoxDato.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Tipo";
            // 
            // comboBoxTipo
            // 
            this.comboBoxTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipo.FormattingEnabled = true;
            this.comboBoxTipo.Location = new System.Drawing.Point(70, 38);
            this.comboBoxTipo.Name = "comboBoxTipo";
            this.comboBoxTipo.Size = new System.Drawing.Size(210, 21);
            this.comboBoxTipo.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Tag:";
            // 
            // textBoxTag
            // 
            this.textBoxTag.Location = new System.Drawing.Point(70, 65);
            this.textBoxTag.Name = "textBoxTag";
            this.textBoxTag.Size = new System.Drawing.Size(210, 20);
            this.textBoxTag.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Salida:";
            // 
            // textBoxSalida
            // 
            this.textBoxSalida.Location = new System.Drawing.Point(70, 91);
            this.textBoxSalida.Name = "textBoxSalida";
            this.textBoxSalida.Size = new System.Drawing.Size(210, 20);
            this.textBoxSalida.TabIndex = 7;
            // 
            // groupBoxOtrosTags
            // 
            this.groupBoxOtrosTags.Controls.Add(this.dataGridViewOtrosTags);
            this.groupBoxOtrosTags.Location = new System.Drawing.Point(12, 117);
            this.groupBoxOtrosTags.Name = "groupBoxOtrosTags";
            this.groupBoxOtrosTags.Size = new System.Drawing.Size(268, 150);
            this.groupBoxOtrosTags.TabIndex = 8;
            this.groupBoxOtrosTags.TabStop = false;
            this.groupBoxOtrosTags.Text = "Establecer Otros Tags";
            // 
            // dataGridViewOtrosTags
            // 
            this.dataGridViewOtrosTags.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewOtrosTags.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnaAlias,
            this.ColumnaValor});
            this.dataGridViewOtrosTags.Location = new System.Drawing.Point(6, 19);
            this.dataGridViewOtrosTags.Name = "dataGridViewOtrosTags";
            this.dataGridViewOtrosTags.Size = new System.Drawing.Size(256, 125);
            this.dataGridViewOtrosTags.TabIndex = 0;
            // 
            // ColumnaAlias
            // 
            this.ColumnaAlias.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnaAlias.HeaderText = "Alias";
            this.ColumnaAlias.Name = "ColumnaAlias";
            this.ColumnaAlias.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnaValor
            // 
            this.ColumnaValor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnaValor.HeaderText = "Valor";
            this.ColumnaValor.Name = "ColumnaValor";
            this.ColumnaValor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.Location = new System.Drawing.Point(124, 273);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(75, 23);
            this.buttonAceptar.TabIndex = 9;
            this.buttonAceptar.Text = "Aceptar";
            this.buttonAceptar.UseVisualStyleBackColor = true;
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancelar.Location = new System.Drawing.Point(205, 273);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelar.TabIndex = 10;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.UseVisualStyleBackColor = true;
            // 
            // FormAgregarDefinicionDato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancelar;
            this.ClientSize = new System.Drawing.Size(292, 308);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxDato);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxTipo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxTag);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxSalida);
            this.Controls.Add(this.groupBoxOtrosTags);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.buttonCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAgregarDefinicionDato";
            this.Text = "Detalle Dato";
            this.groupBoxOtrosTags.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOtrosTags)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxDato;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxTipo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxTag;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxSalida;
        private System.Windows.Forms.GroupBox groupBoxOtrosTags;
        private System.Windows.Forms.DataGridView dataGridViewOtrosTags;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaAlias;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaValor;
        private System.Windows.Forms.Button buttonAceptar;
        private System.Windows.Forms.Button buttonCancelar;
    }
}
