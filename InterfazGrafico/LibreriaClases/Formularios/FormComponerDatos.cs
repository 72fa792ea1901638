using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Propiedades;


namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Formulario asociado al control <see cref="wComponerDatos"/>, que se encarga de aplicar una estructura en XSL a un fichero XML.
    /// Presenta inputs que definen la entrada, la estructura XSL y la salida.
    /// </summary>
    public class FormComponerDatos : FormBase
    {
         private TabPage tabPageConfiguracion;
         private Button buttonSeleccionarFicheroXSL;
         private TextBox textBoxFicheroXSL;
         private Label label8;
         private TabPage tabPageEntrada;
         private TabPage tabPageSalida;
         private Button buttonSeleccionarEntrada;
         private TextBox textBoxEntrada;
         private Label label5;
         private Button buttonSeleccionarSalida;
         private TextBox textBoxSalida;
         private Label label4;
         private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Método de apoyo utilizado para acceder al objeto de propiedades tipado de la clase.
        /// </summary>
        private new PComponerDatos Propiedades { get { return (PComponerDatos)_propiedades; } }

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
            this.tabPageConfiguracion = new System.Windows.Forms.TabPage();
            this.buttonSeleccionarFicheroXSL = new System.Windows.Forms.Button();
            this.textBoxFicheroXSL = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tabPageEntrada = new System.Windows.Forms.TabPage();
            this.tabPageSalida = new System.Windows.Forms.TabPage();
            this.buttonSeleccionarSalida = new System.Windows.Forms.Button();
            this.textBoxSalida = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonSeleccionarEntrada = new System.Windows.Forms.Button();
            this.textBoxEntrada = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tabControlBase.SuspendLayout();
            this.tabPageConfiguracion.SuspendLayout();
            this.tabPageEntrada.SuspendLayout();
            this.tabPageSalida.SuspendLayout();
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
            // tabPageConfiguracion
            // 
            this.tabPageConfiguracion.Controls.Add(this.buttonSeleccionarFicheroXSL);
            this.tabPageConfiguracion.Controls.Add(this.textBoxFicheroXSL);
            this.tabPageConfiguracion.Controls.Add(this.label8);
            this.tabPageConfiguracion.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfiguracion.Name = "tabPageConfiguracion";
            this.tabPageConfiguracion.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConfiguracion.Size = new System.Drawing.Size(456, 255);
            this.tabPageConfiguracion.TabIndex = 3;
            this.tabPageConfiguracion.Text = "Configuración";
            this.tabPageConfiguracion.UseVisualStyleBackColor = true;
            // 
            // buttonSeleccionarFicheroXSL
            // 
            this.buttonSeleccionarFicheroXSL.Location = new System.Drawing.Point(424, 21);
            this.buttonSeleccionarFicheroXSL.Name = "buttonSeleccionarFicheroXSL";
            this.buttonSeleccionarFicheroXSL.Size = new System.Drawing.Size(26, 23);
            this.buttonSeleccionarFicheroXSL.TabIndex = 2;
            this.buttonSeleccionarFicheroXSL.Text = "...";
            this.buttonSeleccionarFicheroXSL.UseVisualStyleBackColor = true;
            this.buttonSeleccionarFicheroXSL.Click += new System.EventHandler(this.buttonSeleccionarFicheroXSL_Click);
            // 
            // textBoxFicheroXSL
            // 
            this.textBoxFicheroXSL.Location = new System.Drawing.Point(6, 23);
            this.textBoxFicheroXSL.Name = "textBoxFicheroXSL";
            this.textBoxFicheroXSL.Size = new System.Drawing.Size(412, 20);
            this.textBoxFicheroXSL.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(229, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Fichero XML con transformacion XSL a aplicar:";
            // 
            // tabPageEntrada
            // 
            this.tabPageEntrada.Controls.Add(this.buttonSeleccionarEntrada);
            this.tabPageEntrada.Controls.Add(this.textBoxEntrada);
            this.tabPageEntrada.Controls.Add(this.label5);
            this.tabPageEntrada.Location = new System.Drawing.Point(4, 22);
            this.tabPageEntrada.Name = "tabPageEntrada";
            this.tabPageEntrada.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEntrada.Size = new System.Drawing.Size(456, 255);
            this.tabPageEntrada.TabIndex = 4;
            this.tabPageEntrada.Text = "Entrada";
            this.tabPageEntrada.UseVisualStyleBackColor = true;
            // 
            // tabPageSalida
            // 
            this.tabPageSalida.Controls.Add(this.buttonSeleccionarSalida);
            this.tabPageSalida.Controls.Add(this.textBoxSalida);
            this.tabPageSalida.Controls.Add(this.label4);
            this.tabPageSalida.Location = new System.Drawing.Point(4, 22);
            this.tabPageSalida.Name = "tabPageSalida";
            this.tabPageSalida.Size = new System.Drawing.Size(456, 255);
            this.tabPageSalida.TabIndex = 5;
            this.tabPageSalida.Text = "Salida";
            this.tabPageSalida.UseVisualStyleBackColor = true;
            // 
            // buttonSeleccionarSalida
            // 
            this.buttonSeleccionarSalida.Location = new System.Drawing.Point(425, 21);
            this.buttonSeleccionarSalida.Name = "buttonSeleccionarSalida";
            this.buttonSeleccionarSalida.Size = new System.Drawing.Size(24, 23);
            this.buttonSeleccionarSalida.TabIndex = 5;
            this.buttonSeleccionarSalida.Text = "...";
            this.buttonSeleccionarSalida.UseVisualStyleBackColor = true;
            this.buttonSeleccionarSalida.Click += new System.EventHandler(this.buttonSeleccionarSalida_Click);
            // 
            // textBoxSalida
            // 
            this.textBoxSalida.Location = new System.Drawing.Point(6, 23);
            this.textBoxSalida.Name = "textBoxSalida";
            this.textBoxSalida.Size = new System.Drawing.Size(413, 20);
            this.textBoxSalida.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Salida:";
            // 
            // buttonSeleccionarEntrada
            // 
            this.buttonSeleccionarEntrada.Location = new System.Drawing.Point(426, 21);
            this.buttonSeleccionarEntrada.Name = "buttonSeleccionarEntrada";
            this.buttonSeleccionarEntrada.Size = new System.Drawing.Size(24, 23);
            this.buttonSeleccionarEntrada.TabIndex = 8;
            this.buttonSeleccionarEntrada.Text = "...";
            this.buttonSeleccionarEntrada.UseVisualStyleBackColor = true;
            this.buttonSeleccionarEntrada.Click += new System.EventHandler(this.buttonSeleccionarEntrada_Click);
            // 
            // textBoxEntrada
            // 
            this.textBoxEntrada.Location = new System.Drawing.Point(7, 23);
            this.textBoxEntrada.Name = "textBoxEntrada";
            this.textBoxEntrada.Size = new System.Drawing.Size(413, 20);
            this.textBoxEntrada.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Entrada:";
            // 
            // FormComponerDatos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 336);
            this.Name = "FormComponerDatos";
            this.Text = "Componer Datos";
            this.tabControlBase.ResumeLayout(false);
            this.tabPageConfiguracion.ResumeLayout(false);
            this.tabPageConfiguracion.PerformLayout();
            this.tabPageEntrada.ResumeLayout(false);
            this.tabPageEntrada.PerformLayout();
            this.tabPageSalida.ResumeLayout(false);
            this.tabPageSalida.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Constructor de la clase.
        /// Simplemente se encarga de la llamada al constructor de la clase base.
        /// </summary>
        /// <param name="controlAsociado">Control que ha creado esta instancia (debe heredar, en último término, de control base).</param>
        public FormComponerDatos(ControlBase controlAsociado)
            : base(controlAsociado, new PComponerDatos())
        {
            // The controls are built before abrir runs, so the three path boxes exist when the
            // stored values are written into them.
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
            // Configura en los input los valores actuales de cada propiedad.
            this.textBoxEntrada.Text = this.Propiedades.Entrada;
            // Propiedades is the PComponerDatos instance created in the constructor, so the cast
            // in the property holds.
            this.textBoxSalida.Text = this.Propiedades.Salida;
            this.textBoxFicheroXSL.Text = this.Propiedades.FicheroXSL;
        }

        /// <summary>
        /// Renderizado de formulario, inicializa los value de las properties con los valores de los input de la vista.
        /// </summary>
        public override void guardarParametros()
        {
            // Llama al método de la base
            base.guardarParametros();
            // Configura en las properties los valores introducidos desde la vista.
            this.Propiedades.Entrada = textBoxEntrada.Text;
            // The paths are stored exactly as typed. Nothing here checks that the input or XSL
            // file exists or that the output folder is writable.
            this.Propiedades.Salida = textBoxSalida.Text;
            this.Propiedades.FicheroXSL = textBoxFicheroXSL.Text;
        }

        /// <summary>
        /// Función que se encarga de abrir una caja de diálogo para seleccionar la estructura XSL.
        /// Dicha estructura se mostrará en el campo de texto correspondiente de la vista.
        /// </summary>
        /// <param name="sender">Objeto que dispara el evento.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void buttonSeleccionarFicheroXSL_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // Turned off so the XSL path may name a file that does not exist yet. The input picker
            // keeps the default check that the file exists.
            dialog.CheckFileExists = false;
            if (dialog.ShowDialog() == DialogResult.OK)
                this.textBoxFicheroXSL.Text = dialog.FileName;
        }

        /// <summary>
        /// Función que se encarga de abrir una caja de diálogo para seleccionar el fichero de salida.
        /// La ruta seleccionada, se mostrará en el campo de texto correspondiente de la vista.
        /// </summary>
        /// <param name="sender">Objeto que dispara el evento.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void buttonSeleccionarSalida_Click(object sender, EventArgs e)
        {
            // A save dialog, so the output file may be new. By default it asks for confirmation
            // before an existing file is chosen.
            SaveFileDialog dialog = new SaveFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
                this.textBoxSalida.Text = dialog.FileName;
        }

        /// <summary>
        /// Función que se encarga de abrir una caja de diálogo para seleccionar el fichero de entrada.
        /// La ruta del fichero seleccionado, se mostrará en el campo de texto correspondiente de la vista.
        /// </summary>
        /// <param name="sender">Objeto que dispara el evento.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void buttonSeleccionarEntrada_Click(object sender, EventArgs e)
        {
            // If the dialog is cancelled, the current input path is left unchanged.
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
                this.textBoxEntrada.Text = dialog.FileName;
        }
    }
}
