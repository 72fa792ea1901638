namespace InterfazGrafico.LibreriaClases.Formularios
{
    partial class FormSeleccionarDatos
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPageEntrada = new System.Windows.Forms.TabPage();
            this.buttonVerDatosEntrada = new System.Windows.Forms.Button();
            this.comboBoxEstructuraEntrada = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonFicheroEntrada = new System.Windows.Forms.Button();
            this.textBoxEntrada = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPageSalida = new System.Windows.Forms.TabPage();
            this.dataGridViewSalidas = new System.Windows.Forms.DataGridView();
            this.ColumnaSalida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaBotonSalida = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColumnaCriterio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaOrden = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControlBase.SuspendLayout();
            this.tabPageEntrada.SuspendLayout();
            this.tabPageSalida.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSalidas)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlBase
            // 
            this.tabControlBase.Controls.Add(this.tabPageEntrada);
            this.tabControlBase.Controls.Add(this.tabPageSalida);
            this.tabControlBase.Controls.SetChildIndex(this.tabPageSalida, 0);
            this.tabControlBase.Controls.SetChildIndex(this.tabPageEntrada, 0);
            // 
            // tabPageEntrada
            // 
            this.tabPageEntrada.Controls.Add(this.buttonVerDatosEntrada);
            this.tabPageEntrada.Controls.Add(this.comboBoxEstructuraEntrada);
            this.tabPageEntrada.Controls.Add(this.label5);
            this.tabPageEntrada.Controls.Add(this.buttonFicheroEntrada);
            this.tabPageEntrada.Controls.Add(this.textBoxEntrada);
            this.tabPageEntrada.Controls.Add(this.label4);
            this.tabPageEntrada.Location = new System.Drawing.Point(4, 22);
            this.tabPageEntrada.Name = "tabPageEntrada";
            this.tabPageEntrada.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEntrada.Size = new System.Drawing.Size(456, 255);
            this.tabPageEntrada.TabIndex = 1;
            this.tabPageEntrada.Text = "Entrada";
            this.tabPageEntrada.UseVisualStyleBackColor = true;
            // 
            // buttonVerDatosEntrada
            // 
            this.buttonVerDatosEntrada.Location = new System.Drawing.Point(375, 226);
            this.buttonVerDatosEntrada.Name = "buttonVerDatosEntrada";
            this.buttonVerDatosEntrada.Size = new System.Drawing.Size(75, 23);
            this.buttonVerDatosEntrada.TabIndex = 5;
            this.buttonVerDatosEntrada.Text = "Ver Datos";
            this.buttonVerDatosEntrada.UseVisualStyleBackColor = true;
            this.buttonVerDatosEntrada.Click += new System.EventHandler(this.buttonVerDatosEntrada_Click);
            // 
            // comboBoxEstructuraEntrada
            // 
            this.comboBoxEstructuraEntrada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEstructuraEntrada.FormattingEnabled = true;
            this.comboBoxEstructuraEntrada.Location = new System.Drawing.Point(7, 64);
            this.comboBoxEstructuraEntrada.Name = "comboBoxEstructuraEntrada";
            this.comboBoxEstructuraEntrada.Size = new System.Drawing.Size(413, 21);
            this.comboBoxEstructuraEntrada.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Estructura:";
            // 
            // buttonFicheroEntrada
            // 
            this.buttonFicheroEntrada.Location = new System.Drawing.Point(426, 18);
            this.buttonFicheroEntrada.Name = "buttonFicheroEntrada";
            this.buttonFicheroEntrada.Size = new System.Drawing.Size(24, 23);
            this.buttonFicheroEntrada.TabIndex = 2;
            this.buttonFicheroEntrada.Text = "...";
            this.buttonFicheroEntrada.UseVisualStyleBackColor = true;
            this.buttonFicheroEntrada.Click += new System.EventHandler(this.buttonFicheroEntrada_Click);
            // 
            // textBoxEntrada
            // 
            this.textBoxEntrada.Location = new System.Drawing.Point(7, 20);
            this.textBoxEntrada.Name = "textBoxEntrada";
            this.textBoxEntrada.Size = new System.Drawing.Size(413, 20);
            this.textBoxEntrada.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Entrada:";
            // 
            // tabPageSalida
            // 
            this.tabPageSalida.Controls.Add(this.dataGridViewSalidas);
            this.tabPageSalida.Location = new System.Drawing.Point(4, 22);
            this.tabPageSalida.Name = "tabPageSalida";
            this.tabPageSalida.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSalida.Size = new System.Drawing.Size(456, 255);
            this.tabPageSalida.TabIndex = 2;
            this.tabPageSalida.Text = "Salida";
            this.tabPageSalida.UseVisualStyleBackColor = true;
            // 
            // dataGridViewSalidas
            // 
            this.dataGridViewSalidas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSalidas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnaSalida,
            this.ColumnaBotonSalida,
            this.ColumnaCriterio,
            this.ColumnaOrden});
            this.dataGridViewSalidas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewSalidas.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewSalidas.Name = "dataGridViewSalidas";
            this.dataGridViewSalidas.Size = new System.Drawing.Size(450, 249);
            this.dataGridViewSalidas.TabIndex = 0;
            // 
            // ColumnaSalida
            // 
            this.ColumnaSalida.Frozen = true;
            this.ColumnaSalida.HeaderText = "Salida";
            this.ColumnaSalida.Name = "ColumnaSalida";
            this.ColumnaSalida.Width = 140;
            // 
            // ColumnaBotonSalida
            // 
            this.ColumnaBotonSalida.Frozen = true;
            this.ColumnaBotonSalida.HeaderText = "...";
            this.ColumnaBotonSalida.Name = "ColumnaBotonSalida";
            this.ColumnaBotonSalida.Width = 20;
            // 
            // ColumnaCriterio
            // 
            this.ColumnaCriterio.Frozen = true;
            this.ColumnaCriterio.HeaderText = "Criterio";
            this.ColumnaCriterio.Name = "ColumnaCriterio";
            this.ColumnaCriterio.Width = 160;
            // 
            // ColumnaOrden
            // 
            this.ColumnaOrden.Frozen = true;
            this.ColumnaOrden.HeaderText = "Orden SQL";
            this.ColumnaOrden.Name = "ColumnaOrden";
            // 
            // FormSeleccionarDatos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 336);
            this.Name = "FormSeleccionarDatos";
            this.Text = "Seleccionar Datos";
            this.tabControlBase.ResumeLayout(false);
            this.tabPageEntrada.ResumeLayout(false);
            this.tabPageEntrada.PerformLayout();
            this.tabPageSalida.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSalidas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tabPageEntrada;
        private System.Windows.Forms.ComboBox comboBoxEstructuraEntrada;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonFicheroEntrada;
        private System.Windows.Forms.TextBox textBoxEntrada;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tabPageSalida;
        private System.Windows.Forms.DataGridView dataGridViewSalidas;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaSalida;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnaBotonSalida;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaCriterio;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaOrden;
        private System.Windows.Forms.Button buttonVerDatosEntrada;
    }
}
