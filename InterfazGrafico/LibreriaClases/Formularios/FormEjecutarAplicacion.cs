using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Propiedades;


namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Formulario asociado al control <see cref="wEjecutar"/>, que se encarga de ejecutar la aplicación seleccionada
    /// Presenta un input para la selección de la aplicación externa y un campo de texto para indicar los 
    /// parametros necesarios para la ejecución de la misma.
    /// </summary>
    public class FormEjecutarAplicacion : FormBase
    {
         private TabPage tabPageEjecutar;
         private TextBox textBoxParametros;
         private Label label5;
         private Button buttonSeleccionarAplicacion;
         private TextBox textBoxAplicacion;
         private Label label4;
         private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Método de apoyo utilizado para acceder al objeto de propiedades tipado de la clase.
        /// </summary>
        private new PEjecutarAplicacion Propiedades { get { return (PEjecutarAplicacion)_propiedades; } }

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

        /// <summary>
        /// Inicialización del formulario
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPageEjecutar = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxAplicacion = new System.Windows.Forms.TextBox();
            this.buttonSeleccionarAplicacion = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxParametros = new System.Windows.Forms.TextBox();
            this.tabControlBase.SuspendLayout();
            this.tabPageEjecutar.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlBase
            // 
            this.tabControlBase.Controls.Add(this.tabPageEjecutar);
            this.tabControlBase.Controls.SetChildIndex(this.tabPageEjecutar, 0);
            // 
            // tabPageEjecutar
            // 
            this.tabPageEjecutar.Controls.Add(this.textBoxParametros);
            this.tabPageEjecutar.Controls.Add(this.label5);
            this.tabPageEjecutar.Controls.Add(this.buttonSeleccionarAplicacion);
            this.tabPageEjecutar.Controls.Add(this.textBoxAplicacion);
            this.tabPageEjecutar.Controls.Add(this.label4);
            this.tabPageEjecutar.Location = new System.Drawing.Point(4, 22);
            this.tabPageEjecutar.Name = "tabPageEjecutar";
            this.tabPageEjecutar.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEjecutar.Size = new System.Drawing.Size(456, 255);
            this.tabPageEjecutar.TabIndex = 1;
            this.tabPageEjecutar.Text = "Ejecutar";
            this.tabPageEjecutar.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Ejecutar aplicación:";
            // 
            // textBoxAplicacion
            // 
            this.textBoxAplicacion.Location = new System.Drawing.Point(7, 24);
            this.textBoxAplicacion.Name = "textBoxAplicacion";
            this.textBoxAplicacion.Size = new System.Drawing.Size(411, 20);
            this.textBoxAplicacion.TabIndex = 1;
            // 
            // buttonSeleccionarAplicacion
            // 
            this.buttonSeleccionarAplicacion.Location = new System.Drawing.Point(424, 22);
            this.buttonSeleccionarAplicacion.Name = "buttonSeleccionarAplicacion";
            this.buttonSeleccionarAplicacion.Size = new System.Drawing.Size(26, 23);
            this.buttonSeleccionarAplicacion.TabIndex = 2;
            this.buttonSeleccionarAplicacion.Text = "...";
            this.buttonSeleccionarAplicacion.UseVisualStyleBackColor = true;
            this.buttonSeleccionarAplicacion.Click += new System.EventHandler(this.buttonSeleccionarAplicacion_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Parámetros:";
            // 
            // textBoxParametros
            // 
            this.textBoxParametros.Location = new System.Drawing.Point(7, 68);
            this.textBoxParametros.Name = "textBoxParametros";
            this.textBoxParametros.Size = new System.Drawing.Size(443, 20);
            this.textBoxParametros.TabIndex = 4;
            // 
            // FormEjecutarAplicacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 336);
            this.Name = "FormEjecutarAplicacion";
            this.Text = "Ejecutar Aplicacion";
            this.tabControlBase.ResumeLayout(false);
            this.tabPageEjecutar.ResumeLayout(false);
            this.tabPageEjecutar.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Constructor de la clase.
        /// Simplemente se encarga de la llamada al constructor de la clase base.
        /// </summary>
        /// <param name="controlAsociado">Control que ha creado esta instancia (debe heredar, en último término, de control base).</param>
        public FormEjecutarAplicacion(ControlBase controlAsociado)
            : base(controlAsociado, new PEjecutarAplicacion())
        {
            // The controls are built before abrir runs, so the text boxes exist when the stored
            // values are written into them.
            this.InitializeComponent();
            this.abrir();
        }

        /// <summary>
        /// Renderizado de formulario, inicializa los input con los valores existentes.
        /// </summary>
        public override void cargarParametros()
        {
            // Llama al método de la base
            base.cargarParametros();
            // Propiedades is the PEjecutarAplicacion instance created in the constructor, so the
            // cast in the property holds.
            this.textBoxAplicacion.Text = this.Propiedades.Aplicacion;
            this.textBoxParametros.Text = this.Propiedades.Parametros;
        }

        /// <summary>
        /// Renderizado de formulario, inicializa los value de las properties con los valores de los input de la vista.
        /// </summary>
        public override void guardarParametros()
        {
            // Llama al método de la base
            base.guardarParametros();
            // Both texts are stored exactly as typed. An empty path or empty arguments are kept as
            // empty strings.
            this.Propiedades.Aplicacion = this.textBoxAplicacion.Text;
            this.Propiedades.Parametros = this.textBoxParametros.Text;
        }

        /// <summary>
        /// Función que se encarga de cargar la aplicación seleccionada en el campo texto correspondiente.
        /// </summary>
        /// <param name="sender">Objeto que dispara el evento.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void buttonSeleccionarAplicacion_Click(object sender, EventArgs e)
        {
            // The default OpenFileDialog only accepts an existing file. If the dialog is
            // cancelled, the current text is left unchanged.
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
                this.textBoxAplicacion.Text = dialog.FileName;
        }
    }
}
