namespace InterfazGrafico.LibreriaClases.Formularios
{
    partial class FormBuscarDuplicadosConTabla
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
            this.tabPageTabla = new System.Windows.Forms.TabPage();
            this.labelTabla = new System.Windows.Forms.Label();
            this.textBoxTabla = new System.Windows.Forms.TextBox();
            this.buttonSeleccionarTabla = new System.Windows.Forms.Button();
            this.labelEstructuraTabla = new System.Windows.Forms.Label();
            this.comboBoxEstructuraTabla = new System.Windows.Forms.ComboBox();
            this.labelVentanaTabla = new System.Windows.Forms.Label();
            this.buttonVentanaTabla = new System.Windows.Forms.Button();
            this.buttonVerDatosTabla = new System.Windows.Forms.Button();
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
            this.tabPageTabla.SuspendLayout();
            this.tabPageConfiguracion.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlBase
            // 
            this.tabControlBase.Controls.Add(this.tabPageTabla);
            this.tabControlBase.Controls.Add(this.tabPageConfiguracion);
            this.tabControlBase.Controls.SetChildIndex(this.tabPageConfiguracion, 0);
            this.tabControlBase.Controls.SetChildIndex(this.tabPageTabla, 0);
            // 
            // tabPageTabla
            // 
            this.tabPageTabla.Controls.Add(this.labelTabla);
            this.tabPageTabla.Controls.Add(this.textBoxTabla);
            this.tabPageTabla.Controls.Add(this.buttonSeleccionarTabla);
            this.tabPageTabla.Controls.Add(this.labelEstructuraTabla);
            this.tabPageTabla.Controls.Add(this.comboBoxEstructuraTabla);
            this.tabPageTabla.Controls.Add(this.labelVentanaTabla);
            this.tabPageTabla.Controls.Add(this.buttonVentanaTabla);
            this.tabPageTabla.Controls.Add(this.buttonVerDatosTabla);
            this.tabPageTabla.Location = new System.Drawing.Point(4, 22);
            this.tabPageTabla.Name = "tabPageTabla";
            this.tabPageTabla.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTabla.Size = new System.Drawing.Size(456, 255);
            this.tabPageTabla.TabIndex = 3;
            this.tabPageTabla.Text = "Tabla";
            this.tabPageTabla.UseVisualStyleBackColor = true;
            // 
            // labelTabla
            // 
            this.labelTabla.AutoSize = true;
            this.labelTabla.Location = new System.Drawing.Point(6, 3);
            this.labelTabla.Name = "labelTabla";
            this.labelTabla.Size = new System.Drawing.Size(195, 13);
            this.labelTabla.TabIndex = 0;
            this.labelTabla.Text = "Tabla en la que buscar los duplicados:";
            // 
            // textBoxTabla
            // 
            this.textBoxTabla.Location = new System.Drawing.Point(7, 20);
            this.textBoxTabla.Name = "textBoxTabla";
            this.textBoxTabla.Size = new System.Drawing.Size(413, 20);
            this.textBoxTabla.TabIndex = 1;
            // 
            // buttonSeleccionarTabla
            // 
            this.buttonSeleccionarTabla.Location = new System.Drawing.Point(426, 18);
            this.buttonSeleccionarTabla.Name = "buttonSeleccionarTabla";
            this.buttonSeleccionarTabla.Size = new System.Drawing.Size(24, 23);
            this.buttonSeleccionarTabla.TabIndex = 2;
            this.buttonSeleccionarTabla.Text = "...";
            this.buttonSeleccionarTabla.UseVisualStyleBackColor = true;
            this.buttonSeleccionarTabla.Click += new System.EventHandler(this.buttonSeleccionarTabla_Click);
            // 
            // labelEstructuraTabla
            // 
            this.labelEstructuraTabla.AutoSize = true;
            this.labelEstructuraTabla.Location = new System.Drawing.Point(9, 47);
            this.labelEstructuraTabla.Name = "labelEstructuraTabla";
            this.labelEstructuraTabla.Size = new System.Drawing.Size(117, 13);
            this.labelEstructuraTabla.TabIndex = 3;
            this.labelEstructuraTabla.Text = "Estructura de la tabla:";
            // 
            // comboBoxEstructuraTabla
            // 
            this.comboBoxEstructuraTabla.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEstructuraTabla.FormattingEnabled = true;
            this.comboBoxEstructuraTabla.Location = new System.Drawing.Point(7, 64);
            this.comboBoxEstructuraTabla.Name = "comboBoxEstructuraTabla";
            this.comboBoxEstructuraTabla.Size = new System.Drawing.Size(413, 21);
            this.comboBoxEstructuraTabla.TabIndex = 4;
            // 
            // labelVentanaTabla
            // 
            this.labelVentanaTabla.AutoSize = true;
            this.labelVentanaTabla.Location = new System.Drawing.Point(6, 97);
            this.labelVentanaTabla.Name = "labelVentanaTabla";
            this.labelVentanaTabla.Size = new System.Drawing.Size(268, 13);
            this.labelVentanaTabla.TabIndex = 5;
            this.labelVentanaTabla.Text = "Establecer campos que definen las ventanas de datos:";
            // 
            // buttonVentanaTabla
            // 
            this.buttonVentanaTabla.Location = new System.Drawing.Point(300, 92);
            this.buttonVentanaTabla.Name = "buttonVentanaTabla";
            this.buttonVentanaTabla.Size = new System.Drawing.Size(150, 23);
            this.buttonVentanaTabla.TabIndex = 6;
            this.buttonVentanaTabla.Text = "Ventana";
            this.buttonVentanaTabla.UseVisualStyleBackColor = true;
            this.buttonVentanaTabla.Click += new System.EventHandler(this.buttonVentanaTabla_Click);
            // 
            // buttonVerDatosTabla
            // 
            this.buttonVerDatosTabla.Location = new System.Drawing.Point(375, 226);
            this.buttonVerDatosTabla.Name = "buttonVerDatosTabla";
            this.buttonVerDatosTabla.Size = new System.Drawing.Size(75, 23);
            this.buttonVerDatosTabla.TabIndex = 7;
            this.buttonVerDatosTabla.Text = "Ver Datos";
            this.buttonVerDatosTabla.UseVisualStyleBackColor = true;
            this.buttonVerDatosTabla.Click += new System.EventHandler(this.buttonVerDatosTabla_Click);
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
            this.tabPageConfiguracion.TabIndex = 4;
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
            this.Name = "FormBuscarDuplicadosConTabla";
            this.Text = "Buscar Duplicados con Tabla";
            this.tabControlBase.ResumeLayout(false);
            this.tabPageTabla.ResumeLayout(false);
            this.tabPageTabla.PerformLayout();
            this.tabPageConfiguracion.ResumeLayout(false);
            this.tabPageConfiguracion.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region Elementos

        #region Tab Tabla
        private System.Windows.Forms.TabPage tabPageTabla;
        private System.Windows.Forms.Label labelTabla;
        private System.Windows.Forms.TextBox textBoxTabla;
        private System.Windows.Forms.Button buttonSeleccionarTabla;
        private System.Windows.Forms.Label labelEstructuraTabla;
        private System.Windows.Forms.ComboBox comboBoxEstructuraTabla;
        private System.Windows.Forms.Label labelVentanaTabla;
        private System.Windows.Forms.Button buttonVentanaTabla;
        private System.Windows.Forms.Button buttonVerDatosTabla;
        #endregion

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
