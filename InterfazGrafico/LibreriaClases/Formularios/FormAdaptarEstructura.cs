using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Clases;

namespace InterfazGrafico.LibreriaClases.Formularios
{
	/// <summary>
	/// Edits the settings of a step that converts an input file from one record layout to another;
	/// the path boxes and layout combos come from FormBaseEntradaSalida.
	/// </summary>
	public class FormAdaptarEstructura: FormBaseEntradaSalida
	{
		#region DISPOSE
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
		#endregion

		#region InicializaComponent
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// FormAdaptarEstructura
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(489, 336);
			this.Name = "FormAdaptarEstructura";
			this.Text = "Adaptar Estructura";
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components = null;
		#endregion
		#region CONSTRUCTORES
		/// <summary>
		/// Controls are created before abrir so they exist when parameters are loaded into them.
		/// </summary>
		public FormAdaptarEstructura(ControlBase controlAsociado): base(controlAsociado, new Propiedades.PAdaptarEstructura()) 
		{
			InitializeComponent();
			abrir();
		}
		#endregion
		#region PROPIEDADES
		/// <summary>
		/// The cast holds because the base constructor always receives a PAdaptarEstructura here.
		/// </summary>
		private Propiedades.PAdaptarEstructura Propiedades
		{
			get { return ((Propiedades.PAdaptarEstructura)this._propiedades); }
		}
		#endregion

		#region FUNCIONES GENERALES

		/// <summary>
		/// Cargar parámetros cuando se inicializa el formulario
		/// </summary>
		public override void cargarParametros()
		{
			base.cargarParametros();

			//textbox
			textBoxEntrada.Text = this.Propiedades.Entrada;
			textBoxSalida.Text = this.Propiedades.Salida;

			//combo
			ProyectoBase.actualizarComboEstructuras(comboBoxEstructuraEntrada, this.Propiedades.EstructuraEntrada);
			// Each combo is filled from its own stored layout; guardarParametros reads them back
			// with the same pairing.
			ProyectoBase.actualizarComboEstructuras(comboBoxEstructuraSalida, this.Propiedades.EstructuraSalida);
		}

		/// <summary>
		/// Guardar parámetros al aceptar el formulario
		/// </summary>
		public override void guardarParametros()
		{
			base.guardarParametros();

			//textbox
			this.Propiedades.Entrada = textBoxEntrada.Text;
			this.Propiedades.Salida = textBoxSalida.Text;

			//combo
			this.Propiedades.EstructuraEntrada = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada);
			this.Propiedades.EstructuraSalida = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraSalida);

		}
		#endregion
	}
}
