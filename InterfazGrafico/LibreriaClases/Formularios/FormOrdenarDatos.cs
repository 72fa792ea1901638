/*
 * Edits the settings of a sort step: the input and output file text, the input and output
 * structures, and the key fields with their ascending flags. It extends FormBaseEntradaSalida,
 * handing it a new POrdenarDatos, and adds a Configuration tab with one button. cargarParametros
 * copies the settings into the controls and guardarParametros copies them back, each after the
 * base class's own version has run. The key fields are picked in a separate dialog that is fed the
 * fields of the selected input structure.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using InterfazGrafico.LibreriaClases.Formularios;
using InterfazGrafico.LibreriaClases.Propiedades;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    public class FormOrdenarDatos : FormBaseEntradaSalida
    {
        private System.Windows.Forms.TabPage tabPageConfiguracion;
        private System.Windows.Forms.Button buttonEstablecerCriterios;
        private System.Windows.Forms.Label label8;

        private System.ComponentModel.IContainer components = null;

        public FormOrdenarDatos(ControlBase controlAsociado)
            : base(controlAsociado, new POrdenarDatos())
        {
            InitializeComponent();

            // This runs only after InitializeComponent, so the Configuration tab and its button
            // already exist.
            this.abrir();
        }

        public override void cargarParametros()
        {
            base.cargarParametros();
            textBoxEntrada.Text = Propiedades.Entrada;
            textBoxSalida.Text = Propiedades.Salida;

            ProyectoBase.actualizarComboEstructuras(this.comboBoxEstructuraEntrada, Propiedades.EstructuraEntrada);
            ProyectoBase.actualizarComboEstructuras(this.comboBoxEstructuraSalida, Propiedades.EstructuraSalida);
        }

        public override void guardarParametros()
        {
            base.guardarParametros();
            Propiedades.Entrada = textBoxEntrada.Text;
            Propiedades.Salida = textBoxSalida.Text;
            Propiedades.EstructuraEntrada = ProyectoBase.obtenerFicheroComboEstructura(this.comboBoxEstructuraEntrada);
            Propiedades.EstructuraSalida = ProyectoBase.obtenerFicheroComboEstructura(this.comboBoxEstructuraSalida);
        }
        

        private void buttonEstablecerCriterios_Click(object sender, EventArgs e)
        {
            string nombreFichero = ProyectoBase.obtenerFicheroComboEstructura(this.comboBoxEstructuraEntrada);
            // An empty file name means no input structure is selected. The key dialog is not
            // opened then, because it needs that structure's fields.
            if (string.Empty.Equals(nombreFichero))
            {
                MessageBox.Show("Debe seleccionar una estructura de entrada", "Error", MessageBoxButtons.OK);
            }
            else
            {
                Estructuras.Estructura.Estructura estructuraEntrada = new Estructuras.Estructura.Estructura(nombreFichero);
                // The stored keys and directions are passed in along with the fields. They are
                // replaced only when the dialog ends with OK, so Cancel keeps the previous
                // criteria.
                FormEstablecerClavesOrdenar f = new FormEstablecerClavesOrdenar(estructuraEntrada.obtenerCampos(), Propiedades.ListaCamposClave, Propiedades.ListaOrdenAscendente);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    Propiedades.ListaCamposClave = f.obtenerClaves();
                    Propiedades.ListaOrdenAscendente = f.obtenerSentidoAscendente();
                }
            }


        }

        /// <summary>
        /// This is a typed view of the base class's _propiedades. The cast relies on it being the
        /// POrdenarDatos that the constructor hands to the base class.
        /// </summary>
        private POrdenarDatos Propiedades
        {
            get
            {
                return (POrdenarDatos)_propiedades;
            }
        }

        #region Código generado por el Diseñador de Windows Forms

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the Configuration tab to the base form's tabControlBase at child index 0, so it
        /// comes before the base tabs, and wires the button's Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPageConfiguracion = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonEstablecerCriterios = new System.Windows.Forms.Button();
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
            this.tabPageConfiguracion.AutoScroll = true;
            this.tabPageConfiguracion.Controls.Add(this.buttonEstablecerCriterios);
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
            this.label8.Location = new System.Drawing.Point(6, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(188, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Establezca los criterios de ordenación:";
            // 
            // buttonEstablecerCriterios
            // 
            this.buttonEstablecerCriterios.Location = new System.Drawing.Point(173, 20);
            this.buttonEstablecerCriterios.Name = "buttonEstablecerCriterios";
            this.buttonEstablecerCriterios.Size = new System.Drawing.Size(110, 23);
            this.buttonEstablecerCriterios.TabIndex = 1;
            this.buttonEstablecerCriterios.Text = "Establecer criterios";
            this.buttonEstablecerCriterios.UseVisualStyleBackColor = true;
            this.buttonEstablecerCriterios.Click += new System.EventHandler(this.buttonEstablecerCriterios_Click);
            // 
            // FormOrdenarDatos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 336);
            this.Name = "FormOrdenarDatos";
            this.Text = "Ordenar Datos";
            this.tabControlBase.ResumeLayout(false);
            this.tabPageConfiguracion.ResumeLayout(false);
            this.tabPageConfiguracion.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
