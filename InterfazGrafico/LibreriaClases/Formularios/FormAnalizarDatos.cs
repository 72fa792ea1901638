/*
 * Builds a dialog that edits the settings of a data-analysis step, held as a PAnalizarDatos object
 * that the constructor hands to the base form. cargarParametros copies the stored paths and
 * structure choices into the controls, and guardarParametros writes them back. Each settings
 * button opens a sub-dialog seeded with the current value and stores its result only when that
 * dialog returns OK. The Feedback tab passes the four file paths to a separate form that modifies
 * data tables.
 */
using Estructuras.Estructura;
using InterfazGrafico.LibreriaClases.Propiedades;
using System;
using System.Windows.Forms;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    public class FormAnalizarDatos : FormBaseEntradaSalida
    {
        /// <summary>
        /// Controls for the two configuration tabs and the Feedback tab; InitializeComponent sets
        /// their layout and, for most buttons, their Click handlers.
        /// </summary>
        private TabPage tabPageConfiguracion;
        private Button buttonModificarDefinicionDatos;
        private Label label8;
        private Button buttonAbrirSalidaDatos;
        private TextBox textBoxSalidaDatos;
        private TextBox textBoxDefinicionDatos;
        private Label label10;
        private TextBox textBoxSalidaRegistros;
        private Label label9;
        private Button buttonAbrirSalidaRegistros;
        private Label label11;
        private Button buttonAbrirDefinicionDatos;
        private TextBox textBoxDefinicionRegistros;
        private Button buttonAbrirDefinicionRegistros;
        private Button buttonModificarDefinicionRegistros;
        private TabPage tabPageConfiguracion2;
        private Button buttonEstablecerCamposAnalizar;
        private Label label12;
        private Button buttonEstablecerCaracteresEspeciales;
        private Label label13;
        private Label label16;
        private Label label15;
        private Button buttonEstablecerDatosModificar;
        private Button buttonEstablecerDatosEliminar;
        private Button buttonEstablecerCaracteresSeparadores;
        private Label label14;
        private Button buttonAsignarAliasCampos;
        private Label label17;
        private TabPage tabPageFeedback;
        private Button buttonModificarDatosConSalida;
        private Label label18;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components starts as null, so the check keeps Dispose from calling into a container
            // that was never created.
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
            this.buttonAsignarAliasCampos = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxDefinicionRegistros = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxDefinicionDatos = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxSalidaRegistros = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.buttonAbrirDefinicionRegistros = new System.Windows.Forms.Button();
            this.buttonAbrirDefinicionDatos = new System.Windows.Forms.Button();
            this.buttonAbrirSalidaRegistros = new System.Windows.Forms.Button();
            this.buttonAbrirSalidaDatos = new System.Windows.Forms.Button();
            this.textBoxSalidaDatos = new System.Windows.Forms.TextBox();
            this.buttonModificarDefinicionRegistros = new System.Windows.Forms.Button();
            this.buttonModificarDefinicionDatos = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.tabPageConfiguracion2 = new System.Windows.Forms.TabPage();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.buttonEstablecerDatosModificar = new System.Windows.Forms.Button();
            this.buttonEstablecerDatosEliminar = new System.Windows.Forms.Button();
            this.buttonEstablecerCaracteresSeparadores = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.buttonEstablecerCaracteresEspeciales = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.buttonEstablecerCamposAnalizar = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.tabPageFeedback = new System.Windows.Forms.TabPage();
            this.label18 = new System.Windows.Forms.Label();
            this.buttonModificarDatosConSalida = new System.Windows.Forms.Button();
            this.tabControlBase.SuspendLayout();
            this.tabPageConfiguracion.SuspendLayout();
            this.tabPageConfiguracion2.SuspendLayout();
            this.tabPageFeedback.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlBase
            // 
            this.tabControlBase.Controls.Add(this.tabPageConfiguracion);
            this.tabControlBase.Controls.Add(this.tabPageConfiguracion2);
            this.tabControlBase.Controls.Add(this.tabPageFeedback);
            this.tabControlBase.Controls.SetChildIndex(this.tabPageFeedback, 0);
            this.tabControlBase.Controls.SetChildIndex(this.tabPageConfiguracion2, 0);
            this.tabControlBase.Controls.SetChildIndex(this.tabPageConfiguracion, 0);
            // 
            // tabPageConfiguracion
            // 
            this.tabPageConfiguracion.AutoScroll = true;
            this.tabPageConfiguracion.Controls.Add(this.buttonAsignarAliasCampos);
            this.tabPageConfiguracion.Controls.Add(this.label17);
            this.tabPageConfiguracion.Controls.Add(this.textBoxDefinicionRegistros);
            this.tabPageConfiguracion.Controls.Add(this.label11);
            this.tabPageConfiguracion.Controls.Add(this.textBoxDefinicionDatos);
            this.tabPageConfiguracion.Controls.Add(this.label10);
            this.tabPageConfiguracion.Controls.Add(this.textBoxSalidaRegistros);
            this.tabPageConfiguracion.Controls.Add(this.label9);
            this.tabPageConfiguracion.Controls.Add(this.buttonAbrirDefinicionRegistros);
            this.tabPageConfiguracion.Controls.Add(this.buttonAbrirDefinicionDatos);
            this.tabPageConfiguracion.Controls.Add(this.buttonAbrirSalidaRegistros);
            this.tabPageConfiguracion.Controls.Add(this.buttonAbrirSalidaDatos);
            this.tabPageConfiguracion.Controls.Add(this.textBoxSalidaDatos);
            this.tabPageConfiguracion.Controls.Add(this.buttonModificarDefinicionRegistros);
            this.tabPageConfiguracion.Controls.Add(this.buttonModificarDefinicionDatos);
            this.tabPageConfiguracion.Controls.Add(this.label8);
            this.tabPageConfiguracion.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfiguracion.Name = "tabPageConfiguracion";
            this.tabPageConfiguracion.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConfiguracion.Size = new System.Drawing.Size(456, 255);
            this.tabPageConfiguracion.TabIndex = 3;
            this.tabPageConfiguracion.Text = "Configuración (I)";
            this.tabPageConfiguracion.UseVisualStyleBackColor = true;
            // 
            // buttonAsignarAliasCampos
            // 
            this.buttonAsignarAliasCampos.Location = new System.Drawing.Point(293, 221);
            this.buttonAsignarAliasCampos.Name = "buttonAsignarAliasCampos";
            this.buttonAsignarAliasCampos.Size = new System.Drawing.Size(157, 23);
            this.buttonAsignarAliasCampos.TabIndex = 11;
            this.buttonAsignarAliasCampos.Text = "Asignar campos";
            this.buttonAsignarAliasCampos.UseVisualStyleBackColor = true;
            this.buttonAsignarAliasCampos.Click += new System.EventHandler(this.buttonAsignarAliasCampos_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 226);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(171, 13);
            this.label17.TabIndex = 10;
            this.label17.Text = "Asignar campos destino a los alias:";
            // 
            // textBoxDefinicionRegistros
            // 
            this.textBoxDefinicionRegistros.Location = new System.Drawing.Point(6, 165);
            this.textBoxDefinicionRegistros.Name = "textBoxDefinicionRegistros";
            this.textBoxDefinicionRegistros.Size = new System.Drawing.Size(414, 20);
            this.textBoxDefinicionRegistros.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 149);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(272, 13);
            this.label11.TabIndex = 8;
            this.label11.Text = "Fichero con la definición de los formatos de los registros:";
            // 
            // textBoxDefinicionDatos
            // 
            this.textBoxDefinicionDatos.Location = new System.Drawing.Point(6, 97);
            this.textBoxDefinicionDatos.Name = "textBoxDefinicionDatos";
            this.textBoxDefinicionDatos.Size = new System.Drawing.Size(414, 20);
            this.textBoxDefinicionDatos.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 81);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(185, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Fichero con la definición de los datos:";
            // 
            // textBoxSalidaRegistros
            // 
            this.textBoxSalidaRegistros.Location = new System.Drawing.Point(6, 58);
            this.textBoxSalidaRegistros.Name = "textBoxSalidaRegistros";
            this.textBoxSalidaRegistros.Size = new System.Drawing.Size(414, 20);
            this.textBoxSalidaRegistros.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 42);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(288, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "Fichero de salida con formatos de registros no encontrados:";
            // 
            // buttonAbrirDefinicionRegistros
            // 
            this.buttonAbrirDefinicionRegistros.Location = new System.Drawing.Point(426, 163);
            this.buttonAbrirDefinicionRegistros.Name = "buttonAbrirDefinicionRegistros";
            this.buttonAbrirDefinicionRegistros.Size = new System.Drawing.Size(24, 23);
            this.buttonAbrirDefinicionRegistros.TabIndex = 9;
            this.buttonAbrirDefinicionRegistros.Text = "...";
            this.buttonAbrirDefinicionRegistros.UseVisualStyleBackColor = true;
            this.buttonAbrirDefinicionRegistros.Click += new System.EventHandler(this.buttonAbrirDefinicionRegistros_Click);
            // 
            // buttonAbrirDefinicionDatos
            // 
            this.buttonAbrirDefinicionDatos.Location = new System.Drawing.Point(426, 95);
            this.buttonAbrirDefinicionDatos.Name = "buttonAbrirDefinicionDatos";
            this.buttonAbrirDefinicionDatos.Size = new System.Drawing.Size(24, 23);
            this.buttonAbrirDefinicionDatos.TabIndex = 6;
            this.buttonAbrirDefinicionDatos.Text = "...";
            this.buttonAbrirDefinicionDatos.UseVisualStyleBackColor = true;
            this.buttonAbrirDefinicionDatos.Click += new System.EventHandler(this.buttonAbrirDefinicionDatos_Click);
            // 
            // buttonAbrirSalidaRegistros
            // 
            this.buttonAbrirSalidaRegistros.Location = new System.Drawing.Point(426, 56);
            this.buttonAbrirSalidaRegistros.Name = "buttonAbrirSalidaRegistros";
            this.buttonAbrirSalidaRegistros.Size = new System.Drawing.Size(24, 23);
            this.buttonAbrirSalidaRegistros.TabIndex = 4;
            this.buttonAbrirSalidaRegistros.Text = "...";
            this.buttonAbrirSalidaRegistros.UseVisualStyleBackColor = true;
            this.buttonAbrirSalidaRegistros.Click += new System.EventHandler(this.buttonAbrirSalidaRegistros_Click);
            // 
            // buttonAbrirSalidaDatos
            // 
            this.buttonAbrirSalidaDatos.Location = new System.Drawing.Point(426, 17);
            this.buttonAbrirSalidaDatos.Name = "buttonAbrirSalidaDatos";
            this.buttonAbrirSalidaDatos.Size = new System.Drawing.Size(24, 23);
            this.buttonAbrirSalidaDatos.TabIndex = 2;
            this.buttonAbrirSalidaDatos.Text = "...";
            this.buttonAbrirSalidaDatos.UseVisualStyleBackColor = true;
            this.buttonAbrirSalidaDatos.Click += new System.EventHandler(this.buttonAbrirSalidaDatos_Click);
            // 
            // textBoxSalidaDatos
            // 
            this.textBoxSalidaDatos.Location = new System.Drawing.Point(6, 19);
            this.textBoxSalidaDatos.Name = "textBoxSalidaDatos";
            this.textBoxSalidaDatos.Size = new System.Drawing.Size(414, 20);
            this.textBoxSalidaDatos.TabIndex = 1;
            // 
            // buttonModificarDefinicionRegistros
            // 
            this.buttonModificarDefinicionRegistros.Location = new System.Drawing.Point(293, 192);
            this.buttonModificarDefinicionRegistros.Name = "buttonModificarDefinicionRegistros";
            this.buttonModificarDefinicionRegistros.Size = new System.Drawing.Size(157, 23);
            this.buttonModificarDefinicionRegistros.TabIndex = 10;
            this.buttonModificarDefinicionRegistros.Text = "Modificar Definición Registros";
            this.buttonModificarDefinicionRegistros.UseVisualStyleBackColor = true;
            this.buttonModificarDefinicionRegistros.Click += new System.EventHandler(this.buttonModificarDefinicionRegistros_Click);
            // 
            // buttonModificarDefinicionDatos
            // 
            this.buttonModificarDefinicionDatos.Location = new System.Drawing.Point(293, 124);
            this.buttonModificarDefinicionDatos.Name = "buttonModificarDefinicionDatos";
            this.buttonModificarDefinicionDatos.Size = new System.Drawing.Size(157, 23);
            this.buttonModificarDefinicionDatos.TabIndex = 7;
            this.buttonModificarDefinicionDatos.Text = "Modificar Definición Datos";
            this.buttonModificarDefinicionDatos.UseVisualStyleBackColor = true;
            this.buttonModificarDefinicionDatos.Click += new System.EventHandler(this.buttonModificarDefinicionDatos_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(217, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Fichero de salida con datos no encontrados:";
            // 
            // tabPageConfiguracion2
            // 
            this.tabPageConfiguracion2.AutoScroll = true;
            this.tabPageConfiguracion2.Controls.Add(this.label16);
            this.tabPageConfiguracion2.Controls.Add(this.label15);
            this.tabPageConfiguracion2.Controls.Add(this.buttonEstablecerDatosModificar);
            this.tabPageConfiguracion2.Controls.Add(this.buttonEstablecerDatosEliminar);
            this.tabPageConfiguracion2.Controls.Add(this.buttonEstablecerCaracteresSeparadores);
            this.tabPageConfiguracion2.Controls.Add(this.label14);
            this.tabPageConfiguracion2.Controls.Add(this.buttonEstablecerCaracteresEspeciales);
            this.tabPageConfiguracion2.Controls.Add(this.label13);
            this.tabPageConfiguracion2.Controls.Add(this.buttonEstablecerCamposAnalizar);
            this.tabPageConfiguracion2.Controls.Add(this.label12);
            this.tabPageConfiguracion2.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfiguracion2.Name = "tabPageConfiguracion2";
            this.tabPageConfiguracion2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConfiguracion2.Size = new System.Drawing.Size(456, 255);
            this.tabPageConfiguracion2.TabIndex = 4;
            this.tabPageConfiguracion2.Text = "Configuración (II)";
            this.tabPageConfiguracion2.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 127);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(254, 13);
            this.label16.TabIndex = 6;
            this.label16.Text = "Establecer lista de datos a modificar (previo análisis):";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 98);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(247, 13);
            this.label15.TabIndex = 6;
            this.label15.Text = "Establecer lista de datos a eliminar (previo análisis):";
            // 
            // buttonEstablecerDatosModificar
            // 
            this.buttonEstablecerDatosModificar.Location = new System.Drawing.Point(269, 122);
            this.buttonEstablecerDatosModificar.Name = "buttonEstablecerDatosModificar";
            this.buttonEstablecerDatosModificar.Size = new System.Drawing.Size(181, 23);
            this.buttonEstablecerDatosModificar.TabIndex = 5;
            this.buttonEstablecerDatosModificar.Text = "Establecer datos a modificar";
            this.buttonEstablecerDatosModificar.UseVisualStyleBackColor = true;
            this.buttonEstablecerDatosModificar.Click += new System.EventHandler(this.buttonEstablecerDatosModificar_Click);
            // 
            // buttonEstablecerDatosEliminar
            // 
            this.buttonEstablecerDatosEliminar.Location = new System.Drawing.Point(269, 93);
            this.buttonEstablecerDatosEliminar.Name = "buttonEstablecerDatosEliminar";
            this.buttonEstablecerDatosEliminar.Size = new System.Drawing.Size(181, 23);
            this.buttonEstablecerDatosEliminar.TabIndex = 4;
            this.buttonEstablecerDatosEliminar.Text = "Establecer datos a eliminar";
            this.buttonEstablecerDatosEliminar.UseVisualStyleBackColor = true;
            this.buttonEstablecerDatosEliminar.Click += new System.EventHandler(this.buttonEstablecerDatosEliminar_Click);
            // 
            // buttonEstablecerCaracteresSeparadores
            // 
            this.buttonEstablecerCaracteresSeparadores.Location = new System.Drawing.Point(269, 64);
            this.buttonEstablecerCaracteresSeparadores.Name = "buttonEstablecerCaracteresSeparadores";
            this.buttonEstablecerCaracteresSeparadores.Size = new System.Drawing.Size(181, 23);
            this.buttonEstablecerCaracteresSeparadores.TabIndex = 3;
            this.buttonEstablecerCaracteresSeparadores.Text = "Establecer caracteres separadores";
            this.buttonEstablecerCaracteresSeparadores.UseVisualStyleBackColor = true;
            this.buttonEstablecerCaracteresSeparadores.Click += new System.EventHandler(this.buttonEstablecerCaracteresSeparadores_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 69);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(210, 13);
            this.label14.TabIndex = 4;
            this.label14.Text = "Establecer lista de caracteres separadores:";
            // 
            // buttonEstablecerCaracteresEspeciales
            // 
            this.buttonEstablecerCaracteresEspeciales.Location = new System.Drawing.Point(269, 35);
            this.buttonEstablecerCaracteresEspeciales.Name = "buttonEstablecerCaracteresEspeciales";
            this.buttonEstablecerCaracteresEspeciales.Size = new System.Drawing.Size(181, 23);
            this.buttonEstablecerCaracteresEspeciales.TabIndex = 2;
            this.buttonEstablecerCaracteresEspeciales.Text = "Establecer caracteres especiales";
            this.buttonEstablecerCaracteresEspeciales.UseVisualStyleBackColor = true;
            this.buttonEstablecerCaracteresEspeciales.Click += new System.EventHandler(this.buttonEstablecerCaracteresEspeciales_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(202, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "Establecer lista de caracteres especiales:";
            // 
            // buttonEstablecerCamposAnalizar
            // 
            this.buttonEstablecerCamposAnalizar.Location = new System.Drawing.Point(269, 6);
            this.buttonEstablecerCamposAnalizar.Name = "buttonEstablecerCamposAnalizar";
            this.buttonEstablecerCamposAnalizar.Size = new System.Drawing.Size(181, 23);
            this.buttonEstablecerCamposAnalizar.TabIndex = 1;
            this.buttonEstablecerCamposAnalizar.Text = "Establecer Campos Analizar";
            this.buttonEstablecerCamposAnalizar.UseVisualStyleBackColor = true;
            this.buttonEstablecerCamposAnalizar.Click += new System.EventHandler(this.buttonEstablecerCamposAnalizar_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 11);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(184, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Establecer lista de campos a analizar:";
            // 
            // tabPageFeedback
            // 
            this.tabPageFeedback.Controls.Add(this.buttonModificarDatosConSalida);
            this.tabPageFeedback.Controls.Add(this.label18);
            this.tabPageFeedback.Location = new System.Drawing.Point(4, 22);
            this.tabPageFeedback.Name = "tabPageFeedback";
            this.tabPageFeedback.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFeedback.Size = new System.Drawing.Size(456, 255);
            this.tabPageFeedback.TabIndex = 5;
            this.tabPageFeedback.Text = "Feedback";
            this.tabPageFeedback.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 11);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(302, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Modificar tablas de datos en base a la información de la salida:";
            // 
            // buttonModificarDatosConSalida
            // 
            this.buttonModificarDatosConSalida.Location = new System.Drawing.Point(158, 27);
            this.buttonModificarDatosConSalida.Name = "buttonModificarDatosConSalida";
            this.buttonModificarDatosConSalida.Size = new System.Drawing.Size(141, 23);
            this.buttonModificarDatosConSalida.TabIndex = 1;
            this.buttonModificarDatosConSalida.Text = "Modificar tablas";
            this.buttonModificarDatosConSalida.UseVisualStyleBackColor = true;
            // 
            // FormAnalizarDatos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 336);
            this.Name = "FormAnalizarDatos";
            this.Text = "Analizar Datos";
            this.tabControlBase.ResumeLayout(false);
            this.tabPageConfiguracion.ResumeLayout(false);
            this.tabPageConfiguracion.PerformLayout();
            this.tabPageConfiguracion2.ResumeLayout(false);
            this.tabPageConfiguracion2.PerformLayout();
            this.tabPageFeedback.ResumeLayout(false);
            this.tabPageFeedback.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Casts the base form's _propiedades to PAnalizarDatos; the cast succeeds because the
        /// constructor passes a new PAnalizarDatos to the base, and it would throw
        /// InvalidCastException if another type were stored there.
        /// </summary>
        private PAnalizarDatos Propiedades
        {
            get { return (PAnalizarDatos)_propiedades; }
        }


        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first so every control exists before abrir is called and before
        /// a handler is attached to a button.
        /// </summary>
        public FormAnalizarDatos(ControlBase controlAsociado) :
            base(controlAsociado, new PAnalizarDatos())
        {
            InitializeComponent();
            abrir();
            // The designer code gives buttonModificarDatosConSalida no Click handler, so it is
            // wired here; adding it in InitializeComponent as well would run the handler twice per
            // click.
            buttonModificarDatosConSalida.Click += new EventHandler(buttonModificarDatosConSalida_Click);
        }

        private void buttonModificarDatosConSalida_Click(object sender, EventArgs e)
        {
            FormModificarDatosSalida formulario = new FormModificarDatosSalida();
            // The paths come straight from the text boxes rather than from Propiedades, so unsaved
            // edits are used. They are passed in order: data output, record output, data
            // definition, record definition. The form is shown modeless, owned by this form, only
            // when VerificacionInicial returns true.
            if (formulario.VerificacionInicial(textBoxSalidaDatos.Text, textBoxSalidaRegistros.Text, textBoxDefinicionDatos.Text, textBoxDefinicionRegistros.Text))
                formulario.Show(this);
        }


        /// <summary>
        /// The base runs first; textBoxEntrada, textBoxSalida and both structure combos belong to
        /// the base form and are filled here from the stored settings.
        /// </summary>
        public override void cargarParametros()
        {
            base.cargarParametros();
            textBoxEntrada.Text = Propiedades.Entrada;
            textBoxSalida.Text = Propiedades.Salida;
            textBoxDefinicionDatos.Text = Propiedades.DefinicionDatos;
            textBoxDefinicionRegistros.Text = Propiedades.DefinicionRegistros;
            textBoxSalidaDatos.Text = Propiedades.SalidaPalabrasNoEncontradas;
            textBoxSalidaRegistros.Text = Propiedades.SalidaPatronesNoEncontrados;

            // Selects in each combo the structure file saved in the settings.
            ProyectoBase.actualizarComboEstructuras(comboBoxEstructuraEntrada, Propiedades.EstructuraEntrada);
            ProyectoBase.actualizarComboEstructuras(comboBoxEstructuraSalida, Propiedades.EstructuraSalida);
        }

        /// <summary>
        /// Mirrors cargarParametros. The lists and dictionaries are not copied here because the
        /// settings buttons write them into Propiedades as soon as their dialogs return OK.
        /// </summary>
        public override void guardarParametros()
        {
            base.guardarParametros();
            Propiedades.Entrada = textBoxEntrada.Text;
            Propiedades.Salida = textBoxSalida.Text;
            Propiedades.DefinicionDatos = textBoxDefinicionDatos.Text;
            Propiedades.DefinicionRegistros = textBoxDefinicionRegistros.Text;
            Propiedades.SalidaPalabrasNoEncontradas = textBoxSalidaDatos.Text;
            Propiedades.SalidaPatronesNoEncontrados = textBoxSalidaRegistros.Text;

            // Stores the structure file chosen in each combo. The field buttons treat an empty
            // string from this call as no structure selected.
            Propiedades.EstructuraEntrada = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada);
            Propiedades.EstructuraSalida = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraSalida);
        }

        /// <summary>
        /// Output files are picked with a save dialog; cancelling leaves the text box unchanged.
        /// </summary>
        private void buttonAbrirSalidaDatos_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialogo = new SaveFileDialog();
            if (dialogo.ShowDialog() == DialogResult.OK)
                textBoxSalidaDatos.Text = dialogo.FileName;
        }

        private void buttonAbrirSalidaRegistros_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialogo = new SaveFileDialog();
            if (dialogo.ShowDialog() == DialogResult.OK)
                textBoxSalidaRegistros.Text = dialogo.FileName;
        }

        private void buttonAbrirDefinicionDatos_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialogo = new OpenFileDialog();
            // Turning off the existence check lets the user name a definition file that does not
            // exist yet.
            dialogo.CheckFileExists = false;
            if (dialogo.ShowDialog() == DialogResult.OK)
                textBoxDefinicionDatos.Text = dialogo.FileName;
        }

        private void buttonAbrirDefinicionRegistros_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialogo = new OpenFileDialog();
            dialogo.CheckFileExists = false;
            if (dialogo.ShowDialog() == DialogResult.OK)
                textBoxDefinicionRegistros.Text = dialogo.FileName;
        }

        private void buttonEstablecerCamposAnalizar_Click(object sender, EventArgs e)
        {
            string estructura = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada);
            // An empty string means no input structure is selected, so the handler shows an error
            // and returns before loading a structure.
            if (string.Empty.Equals(estructura))
            {
                MessageBox.Show("Debe seleccionar una estructura de entrada", "Error", MessageBoxButtons.OK);
                return;
            }
            
            Estructura estructuraAux = new Estructura(estructura);
            // The dialog lists the fields of the chosen input structure, with the current
            // ListaCamposAnalizar passed in as the starting selection.
            FormEstablecerClaves formulario = new FormEstablecerClaves(estructuraAux.obtenerCampos(), Propiedades.ListaCamposAnalizar);
            if (formulario.ShowDialog() == DialogResult.OK)
                Propiedades.ListaCamposAnalizar = formulario.obtenerClaves();
        }

        private void buttonAsignarAliasCampos_Click(object sender, EventArgs e)
        {
            // Aliases map onto fields of the output structure, unlike the analysed fields, which
            // come from the input structure.
            string estructura = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraSalida);
            if (string.Empty.Equals(estructura))
            {
                MessageBox.Show("Debe seleccionar una estructura de salida", "Error", MessageBoxButtons.OK);
                return;
            }

            Estructura estructuraAux = new Estructura(estructura);
            FormEstablecerAlias formulario = new FormEstablecerAlias(estructuraAux.obtenerCampos(), Propiedades.DiccionarioAliasCampos);
            if (formulario.ShowDialog() == DialogResult.OK)
                Propiedades.DiccionarioAliasCampos = formulario.DiccionarioAlias;
        }

        private void buttonEstablecerCaracteresEspeciales_Click(object sender, EventArgs e)
        {
            // For character lists the first list argument is null, the flag is true, and the
            // result is read from listaDatosChar.
            FormEstablecerListas formularioListas = new FormEstablecerListas(null, Propiedades.ListaCaracteresEspeciales, true);
            if (formularioListas.ShowDialog() == DialogResult.OK)
                Propiedades.ListaCaracteresEspeciales = formularioListas.listaDatosChar;
        }

        private void buttonEstablecerCaracteresSeparadores_Click(object sender, EventArgs e)
        {
            FormEstablecerListas formularioListas = new FormEstablecerListas(null, Propiedades.ListaSeparadores, true);
            if (formularioListas.ShowDialog() == DialogResult.OK)
                Propiedades.ListaSeparadores = formularioListas.listaDatosChar;
        }

        private void buttonEstablecerDatosEliminar_Click(object sender, EventArgs e)
        {
            // For the data-deletion list the arguments are reversed: the string list comes first,
            // the char list is null, the flag is false, and the result is read from listaDatos.
            FormEstablecerListas formularioListas = new FormEstablecerListas(Propiedades.ListaDatosEliminar, null, false);
            if (formularioListas.ShowDialog() == DialogResult.OK)
                Propiedades.ListaDatosEliminar = formularioListas.listaDatos;
        }

        private void buttonModificarDefinicionDatos_Click(object sender, EventArgs e)
        {
            // Requires a path before opening the definition editor; an empty text box stops the
            // handler with an error.
            if (string.Empty.Equals(textBoxDefinicionDatos.Text))
            {
                MessageBox.Show("Debe indicar el fichero de definición de datos", "Error", MessageBoxButtons.OK);
                return;
            }

            FormDefinicionDatos formularioDefinicion = new FormDefinicionDatos(textBoxDefinicionDatos.Text);
            // Modal and owned by ProyectoBase.FormPadre, not by this form; nothing is read back,
            // so the path in the text box is left as it was.
            formularioDefinicion.ShowDialog(ProyectoBase.FormPadre);
        }

        private void buttonEstablecerDatosModificar_Click(object sender, EventArgs e)
        {
            // The current DiccionarioDatosModificar seeds the dialog and is replaced only when the
            // dialog returns OK.
            FormEstablecerModificaciones formulario = new FormEstablecerModificaciones(Propiedades.DiccionarioDatosModificar);
            if (formulario.ShowDialog() == DialogResult.OK)
                Propiedades.DiccionarioDatosModificar = formulario.DiccionarioModificaciones;
        }

        private void buttonModificarDefinicionRegistros_Click(object sender, EventArgs e)
        {
            // Same check as for the data definition, applied to the record-definition path.
            if (string.Empty.Equals(textBoxDefinicionRegistros.Text))
            {
                MessageBox.Show("Debe indicar el fichero de definición de registros", "Error", MessageBoxButtons.OK);
                return;
            }

            FormDefinicionRegistro formularioDefinicion = new FormDefinicionRegistro(textBoxDefinicionRegistros.Text);
            formularioDefinicion.ShowDialog(ProyectoBase.FormPadre);
        }
    }
}
