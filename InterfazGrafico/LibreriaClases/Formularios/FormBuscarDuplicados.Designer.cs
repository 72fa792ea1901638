namespace InterfazGrafico.LibreriaClases.Formularios
{
    partial class FormBuscarDuplicados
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
            this.tabPageConfiguracion = new System.Windows.Forms.TabPage();
            this.labelFicheroReglas = new System.Windows.Forms.Label();
            this.textBoxFicheroReglas = new System.Windows.Forms.TextBox();
            this.buttonFicheroReglas = new System.Windows.Forms.Button();
            this.labelFicheroPatrones = new System.Windows.Forms.Label();
            this.textBoxFicheroPatrones = new System.Windows.Forms.TextBox();
            this.buttonFicheroPatrones = new System.Windows.Forms.Button();
            this.labelReglasBusqueda = new System.Windows.Forms.Label();
            this.buttonReglasBusqueda = new System.Windows.Forms.Button();
            this.labelVentana = new System.Windows.Forms.Label();
            this.buttonVentana = new System.Windows.Forms.Button();
            this.labelTiposPatrones = new System.Windows.Forms.Label();
            this.buttonTiposPatrones = new System.Windows.Forms.Button();
            this.labelCampoOrigen = new System.Windows.Forms.Label();
            this.comboBoxCampoOrigen = new System.Windows.Forms.ComboBox();
            this.labelCampoDestino = new System.Windows.Forms.Label();
            this.comboBoxCampoDestino = new System.Windows.Forms.ComboBox();
            this.tabControlBase.SuspendLayout();
            this.tabPageConfiguracion.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlBase
            // 
            this.tabControlBase.Controls.Add(this.tabPageConfiguracion);
            this.tabControlBase.Controls.SetChildIndex(this.tabPageConfiguracion, 0);
            // 
            // tabPageConfiguracion
            // 
            this.tabPageConfiguracion.Controls.Add(this.labelFicheroReglas);
            this.tabPageConfiguracion.Controls.Add(this.textBoxFicheroReglas);
            this.tabPageConfiguracion.Controls.Add(this.buttonFicheroReglas);
            this.tabPageConfiguracion.Controls.Add(this.labelFicheroPatrones);
            this.tabPageConfiguracion.Controls.Add(this.textBoxFicheroPatrones);
            this.tabPageConfiguracion.Controls.Add(this.buttonFicheroPatrones);
            this.tabPageConfiguracion.Controls.Add(this.labelReglasBusqueda);
            this.tabPageConfiguracion.Controls.Add(this.buttonReglasBusqueda);
            this.tabPageConfiguracion.Controls.Add(this.labelVentana);
            this.tabPageConfiguracion.Controls.Add(this.buttonVentana);
            this.tabPageConfiguracion.Controls.Add(this.labelTiposPatrones);
            this.tabPageConfiguracion.Controls.Add(this.buttonTiposPatrones);
            this.tabPageConfiguracion.Controls.Add(this.labelCampoOrigen);
            this.tabPageConfiguracion.Controls.Add(this.comboBoxCampoOrigen);
            this.tabPageConfiguracion.Controls.Add(this.labelCampoDestino);
            this.tabPageConfiguracion.Controls.Add(this.comboBoxCampoDestino);
            this.tabPageConfiguracion.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfiguracion.Name = "tabPageConfiguracion";
            this.tabPageConfiguracion.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConfiguracion.Size = new System.Drawing.Size(456, 255);
            this.tabPageConfiguracion.TabIndex = 3;
            this.tabPageConfiguracion.Text = "Configuración";
            this.tabPageConfiguracion.UseVisualStyleBackColor = true;
            // 
            // labelFicheroReglas
            // 
            this.labelFicheroReglas.AutoSize = true;
            this.labelFicheroReglas.Location = new System.Drawing.Point(6, 3);
            this.labelFicheroReglas.Name = "labelFicheroReglas";
            this.labelFicheroReglas.Size = new System.Drawing.Size(95, 13);
            this.labelFicheroReglas.TabIndex = 0;
            this.labelFicheroReglas.Text = "Fichero de reglas:";
            // 
            // textBoxFicheroReglas
            // 
            this.textBoxFicheroReglas.Location = new System.Drawing.Point(7, 19);
            this.textBoxFicheroReglas.Name = "textBoxFicheroReglas";
            this.textBoxFicheroReglas.Size = new System.Drawing.Size(413, 20);
            this.textBoxFicheroReglas.TabIndex = 1;
            // 
            // buttonFicheroReglas
            // 
            this.buttonFicheroReglas.Location = new System.Drawing.Point(426, 17);
            this.buttonFicheroReglas.Name = "buttonFicheroReglas";
            this.buttonFicheroReglas.Size = new System.Drawing.Size(24, 23);
            this.buttonFicheroReglas.TabIndex = 2;
            this.buttonFicheroReglas.Text = "...";
            this.buttonFicheroReglas.UseVisualStyleBackColor = true;
            this.buttonFicheroReglas.Click += new System.EventHandler(this.buttonFicheroReglas_Click);
            // 
            // labelFicheroPatrones
            // 
            this.labelFicheroPatrones.AutoSize = true;
            this.labelFicheroPatrones.Location = new System.Drawing.Point(6, 45);
            this.labelFicheroPatrones.Name = "labelFicheroPatrones";
            this.labelFicheroPatrones.Size = new System.Drawing.Size(108, 13);
            this.labelFicheroPatrones.TabIndex = 3;
            this.labelFicheroPatrones.Text = "Fichero de patrones:";
            // 
            // textBoxFicheroPatrones
            // 
            this.textBoxFicheroPatrones.Location = new System.Drawing.Point(7, 61);
            this.textBoxFicheroPatrones.Name = "textBoxFicheroPatrones";
            this.textBoxFicheroPatrones.Size = new System.Drawing.Size(413, 20);
            this.textBoxFicheroPatrones.TabIndex = 4;
            // 
            // buttonFicheroPatrones
            // 
            this.buttonFicheroPatrones.Location = new System.Drawing.Point(426, 59);
            this.buttonFicheroPatrones.Name = "buttonFicheroPatrones";
            this.buttonFicheroPatrones.Size = new System.Drawing.Size(24, 23);
            this.buttonFicheroPatrones.TabIndex = 5;
            this.buttonFicheroPatrones.Text = "...";
            this.buttonFicheroPatrones.UseVisualStyleBackColor = true;
            this.buttonFicheroPatrones.Click += new System.EventHandler(this.buttonFicheroPatrones_Click);
            // 
            // labelReglasBusqueda
            // 
            this.labelReglasBusqueda.AutoSize = true;
            this.labelReglasBusqueda.Location = new System.Drawing.Point(6, 97);
            this.labelReglasBusqueda.Name = "labelReglasBusqueda";
            this.labelReglasBusqueda.Size = new System.Drawing.Size(153, 13);
            this.labelReglasBusqueda.TabIndex = 6;
            this.labelReglasBusqueda.Text = "Modificar reglas de búsqueda:";
            // 
            // buttonReglasBusqueda
            // 
            this.buttonReglasBusqueda.Location = new System.Drawing.Point(300, 92);
            this.buttonReglasBusqueda.Name = "buttonReglasBusqueda";
            this.buttonReglasBusqueda.Size = new System.Drawing.Size(150, 23);
            this.buttonReglasBusqueda.TabIndex = 7;
            this.buttonReglasBusqueda.Text = "Reglas busqueda";
            this.buttonReglasBusqueda.UseVisualStyleBackColor = true;
            this.buttonReglasBusqueda.Click += new System.EventHandler(this.buttonReglasBusqueda_Click);
            // 
            // labelVentana
            // 
            this.labelVentana.AutoSize = true;
            this.labelVentana.Location = new System.Drawing.Point(6, 127);
            this.labelVentana.Name = "labelVentana";
            this.labelVentana.Size = new System.Drawing.Size(268, 13);
            this.labelVentana.TabIndex = 8;
            this.labelVentana.Text = "Establecer campos que definen las ventanas de datos:";
            // 
            // buttonVentana
            // 
            this.buttonVentana.Location = new System.Drawing.Point(300, 122);
            this.buttonVentana.Name = "buttonVentana";
            this.buttonVentana.Size = new System.Drawing.Size(150, 23);
            this.buttonVentana.TabIndex = 9;
            this.buttonVentana.Text = "Ventana";
            this.buttonVentana.UseVisualStyleBackColor = true;
            this.buttonVentana.Click += new System.EventHandler(this.buttonVentana_Click);
            // 
            // labelTiposPatrones
            // 
            this.labelTiposPatrones.AutoSize = true;
            this.labelTiposPatrones.Location = new System.Drawing.Point(6, 157);
            this.labelTiposPatrones.Name = "labelTiposPatrones";
            this.labelTiposPatrones.Size = new System.Drawing.Size(149, 13);
            this.labelTiposPatrones.TabIndex = 10;
            this.labelTiposPatrones.Text = "Establecer tipos de patrones:";
            // 
            // buttonTiposPatrones
            // 
            this.buttonTiposPatrones.Location = new System.Drawing.Point(300, 152);
            this.buttonTiposPatrones.Name = "buttonTiposPatrones";
            this.buttonTiposPatrones.Size = new System.Drawing.Size(150, 23);
            this.buttonTiposPatrones.TabIndex = 11;
            this.buttonTiposPatrones.Text = "Tipos de patrones";
            this.buttonTiposPatrones.UseVisualStyleBackColor = true;
            this.buttonTiposPatrones.Click += new System.EventHandler(this.buttonTiposPatrones_Click);
            // 
            // labelCampoOrigen
            // 
            this.labelCampoOrigen.AutoSize = true;
            this.labelCampoOrigen.Location = new System.Drawing.Point(6, 187);
            this.labelCampoOrigen.Name = "labelCampoOrigen";
            this.labelCampoOrigen.Size = new System.Drawing.Size(73, 13);
            this.labelCampoOrigen.TabIndex = 12;
            this.labelCampoOrigen.Text = "Campo origen:";
            // 
            // comboBoxCampoOrigen
            // 
            this.comboBoxCampoOrigen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCampoOrigen.FormattingEnabled = true;
            this.comboBoxCampoOrigen.Location = new System.Drawing.Point(300, 184);
            this.comboBoxCampoOrigen.Name = "comboBoxCampoOrigen";
            this.comboBoxCampoOrigen.Size = new System.Drawing.Size(150, 21);
            this.comboBoxCampoOrigen.TabIndex = 13;
            // 
            // labelCampoDestino
            // 
            this.labelCampoDestino.AutoSize = true;
            this.labelCampoDestino.Location = new System.Drawing.Point(6, 217);
            this.labelCampoDestino.Name = "labelCampoDestino";
            this.labelCampoDestino.Size = new System.Drawing.Size(78, 13);
            this.labelCampoDestino.TabIndex = 14;
            this.labelCampoDestino.Text = "Campo destino:";
            // 
            // comboBoxCampoDestino
            // 
            this.comboBoxCampoDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCampoDestino.FormattingEnabled = true;
            this.comboBoxCampoDestino.Location = new System.Drawing.Point(300, 214);
            this.comboBoxCampoDestino.Name = "comboBoxCampoDestino";
            this.comboBoxCampoDestino.Size = new System.Drawing.Size(150, 21);
            this.comboBoxCampoDestino.TabIndex = 15;
            // 
            // FormBuscarDuplicados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 336);
            this.Name = "FormBuscarDuplicados";
            this.Text = "Buscar Duplicados";
            this.tabControlBase.ResumeLayout(false);
            this.tabPageConfiguracion.ResumeLayout(false);
            this.tabPageConfiguracion.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region Elementos

        #region Tab Configuración
        private System.Windows.Forms.TabPage tabPageConfiguracion;
        private System.Windows.Forms.Label labelFicheroReglas;
        private System.Windows.Forms.TextBox textBoxFicheroReglas;
        private System.Windows.Forms.Button buttonFicheroReglas;
        private System.Windows.Forms.Label labelFicheroPatrones;
        private System.Windows.Forms.TextBox textBoxFicheroPatrones;
        private System.Windows.Forms.Button buttonFicheroPatrones;
        private System.Windows.Forms.Label labelReglasBusqueda;
        private System.Windows.Forms.Button buttonReglasBusqueda;
        private System.Windows.Forms.Label labelVentana;
        private System.Windows.Forms.Button buttonVentana;
        private System.Windows.Forms.Label labelTiposPatrones;
        private System.Windows.Forms.Button buttonTiposPatrones;
        private System.Windows.Forms.Label labelCampoOrigen;
        private System.Windows.Forms.ComboBox comboBoxCampoOrigen;
        private System.Windows.Forms.Label labelCampoDestino;
        private System.Windows.Forms.ComboBox comboBoxCampoDestino;
        #endregion
        #endregion
    }
}
