namespace InterfazGrafico.LibreriaClases.Formularios
{
    partial class FormUnirDatos
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPageEntrada = new System.Windows.Forms.TabPage();
            this.dataGridViewEntradas = new System.Windows.Forms.DataGridView();
            this.ColumnaDatos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaBotonSeleccionarFichero = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColumnaEstructura = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnaValorRellenar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageSalida = new System.Windows.Forms.TabPage();
            this.buttonVerDatosSalida = new System.Windows.Forms.Button();
            this.comboBoxEstructuraSalida = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonSeleccionarSalida = new System.Windows.Forms.Button();
            this.textBoxSalida = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPageConfiguracion = new System.Windows.Forms.TabPage();
            this.comboBoxCampoRellenar = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabControlBase.SuspendLayout();
            this.tabPageEntrada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEntradas)).BeginInit();
            this.tabPageSalida.SuspendLayout();
            this.tabPageConfiguracion.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlBase
            // 
            this.tabControlBase.Controls.Add(this.tabPageEntrada);
            this.tabControlBase.Controls.Add(this.tabPageSalida);
            this.tabControlBase.Controls.Add(this.tabPageConfiguracion);
            this.tabControlBase.Controls.SetChildIndex(this.tabPageConfiguracion, 0);
            this.tabControlBase.Controls.SetChildIndex(this.tabPageSalida, 0);
            this.tabControlBase.Controls.SetChildIndex(this.tabPageEntrada, 0);
            // 
            // tabPageEntrada
            // 
            this.tabPageEntrada.Controls.Add(this.dataGridViewEntradas);
            this.tabPageEntrada.Location = new System.Drawing.Point(4, 22);
            this.tabPageEntrada.Name = "tabPageEntrada";
            this.tabPageEntrada.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEntrada.Size = new System.Drawing.Size(456, 255);
            this.tabPageEntrada.TabIndex = 1;
            this.tabPageEntrada.Text = "Entrada";
            this.tabPageEntrada.UseVisualStyleBackColor = true;
            // 
            // dataGridViewEntradas
            // 
            this.dataGridViewEntradas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewEntradas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnaDatos,
            this.ColumnaBotonSeleccionarFichero,
            this.ColumnaEstructura,
            this.ColumnaValorRellenar});
            this.dataGridViewEntradas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewEntradas.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewEntradas.Name = "dataGridViewEntradas";
            this.dataGridViewEntradas.Size = new System.Drawing.Size(450, 249);
            this.dataGridViewEntradas.TabIndex = 0;
            // 
            // ColumnaDatos
            // 
            this.ColumnaDatos.Frozen = true;
            this.ColumnaDatos.HeaderText = "Entrada";
            this.ColumnaDatos.Name = "ColumnaDatos";
            this.ColumnaDatos.Width = 180;
            // 
            // ColumnaBotonSeleccionarFichero
            // 
            this.ColumnaBotonSeleccionarFichero.Frozen = true;
            this.ColumnaBotonSeleccionarFichero.HeaderText = "...";
            this.ColumnaBotonSeleccionarFichero.Name = "ColumnaBotonSeleccionarFichero";
            this.ColumnaBotonSeleccionarFichero.Width = 20;
            // 
            // ColumnaEstructura
            // 
            this.ColumnaEstructura.Frozen = true;
            this.ColumnaEstructura.HeaderText = "Estructura";
            this.ColumnaEstructura.Name = "ColumnaEstructura";
            // 
            // ColumnaValorRellenar
            // 
            this.ColumnaValorRellenar.Frozen = true;
            this.ColumnaValorRellenar.HeaderText = "Valor Rellenar";
            this.ColumnaValorRellenar.Name = "ColumnaValorRellenar";
            // 
            // tabPageSalida
            // 
            this.tabPageSalida.Controls.Add(this.buttonVerDatosSalida);
            this.tabPageSalida.Controls.Add(this.comboBoxEstructuraSalida);
            this.tabPageSalida.Controls.Add(this.label5);
            this.tabPageSalida.Controls.Add(this.buttonSeleccionarSalida);
            this.tabPageSalida.Controls.Add(this.textBoxSalida);
            this.tabPageSalida.Controls.Add(this.label4);
            this.tabPageSalida.Location = new System.Drawing.Point(4, 22);
            this.tabPageSalida.Name = "tabPageSalida";
            this.tabPageSalida.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSalida.Size = new System.Drawing.Size(456, 255);
            this.tabPageSalida.TabIndex = 2;
            this.tabPageSalida.Text = "Salida";
            this.tabPageSalida.UseVisualStyleBackColor = true;
            // 
            // buttonVerDatosSalida
            // 
            this.buttonVerDatosSalida.Location = new System.Drawing.Point(375, 226);
            this.buttonVerDatosSalida.Name = "buttonVerDatosSalida";
            this.buttonVerDatosSalida.Size = new System.Drawing.Size(75, 23);
            this.buttonVerDatosSalida.TabIndex = 5;
            this.buttonVerDatosSalida.Text = "Ver Datos";
            this.buttonVerDatosSalida.UseVisualStyleBackColor = true;
            this.buttonVerDatosSalida.Click += new System.EventHandler(this.buttonVerDatosSalida_Click);
            // 
            // comboBoxEstructuraSalida
            // 
            this.comboBoxEstructuraSalida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEstructuraSalida.FormattingEnabled = true;
            this.comboBoxEstructuraSalida.Location = new System.Drawing.Point(7, 64);
            this.comboBoxEstructuraSalida.Name = "comboBoxEstructuraSalida";
            this.comboBoxEstructuraSalida.Size = new System.Drawing.Size(413, 21);
            this.comboBoxEstructuraSalida.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Estructura:";
            // 
            // buttonSeleccionarSalida
            // 
            this.buttonSeleccionarSalida.Location = new System.Drawing.Point(426, 18);
            this.buttonSeleccionarSalida.Name = "buttonSeleccionarSalida";
            this.buttonSeleccionarSalida.Size = new System.Drawing.Size(24, 23);
            this.buttonSeleccionarSalida.TabIndex = 2;
            this.buttonSeleccionarSalida.Text = "...";
            this.buttonSeleccionarSalida.UseVisualStyleBackColor = true;
            this.buttonSeleccionarSalida.Click += new System.EventHandler(this.buttonSeleccionarSalida_Click);
            // 
            // textBoxSalida
            // 
            this.textBoxSalida.Location = new System.Drawing.Point(7, 20);
            this.textBoxSalida.Name = "textBoxSalida";
            this.textBoxSalida.Size = new System.Drawing.Size(413, 20);
            this.textBoxSalida.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Salida:";
            // 
            // tabPageConfiguracion
            // 
            this.tabPageConfiguracion.Controls.Add(this.comboBoxCampoRellenar);
            this.tabPageConfiguracion.Controls.Add(this.label6);
            this.tabPageConfiguracion.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfiguracion.Name = "tabPageConfiguracion";
            this.tabPageConfiguracion.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConfiguracion.Size = new System.Drawing.Size(456, 255);
            this.tabPageConfiguracion.TabIndex = 3;
            this.tabPageConfiguracion.Text = "Configuración";
            this.tabPageConfiguracion.UseVisualStyleBackColor = true;
            // 
            // comboBoxCampoRellenar
            // 
            this.comboBoxCampoRellenar.FormattingEnabled = true;
            this.comboBoxCampoRellenar.Location = new System.Drawing.Point(7, 20);
            this.comboBoxCampoRellenar.Name = "comboBoxCampoRellenar";
            this.comboBoxCampoRellenar.Size = new System.Drawing.Size(443, 21);
            this.comboBoxCampoRellenar.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Campo a rellenar:";
            // 
            // FormUnirDatos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 336);
            this.Name = "FormUnirDatos";
            this.Text = "Unir Datos";
            this.tabControlBase.ResumeLayout(false);
            this.tabPageEntrada.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEntradas)).EndInit();
            this.tabPageSalida.ResumeLayout(false);
            this.tabPageSalida.PerformLayout();
            this.tabPageConfiguracion.ResumeLayout(false);
            this.tabPageConfiguracion.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region Elementos

        #region Tab Salida
        private System.Windows.Forms.TabPage tabPageEntrada;
        private System.Windows.Forms.DataGridView dataGridViewEntradas;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaDatos;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnaBotonSeleccionarFichero;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnaEstructura;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaValorRellenar;
        private System.Windows.Forms.TabPage tabPageSalida;
        #endregion

        #region Tab Configuración
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonSeleccionarSalida;
        private System.Windows.Forms.TextBox textBoxSalida;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxEstructuraSalida;
        private System.Windows.Forms.TabPage tabPageConfiguracion;
        private System.Windows.Forms.ComboBox comboBoxCampoRellenar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonVerDatosSalida;
        #endregion

        #endregion        
    }
}
