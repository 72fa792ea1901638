/*
 * Dialog for editing one component of a project: it shows the name, description and configuration
 * file held in the associated control's Tipo, lets the user rename the component, load or save a
 * configuration file, and run the component's external program. Loading clears and reads the
 * shared Propiedades, then calls the virtual cargarParametros so a derived form can fill its own
 * controls. Saving and running first call the virtual guardarParametros so the derived form can
 * push its values back into Propiedades, then write them to the file. Every handler relies on
 * controlPadre and _propiedades, which only the two-argument constructor sets.
 */
namespace InterfazGrafico.LibreriaClases.Formularios
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using InterfazGrafico.LibreriaClases.Clases;
	using InterfazGrafico.LibreriaClases.Tipos;
	using InterfazGrafico.LibreriaClases.Propiedades;

	using LibreriaConstantes;

	using Estructuras.Estructura;

	public class FormBase : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button buttonCancelar;
		private System.Windows.Forms.Button buttonAceptar;
		private System.Windows.Forms.TabPage tabPagePropiedades;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxDescripcion;
		private System.Windows.Forms.Button buttonCambiarNombre;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxNombre;
		public System.Windows.Forms.TabControl tabControlBase;
		private System.Windows.Forms.Button buttonAbrirConfiguracion;
		private System.Windows.Forms.TextBox textBoxFicheroConfiguracion;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button buttonEjecutar;
		private System.Windows.Forms.Button buttonGuardarConfiguracion;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonCancelar = new System.Windows.Forms.Button();
			this.buttonAceptar = new System.Windows.Forms.Button();
			this.tabControlBase = new System.Windows.Forms.TabControl();
			this.tabPagePropiedades = new System.Windows.Forms.TabPage();
			this.buttonGuardarConfiguracion = new System.Windows.Forms.Button();
			this.buttonAbrirConfiguracion = new System.Windows.Forms.Button();
			this.textBoxFicheroConfiguracion = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxDescripcion = new System.Windows.Forms.TextBox();
			this.buttonCambiarNombre = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxNombre = new System.Windows.Forms.TextBox();
			this.buttonEjecutar = new System.Windows.Forms.Button();
			this.tabControlBase.SuspendLayout();
			this.tabPagePropiedades.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonCancelar
			// 
			this.buttonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancelar.Location = new System.Drawing.Point(402, 301);
			this.buttonCancelar.Name = "buttonCancelar";
			this.buttonCancelar.Size = new System.Drawing.Size(75, 23);
			this.buttonCancelar.TabIndex = 7;
			this.buttonCancelar.Text = "Cancelar";
			this.buttonCancelar.UseVisualStyleBackColor = true;
			// 
			// buttonAceptar
			// 
			this.buttonAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonAceptar.Location = new System.Drawing.Point(321, 300);
			this.buttonAceptar.Name = "buttonAceptar";
			this.buttonAceptar.Size = new System.Drawing.Size(75, 23);
			this.buttonAceptar.TabIndex = 6;
			this.buttonAceptar.Text = "Aceptar";
			this.buttonAceptar.UseVisualStyleBackColor = true;
			this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
			// 
			// tabControlBase
			// 
			this.tabControlBase.Controls.Add(this.tabPagePropiedades);
			this.tabControlBase.Location = new System.Drawing.Point(13, 13);
			this.tabControlBase.Name = "tabControlBase";
			this.tabControlBase.SelectedIndex = 0;
			this.tabControlBase.Size = new System.Drawing.Size(464, 281);
			this.tabControlBase.TabIndex = 0;
			// 
			// tabPagePropiedades
			// 
			this.tabPagePropiedades.Controls.Add(this.buttonGuardarConfiguracion);
			this.tabPagePropiedades.Controls.Add(this.buttonAbrirConfiguracion);
			this.tabPagePropiedades.Controls.Add(this.textBoxFicheroConfiguracion);
			this.tabPagePropiedades.Controls.Add(this.label3);
			this.tabPagePropiedades.Controls.Add(this.label2);
			this.tabPagePropiedades.Controls.Add(this.textBoxDescripcion);
			this.tabPagePropiedades.Controls.Add(this.buttonCambiarNombre);
			this.tabPagePropiedades.Controls.Add(this.label1);
			this.tabPagePropiedades.Controls.Add(this.textBoxNombre);
			this.tabPagePropiedades.Location = new System.Drawing.Point(4, 22);
			this.tabPagePropiedades.Name = "tabPagePropiedades";
			this.tabPagePropiedades.Padding = new System.Windows.Forms.Padding(3);
			this.tabPagePropiedades.Size = new System.Drawing.Size(456, 255);
			this.tabPagePropiedades.TabIndex = 1;
			this.tabPagePropiedades.Text = "Propiedades";
			this.tabPagePropiedades.UseVisualStyleBackColor = true;
			// 
			// buttonGuardarConfiguracion
			// 
			this.buttonGuardarConfiguracion.Location = new System.Drawing.Point(87, 93);
			this.buttonGuardarConfiguracion.Name = "buttonGuardarConfiguracion";
			this.buttonGuardarConfiguracion.Size = new System.Drawing.Size(75, 23);
			this.buttonGuardarConfiguracion.TabIndex = 4;
			this.buttonGuardarConfiguracion.Text = "Guardar";
			this.buttonGuardarConfiguracion.UseVisualStyleBackColor = true;
			this.buttonGuardarConfiguracion.Click += new System.EventHandler(this.buttonGuardarConfiguracion_Click);
			// 
			// buttonAbrirConfiguracion
			// 
			this.buttonAbrirConfiguracion.Location = new System.Drawing.Point(6, 93);
			this.buttonAbrirConfiguracion.Name = "buttonAbrirConfiguracion";
			this.buttonAbrirConfiguracion.Size = new System.Drawing.Size(75, 23);
			this.buttonAbrirConfiguracion.TabIndex = 3;
			this.buttonAbrirConfiguracion.Text = "Abrir";
			this.buttonAbrirConfiguracion.UseVisualStyleBackColor = true;
			this.buttonAbrirConfiguracion.Click += new System.EventHandler(this.buttonAbrirConfiguracion_Click);
			// 
			// textBoxFicheroConfiguracion
			// 
			this.textBoxFicheroConfiguracion.Location = new System.Drawing.Point(6, 67);
			this.textBoxFicheroConfiguracion.Name = "textBoxFicheroConfiguracion";
			this.textBoxFicheroConfiguracion.ReadOnly = true;
			this.textBoxFicheroConfiguracion.Size = new System.Drawing.Size(444, 20);
			this.textBoxFicheroConfiguracion.TabIndex = 7;
			this.textBoxFicheroConfiguracion.TabStop = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(7, 51);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(75, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "Configuración:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 125);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(66, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Descripción:";
			// 
			// textBoxDescripcion
			// 
			this.textBoxDescripcion.Location = new System.Drawing.Point(6, 141);
			this.textBoxDescripcion.Multiline = true;
			this.textBoxDescripcion.Name = "textBoxDescripcion";
			this.textBoxDescripcion.ReadOnly = true;
			this.textBoxDescripcion.Size = new System.Drawing.Size(444, 108);
			this.textBoxDescripcion.TabIndex = 3;
			this.textBoxDescripcion.TabStop = false;
			// 
			// buttonCambiarNombre
			// 
			this.buttonCambiarNombre.Location = new System.Drawing.Point(375, 21);
			this.buttonCambiarNombre.Name = "buttonCambiarNombre";
			this.buttonCambiarNombre.Size = new System.Drawing.Size(75, 23);
			this.buttonCambiarNombre.TabIndex = 2;
			this.buttonCambiarNombre.Text = "Cambiar";
			this.buttonCambiarNombre.UseVisualStyleBackColor = true;
			this.buttonCambiarNombre.Click += new System.EventHandler(this.buttonCambiarNombre_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Nombre:";
			// 
			// textBoxNombre
			// 
			this.textBoxNombre.Location = new System.Drawing.Point(6, 23);
			this.textBoxNombre.MaxLength = 30;
			this.textBoxNombre.Name = "textBoxNombre";
			this.textBoxNombre.Size = new System.Drawing.Size(363, 20);
			this.textBoxNombre.TabIndex = 0;
			// 
			// buttonEjecutar
			// 
			this.buttonEjecutar.Location = new System.Drawing.Point(13, 301);
			this.buttonEjecutar.Name = "buttonEjecutar";
			this.buttonEjecutar.Size = new System.Drawing.Size(75, 23);
			this.buttonEjecutar.TabIndex = 5;
			this.buttonEjecutar.Text = "Ejecutar";
			this.buttonEjecutar.UseVisualStyleBackColor = true;
			this.buttonEjecutar.Click += new System.EventHandler(this.buttonEjecutar_Click);
			// 
			// FormBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.buttonAceptar;
			this.CancelButton = this.buttonCancelar;
			this.ClientSize = new System.Drawing.Size(489, 336);
			this.Controls.Add(this.buttonEjecutar);
			this.Controls.Add(this.tabControlBase);
			this.Controls.Add(this.buttonAceptar);
			this.Controls.Add(this.buttonCancelar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormBase";
			this.Text = "FormBase";
			this.tabControlBase.ResumeLayout(false);
			this.tabPagePropiedades.ResumeLayout(false);
			this.tabPagePropiedades.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region Constructores

		/// <summary>
		/// Component being edited: its Tipo holds name, description and configuration path, and its
		/// Buffer receives the messages from a run.
		/// </summary>
		internal ControlBase controlPadre = null;
		internal InterfazGrafico.LibreriaClases.Propiedades.Propiedades _propiedades = null;

		public FormBase()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public FormBase(ControlBase controlAsociado, InterfazGrafico.LibreriaClases.Propiedades.Propiedades propiedades)
		{
			// InitializeComponent must run first, because it creates the text boxes filled below.
			InitializeComponent();
			this.textBoxDescripcion.Text = controlAsociado.Tipo.Descripcion;
			this.textBoxNombre.Text = controlAsociado.Tipo.Nombre;
			this.textBoxFicheroConfiguracion.Text = controlAsociado.Tipo.FicheroConfiguracion;
			this.controlPadre = controlAsociado;
			this._propiedades = propiedades;
		}
		#endregion
		
		/// <summary>
		///			Devuelve la instancia del proyectoBase que pertenece al formulario
		/// </summary>
		internal Proyecto ProyectoBase
		{
			// Goes through controlPadre, so it needs the two-argument constructor.
			get{return controlPadre.ProyectoBase;}
		}


		#region Botones


		private void buttonCambiarNombre_Click(object sender, System.EventArgs e)
		{
		
			// An empty name or one already in use puts the current name back in the box and
			// changes nothing.
			if(string.Empty.Equals(this.textBoxNombre.Text) )
			{
				MessageBox.Show("El nombre del componente no puede ser vacio", "Error", MessageBoxButtons.OK);
				textBoxNombre.Text = controlPadre.Tipo.Nombre;
				return;
			}
			if (this.ProyectoBase.Componentes.existeNombre(this.textBoxNombre.Text))
			{
				MessageBox.Show("El nuevo nombre ya se encuentra en uso", "Error", MessageBoxButtons.OK);
				textBoxNombre.Text = controlPadre.Tipo.Nombre;
				return;
			}

			// The project's component list is updated before the visible label, and only then is
			// the project marked modified.
			this.ProyectoBase.Componentes.cambiarNombre(this.controlPadre, this.textBoxNombre.Text);
			this.controlPadre.Nombre.Text = this.textBoxNombre.Text;
			ProyectoBase.proyectoModificado();
			MessageBox.Show("Nombre cambiado");

		}

		private void buttonAbrirConfiguracion_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			// Appending "\*" makes the dialog start inside the configuration folder, e.g.
			// "C:\p\conf" becomes "C:\p\conf\*".
			openFileDialog.FileName = this.ProyectoBase.RutasProyecto.Configuracion + "\\*";	
			if (openFileDialog.ShowDialog()==DialogResult.OK)
			{
			try
			{
				this.abrir(openFileDialog.FileName);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
				return;
			}

			// The chosen path is stored in the Tipo and the project marked modified only when
			// abrir returns without throwing.
			this.textBoxFicheroConfiguracion.Text = openFileDialog.FileName;
			this.controlPadre.Tipo.FicheroConfiguracion = this.textBoxFicheroConfiguracion.Text;
			this.ProyectoBase.proyectoModificado();
			}
		}

		private void buttonAceptar_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Writes to the Tipo's current configuration path; the button's DialogResult.OK
				// closes the form after this handler.
				this.guardar();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// Returns true only when the program exits with code 0; every failure goes to the
		/// control's Buffer instead of a message box. Parameters are written first so the program
		/// reads the values now on screen.
		/// </summary>
		public bool ejecutar ()
		{
			try
			{
				this.guardarParametros();
				this._propiedades.escribir(this.controlPadre.Tipo.FicheroConfiguracion);
			}
			catch(Exception ex)
			{
				this.controlPadre.Buffer.Escribir(ex.Message);
				return false;
			}

			// Stops before creating a process when no application folder is set.
			if (string.Empty.Equals(this.ProyectoBase.RutaAplicaciones))
			{
				this.controlPadre.Buffer.Escribir("Error, debe establecer la ruta a las aplicaciones del servidor\n");
				return false;
			}

			System.Diagnostics.Process ejecucion = new System.Diagnostics.Process();
			ejecucion.StartInfo.Arguments = this.controlPadre.Tipo.FicheroConfiguracion;
			try
			{		
				// Example: a RutaAplicaciones of "D:\bin" and an application name "app" give
				// "D:\bin\app.exe". Path.Combine joins with the platform separator: Mono takes the
				// folder of the program (where its libraries are) from the last '/'.
				ejecucion.StartInfo.FileName =  System.IO.Path.Combine(this.ProyectoBase.RutaAplicaciones, ConversorTipos.obtenerAplicacion(this.controlPadre.Tipo.Tipo) + ".exe");
				// Quotes keep a path with spaces as one argument, e.g. C:\my conf\a.cfg.
				ejecucion.StartInfo.Arguments = "\"" + this.controlPadre.Tipo.FicheroConfiguracion + "\"";
				// The program runs in the project's binaries folder, so relative paths it uses
				// resolve there.
				ejecucion.StartInfo.WorkingDirectory = this.ProyectoBase.RutasProyecto.Binarios;
				ejecucion.StartInfo.CreateNoWindow = true;
				// Shell execution must be off for standard error to be redirected.
				ejecucion.StartInfo.UseShellExecute = false;
				ejecucion.StartInfo.RedirectStandardError = true;
				
				ejecucion.Start();		
				// Reading standard error to the end before WaitForExit keeps the child from
				// blocking on a full error pipe while this thread waits.
				string error = ejecucion.StandardError.ReadToEnd();
				ejecucion.WaitForExit();
				bool resultado = false;
				if (ejecucion.ExitCode == 0)
					resultado = true;
				else
					resultado = false;
				
				// Standard error text is logged whatever the exit code.
				this.controlPadre.Buffer.Escribir(error + "\n");
				return resultado;
				
			}
			catch (Exception)
			{
				this.controlPadre.Buffer.Escribir("Error al lanzar la aplicación\n");
				return false;
			}
			finally
			{
				// Close runs on every return path, including the error ones, and frees the process
				// handle.
				if (ejecucion!=null)
					ejecucion.Close();
			}
		}

		private void buttonEjecutar_Click(object sender, System.EventArgs e)
		{
			
			bool resultado = this.ejecutar();
			this.controlPadre.MostrarResultado(resultado);
		}

		private void buttonGuardarConfiguracion_Click(object sender, System.EventArgs e)
		{
			// The dialog starts at the current path; on OK the new path goes into the Tipo before
			// guardar(), which writes to whatever path the Tipo holds.
			SaveFileDialog openFileDialog = new SaveFileDialog();
			openFileDialog.FileName = this.textBoxFicheroConfiguracion.Text;	
			if (openFileDialog.ShowDialog()==DialogResult.OK)
			{
				this.textBoxFicheroConfiguracion.Text = openFileDialog.FileName;
				this.controlPadre.Tipo.FicheroConfiguracion = openFileDialog.FileName;	
				this.ProyectoBase.proyectoModificado();
				this.guardar();
			}
		}

		#endregion

		#region Metodos virtuales
		/// <summary>
		/// Hook for derived forms: copy control values into _propiedades before writing.
		/// </summary>
		public virtual void guardarParametros()
		{
		}

		/// <summary>
		/// Hook for derived forms: fill controls from _propiedades after reading.
		/// </summary>
		public virtual void cargarParametros()
		{
		}
		#endregion

		public void abrir()
		{
			this.abrir(this.controlPadre.Tipo.FicheroConfiguracion);
		}
		
		public void abrir(string ficheroConfiguracion)
		{
			try
			{
				// Clearing first keeps keys from a previously loaded file from mixing with the new
				// one.
				this._propiedades.borrarPropiedades();
				this._propiedades.leer(ficheroConfiguracion);
				this.cargarParametros();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
			}
		}

		public void guardar()
		{
			this.guardar(this.controlPadre.Tipo.FicheroConfiguracion);
		}
		
		public void guardar(string ficheroConfiguracion)
		{
			try
			{
				this.guardarParametros();
				this._propiedades.escribir(ficheroConfiguracion);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
			}
		}


		/// <summary>
		/// Needs both a data file and a structure file path; an empty one is reported and nothing
		/// opens. The viewer is shown with the MDI parent of the project's main form as owner, and
		/// any error building the structure or the viewer shows one generic message.
		/// </summary>
		internal void verDatos(string fichero, string estructura)
		{

			if (string.Empty.Equals(fichero))
			{
				MessageBox.Show("Debe indicar un fichero de datos válido", 
					"Error", MessageBoxButtons.OK);
				return;
			}
			else
			{
				if (string.Empty.Equals(estructura))
				{
					MessageBox.Show("Debe indicar un fichero de estructuras válido", 
						"Error", MessageBoxButtons.OK);
					return;
				}
				else
				{
					try
					{
						Estructuras.Estructura.Estructura estruct = new Estructuras.Estructura.Estructura(estructura);
						FormVerDatos verDatos = new FormVerDatos(estruct, fichero);
						verDatos.Show(this.ProyectoBase.FormPadre.MdiParent);
					}
					catch(Exception)
					{
						MessageBox.Show("Error al mostrar los datos", "Error", 
							MessageBoxButtons.OK);									
					}
				}
			}
		}

		public void establecerValorCombo(ComboBox combo,string valor)
		{
			// Setting SelectedItem to a value not in Items leaves it null; then the first item is
			// chosen, e.g. Items {"a","b"} and "c" select "a". An empty combo stays unselected.
			combo.SelectedItem = valor;
			if (combo.SelectedItem==null)
			{
				if ( combo.Items.Count > 0)
					combo.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Only a value taken from the cell's list (its DataSource, or else Items) is assigned,
		/// since a value outside the list makes the grid report a data error.
		/// </summary>
		public void establecerValorCombo(DataGridViewComboBoxCell combo, string valor)
		{
			// A cell bound to a list takes its values from DataSource, otherwise from Items.
			System.Collections.IList lista = combo.DataSource as System.Collections.IList ?? combo.Items;
			if (lista.Contains(valor))						
				combo.Value = valor;			
			else
			{
				// A missing value falls back to the first entry; with an empty list the cell keeps
				// its old value.
				if (lista.Count>0)
					combo.Value = lista[0];
			}	
		}

		public void botonVerDatos(ComboBox estructura, string fichero)	
		{
			// The project maps the combo's selection to a structure file path, which verDatos then
			// checks for emptiness.
			string ficheroEstructura = ProyectoBase.obtenerFicheroComboEstructura(estructura);								
			verDatos(fichero, ficheroEstructura);
		}
	}
}
