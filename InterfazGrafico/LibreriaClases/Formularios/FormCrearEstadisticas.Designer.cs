namespace InterfazGrafico.LibreriaClases.Formularios
{
    public class FormCrearEstadisticas : FormBaseEntradaSalida
    {
        private InterfazGrafico.LibreriaClases.Propiedades.PCrearEstadisticas Propiedades
        {
            get { return (InterfazGrafico.LibreriaClases.Propiedades.PCrearEstadisticas)_propiedades; }
        }
                
        private System.Windows.Forms.TabPage tabPageConfiguracion;
        private System.Windows.Forms.Button buttonSeleccionarFicheroEstadisticas;
        private System.Windows.Forms.TextBox textBoxSalidaEstadisticas;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxNombreEstadisticas;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox checkBoxSobrescribirSalida;
        private System.Windows.Forms.Button buttonSeleccionarEstadisticas;
        private System.Windows.Forms.TextBox textBoxFicheroEstadisticas;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button buttonModificarEstadisticas;

        public FormCrearEstadisticas(ControlBase controlAsociado)
            : base(controlAsociado, new InterfazGrafico.LibreriaClases.Propiedades.PCrearEstadisticas())
        {
            InitializeComponent();
            abrir();
        }

        public override void cargarParametros()
        {
            base.cargarParametros();
            textBoxEntrada.Text = Propiedades.Entrada;
            textBoxSalida.Text = Propiedades.Salida;
            ProyectoBase.actualizarComboEstructuras(comboBoxEstructuraEntrada, Propiedades.EstructuraEntrada);
            ProyectoBase.actualizarComboEstructuras(comboBoxEstructuraSalida, Propiedades.EstructuraSalida);
             textBoxNombreEstadisticas.Text = Propiedades.NombreEstadisticas;
             textBoxFicheroEstadisticas.Text = Propiedades.FicheroEstadisticas;
             textBoxSalidaEstadisticas.Text = Propiedades.SalidaEstadisticas;
             checkBoxSobrescribirSalida.Checked = Propiedades.SobrescribirEstadistica;
        }

        public override void guardarParametros()
        {
            base.guardarParametros();
            Propiedades.Entrada = textBoxEntrada.Text;
            Propiedades.Salida = textBoxSalida.Text;
            Propiedades.EstructuraEntrada = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada);
            Propiedades.EstructuraSalida = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraSalida);
             Propiedades.NombreEstadisticas = textBoxNombreEstadisticas.Text;
             Propiedades.FicheroEstadisticas = textBoxFicheroEstadisticas.Text;
             Propiedades.SalidaEstadisticas = textBoxSalidaEstadisticas.Text;
             Propiedades.SobrescribirEstadistica = checkBoxSobrescribirSalida.Checked;
        }

        private void buttonSeleccionarFicheroEstadisticas_Click(object sender, System.EventArgs e)
        {
            // *** SELECCIONAR FICHERO SALIDA
            System.Windows.Forms.SaveFileDialog FileDialog = new System.Windows.Forms.SaveFileDialog();

            if (FileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textBoxSalidaEstadisticas.Text = FileDialog.FileName;
            }
        }

        private void buttonSeleccionarEstadisticas_Click(object sender, System.EventArgs e)
        {
            // *** SELECCIONAR FICHERO ESTADISTICAS
            System.Windows.Forms.OpenFileDialog FileDialog = new System.Windows.Forms.OpenFileDialog();
            FileDialog.CheckFileExists = false;

            if (FileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textBoxFicheroEstadisticas.Text = FileDialog.FileName;
            }
        }

        private void buttonModificarEstadisticas_Click(object sender, System.EventArgs e)
        {
            FormEstablecerEstadisticas formEstadistica = new FormEstablecerEstadisticas(textBoxFicheroEstadisticas.Text);
            formEstadistica.ShowDialog();
        }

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
            this.tabPageConfiguracion = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxSalidaEstadisticas = new System.Windows.Forms.TextBox();
            this.buttonSeleccionarFicheroEstadisticas = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxNombreEstadisticas = new System.Windows.Forms.TextBox();
            this.checkBoxSobrescribirSalida = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxFicheroEstadisticas = new System.Windows.Forms.TextBox();
            this.buttonSeleccionarEstadisticas = new System.Windows.Forms.Button();
            this.buttonModificarEstadisticas = new System.Windows.Forms.Button();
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
            this.tabPageConfiguracion.Controls.Add(this.buttonModificarEstadisticas);
            this.tabPageConfiguracion.Controls.Add(this.buttonSeleccionarEstadisticas);
            this.tabPageConfiguracion.Controls.Add(this.textBoxFicheroEstadisticas);
            this.tabPageConfiguracion.Controls.Add(this.label10);
            this.tabPageConfiguracion.Controls.Add(this.checkBoxSobrescribirSalida);
            this.tabPageConfiguracion.Controls.Add(this.textBoxNombreEstadisticas);
            this.tabPageConfiguracion.Controls.Add(this.label9);
            this.tabPageConfiguracion.Controls.Add(this.buttonSeleccionarFicheroEstadisticas);
            this.tabPageConfiguracion.Controls.Add(this.textBoxSalidaEstadisticas);
            this.tabPageConfiguracion.Controls.Add(this.label8);
            this.tabPageConfiguracion.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfiguracion.Name = "tabPageConfiguracion";
            this.tabPageConfiguracion.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConfiguracion.Size = new System.Drawing.Size(456, 255);
            this.tabPageConfiguracion.TabIndex = 3;
            this.tabPageConfiguracion.Text = "Configuración";
            this.tabPageConfiguracion.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(118, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Fichero de estadísticas:";
            // 
            // textBoxSalidaEstadisticas
            // 
            this.textBoxSalidaEstadisticas.Location = new System.Drawing.Point(10, 24);
            this.textBoxSalidaEstadisticas.Name = "textBoxSalidaEstadisticas";
            this.textBoxSalidaEstadisticas.Size = new System.Drawing.Size(408, 20);
            this.textBoxSalidaEstadisticas.TabIndex = 1;
            // 
            // buttonSeleccionarFicheroEstadisticas
            // 
            this.buttonSeleccionarFicheroEstadisticas.Location = new System.Drawing.Point(424, 22);
            this.buttonSeleccionarFicheroEstadisticas.Name = "buttonSeleccionarFicheroEstadisticas";
            this.buttonSeleccionarFicheroEstadisticas.Size = new System.Drawing.Size(26, 23);
            this.buttonSeleccionarFicheroEstadisticas.TabIndex = 2;
            this.buttonSeleccionarFicheroEstadisticas.Text = "...";
            this.buttonSeleccionarFicheroEstadisticas.UseVisualStyleBackColor = true;
            this.buttonSeleccionarFicheroEstadisticas.Click += new System.EventHandler(this.buttonSeleccionarFicheroEstadisticas_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 70);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(105, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Nombre estadísticas:";
            // 
            // textBoxNombreEstadisticas
            // 
            this.textBoxNombreEstadisticas.Location = new System.Drawing.Point(10, 86);
            this.textBoxNombreEstadisticas.Name = "textBoxNombreEstadisticas";
            this.textBoxNombreEstadisticas.Size = new System.Drawing.Size(408, 20);
            this.textBoxNombreEstadisticas.TabIndex = 4;
            // 
            // checkBoxSobrescribirSalida
            // 
            this.checkBoxSobrescribirSalida.AutoSize = true;
            this.checkBoxSobrescribirSalida.Checked = true;
            this.checkBoxSobrescribirSalida.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSobrescribirSalida.Location = new System.Drawing.Point(10, 50);
            this.checkBoxSobrescribirSalida.Name = "checkBoxSobrescribirSalida";
            this.checkBoxSobrescribirSalida.Size = new System.Drawing.Size(146, 17);
            this.checkBoxSobrescribirSalida.TabIndex = 3;
            this.checkBoxSobrescribirSalida.Text = "Sobrescribir fichero salida";
            this.checkBoxSobrescribirSalida.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 114);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(172, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Fichero con estadisticas a generar:";
            // 
            // textBoxFicheroEstadisticas
            // 
            this.textBoxFicheroEstadisticas.Location = new System.Drawing.Point(10, 130);
            this.textBoxFicheroEstadisticas.Name = "textBoxFicheroEstadisticas";
            this.textBoxFicheroEstadisticas.Size = new System.Drawing.Size(408, 20);
            this.textBoxFicheroEstadisticas.TabIndex = 7;
            // 
            // buttonSeleccionarEstadisticas
            // 
            this.buttonSeleccionarEstadisticas.Location = new System.Drawing.Point(424, 128);
            this.buttonSeleccionarEstadisticas.Name = "buttonSeleccionarEstadisticas";
            this.buttonSeleccionarEstadisticas.Size = new System.Drawing.Size(26, 23);
            this.buttonSeleccionarEstadisticas.TabIndex = 8;
            this.buttonSeleccionarEstadisticas.Text = "...";
            this.buttonSeleccionarEstadisticas.UseVisualStyleBackColor = true;
            this.buttonSeleccionarEstadisticas.Click += new System.EventHandler(this.buttonSeleccionarEstadisticas_Click);
            // 
            // buttonModificarEstadisticas
            // 
            this.buttonModificarEstadisticas.Location = new System.Drawing.Point(167, 156);
            this.buttonModificarEstadisticas.Name = "buttonModificarEstadisticas";
            this.buttonModificarEstadisticas.Size = new System.Drawing.Size(122, 23);
            this.buttonModificarEstadisticas.TabIndex = 9;
            this.buttonModificarEstadisticas.Text = "Modificar estadisticas";
            this.buttonModificarEstadisticas.UseVisualStyleBackColor = true;
            this.buttonModificarEstadisticas.Click += new System.EventHandler(this.buttonModificarEstadisticas_Click);
            // 
            // FormCrearEstadisticas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 336);
            this.Name = "FormCrearEstadisticas";
            this.Text = "Crear Estadisticas";
            this.tabControlBase.ResumeLayout(false);
            this.tabPageConfiguracion.ResumeLayout(false);
            this.tabPageConfiguracion.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;

        #endregion

    }
}
