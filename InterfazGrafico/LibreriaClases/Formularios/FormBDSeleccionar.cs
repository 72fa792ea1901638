/*
 * A Windows Forms dialog built on FormBase edits one step's settings in a PBDSeleccionar object:
 * output file path, record layout, connection string, database type and SQL text. The constructor
 * creates the controls and then calls abrir. cargarParametros copies the stored values into the
 * controls, and guardarParametros copies the edited values back. Each override calls its base
 * version first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Clases;

namespace InterfazGrafico.LibreriaClases.Formularios
{
	/// <summary>
	/// Edits the settings of a step that reads records from a database with an SQL query and writes
	/// them to an output file in the chosen record layout.
	/// </summary>
	public class FormBDSeleccionar: FormBase
	{
		private TabPage tabPageSalida;
		private ComboBox comboBoxEstructuras;
		private Label label5;
		private TextBox textBoxSalida;
		private Label label4;
		private Button buttonFicheroSalida;
		private TabPage tabPageBD;
		private TextBox textBoxCadenaConexion;
		private Label label6;
		private Button buttonVerDatosSalida;
		private GroupBox groupBox2;
		private RadioButton radioButtonSQLServer;
		private RadioButton radioButtonOracle;
		private RadioButton radioButtonODBC;
		private TabPage tabPageSQL;
		private Label label8;
		private Label label7;
		private RichTextBox textBoxCodigoSQL;
		string valorTexto = string.Empty;

		private void buttonFicheroSalida_Click(object sender, EventArgs e)
		{
			SaveFileDialog df = new SaveFileDialog();

			// Cancelling the dialog leaves the path already in the text box unchanged.
			if (df.ShowDialog() == DialogResult.OK)
				textBoxSalida.Text = df.FileName;
		}

		/// <summary>
		/// Passes the path currently typed, which may differ from the saved Salida value.
		/// </summary>
		private void buttonVerDatosSalida_Click(object sender, EventArgs e)
		{
			botonVerDatos(comboBoxEstructuras, textBoxSalida.Text);
		}

		#region DISPOSE
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// The components field starts as null and InitializeComponent never assigns it, so
			// this branch does not run. base.Dispose still releases the form and its child
			// controls.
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
			this.tabPageSalida = new System.Windows.Forms.TabPage();
			this.buttonVerDatosSalida = new System.Windows.Forms.Button();
			this.buttonFicheroSalida = new System.Windows.Forms.Button();
			this.comboBoxEstructuras = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxSalida = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tabPageBD = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.radioButtonSQLServer = new System.Windows.Forms.RadioButton();
			this.radioButtonOracle = new System.Windows.Forms.RadioButton();
			this.radioButtonODBC = new System.Windows.Forms.RadioButton();
			this.textBoxCadenaConexion = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.tabPageSQL = new System.Windows.Forms.TabPage();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.textBoxCodigoSQL = new System.Windows.Forms.RichTextBox();
			this.tabControlBase.SuspendLayout();
			this.tabPageSalida.SuspendLayout();
			this.tabPageBD.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tabPageSQL.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControlBase
			// 
			this.tabControlBase.Controls.Add(this.tabPageSalida);
			this.tabControlBase.Controls.Add(this.tabPageBD);
			this.tabControlBase.Controls.Add(this.tabPageSQL);
			this.tabControlBase.Controls.SetChildIndex(this.tabPageSQL, 0);
			this.tabControlBase.Controls.SetChildIndex(this.tabPageBD, 0);
			this.tabControlBase.Controls.SetChildIndex(this.tabPageSalida, 0);
			// 
			// tabPageSalida
			// 
			this.tabPageSalida.Controls.Add(this.buttonVerDatosSalida);
			this.tabPageSalida.Controls.Add(this.buttonFicheroSalida);
			this.tabPageSalida.Controls.Add(this.comboBoxEstructuras);
			this.tabPageSalida.Controls.Add(this.label5);
			this.tabPageSalida.Controls.Add(this.textBoxSalida);
			this.tabPageSalida.Controls.Add(this.label4);
			this.tabPageSalida.Location = new System.Drawing.Point(4, 22);
			this.tabPageSalida.Name = "tabPageSalida";
			this.tabPageSalida.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageSalida.Size = new System.Drawing.Size(456, 255);
			this.tabPageSalida.TabIndex = 1;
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
			// buttonFicheroSalida
			// 
			this.buttonFicheroSalida.Location = new System.Drawing.Point(425, 22);
			this.buttonFicheroSalida.Name = "buttonFicheroSalida";
			this.buttonFicheroSalida.Size = new System.Drawing.Size(25, 23);
			this.buttonFicheroSalida.TabIndex = 3;
			this.buttonFicheroSalida.Text = "...";
			this.buttonFicheroSalida.UseVisualStyleBackColor = true;
			this.buttonFicheroSalida.Click += new System.EventHandler(this.buttonFicheroSalida_Click);
			// 
			// comboBoxEstructuras
			// 
			this.comboBoxEstructuras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxEstructuras.FormattingEnabled = true;
			this.comboBoxEstructuras.Location = new System.Drawing.Point(7, 68);
			this.comboBoxEstructuras.Name = "comboBoxEstructuras";
			this.comboBoxEstructuras.Size = new System.Drawing.Size(412, 21);
			this.comboBoxEstructuras.TabIndex = 4;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(10, 51);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(58, 13);
			this.label5.TabIndex = 2;
			this.label5.Text = "Estructura:";
			// 
			// textBoxSalida
			// 
			this.textBoxSalida.Location = new System.Drawing.Point(7, 24);
			this.textBoxSalida.Name = "textBoxSalida";
			this.textBoxSalida.Size = new System.Drawing.Size(412, 20);
			this.textBoxSalida.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(7, 7);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(47, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "Salida:";
			// 
			// tabPageBD
			// 
			this.tabPageBD.Controls.Add(this.groupBox2);
			this.tabPageBD.Controls.Add(this.textBoxCadenaConexion);
			this.tabPageBD.Controls.Add(this.label6);
			this.tabPageBD.Location = new System.Drawing.Point(4, 22);
			this.tabPageBD.Name = "tabPageBD";
			this.tabPageBD.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageBD.Size = new System.Drawing.Size(456, 255);
			this.tabPageBD.TabIndex = 2;
			this.tabPageBD.Text = "BaseDatos";
			this.tabPageBD.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.radioButtonSQLServer);
			this.groupBox2.Controls.Add(this.radioButtonOracle);
			this.groupBox2.Controls.Add(this.radioButtonODBC);
			this.groupBox2.Location = new System.Drawing.Point(7, 50);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(443, 41);
			this.groupBox2.TabIndex = 7;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Tipo de Base de Datos";
			// 
			// radioButtonSQLServer
			// 
			this.radioButtonSQLServer.AutoSize = true;
			this.radioButtonSQLServer.Location = new System.Drawing.Point(130, 18);
			this.radioButtonSQLServer.Name = "radioButtonSQLServer";
			this.radioButtonSQLServer.Size = new System.Drawing.Size(77, 17);
			this.radioButtonSQLServer.TabIndex = 5;
			this.radioButtonSQLServer.TabStop = true;
			this.radioButtonSQLServer.Text = "SQLServer";
			this.radioButtonSQLServer.UseVisualStyleBackColor = true;
			// 
			// radioButtonOracle
			// 
			this.radioButtonOracle.AutoSize = true;
			this.radioButtonOracle.Location = new System.Drawing.Point(68, 18);
			this.radioButtonOracle.Name = "radioButtonOracle";
			this.radioButtonOracle.Size = new System.Drawing.Size(56, 17);
			this.radioButtonOracle.TabIndex = 4;
			this.radioButtonOracle.TabStop = true;
			this.radioButtonOracle.Text = "Oracle";
			this.radioButtonOracle.UseVisualStyleBackColor = true;
			// 
			// radioButtonODBC
			// 
			this.radioButtonODBC.AutoSize = true;
			this.radioButtonODBC.Location = new System.Drawing.Point(7, 18);
			this.radioButtonODBC.Name = "radioButtonODBC";
			this.radioButtonODBC.Size = new System.Drawing.Size(55, 17);
			this.radioButtonODBC.TabIndex = 3;
			this.radioButtonODBC.TabStop = true;
			this.radioButtonODBC.Text = "ODBC";
			this.radioButtonODBC.UseVisualStyleBackColor = true;
			// 
			// textBoxCadenaConexion
			// 
			this.textBoxCadenaConexion.Location = new System.Drawing.Point(7, 24);
			this.textBoxCadenaConexion.Name = "textBoxCadenaConexion";
			this.textBoxCadenaConexion.Size = new System.Drawing.Size(443, 20);
			this.textBoxCadenaConexion.TabIndex = 1;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(7, 7);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(108, 13);
			this.label6.TabIndex = 0;
			this.label6.Text = "Cadena de conexión:";
			// 
			// tabPageSQL
			// 
			this.tabPageSQL.Controls.Add(this.textBoxCodigoSQL);
			this.tabPageSQL.Location = new System.Drawing.Point(4, 22);
			this.tabPageSQL.Name = "tabPageSQL";
			this.tabPageSQL.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageSQL.Size = new System.Drawing.Size(456, 255);
			this.tabPageSQL.TabIndex = 3;
			this.tabPageSQL.Text = "SQL";
			this.tabPageSQL.UseVisualStyleBackColor = true;
			// 
			// textBoxCodigoSQL
			// 
			this.textBoxCodigoSQL.Location = new System.Drawing.Point(3, 6);
			this.textBoxCodigoSQL.Name = "textBoxCodigoSQL";
			this.textBoxCodigoSQL.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.textBoxCodigoSQL.Size = new System.Drawing.Size(447, 243);
			this.textBoxCodigoSQL.TabIndex = 5;
			this.textBoxCodigoSQL.AcceptsTab = true;
			// 
			// FormBDSeleccionar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(489, 336);
			this.Name = "FormBDSeleccionar";
			this.Text = "BaseDatos Seleccionar";
			this.tabControlBase.ResumeLayout(false);
			this.tabPageSalida.ResumeLayout(false);
			this.tabPageSalida.PerformLayout();
			this.tabPageBD.ResumeLayout(false);
			this.tabPageBD.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tabPageSQL.ResumeLayout(false);
			this.tabPageSQL.PerformLayout();
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components = null;
		#endregion

		#region CONSTRUCTORES
		/// <summary>
		/// Controls are created before abrir so they exist when parameters are loaded into them.
		/// </summary>
		public FormBDSeleccionar(ControlBase controlAsociado): base(controlAsociado, new Propiedades.PBDSeleccionar()) 
		{
			InitializeComponent();
			abrir();
		}
		#endregion

		#region PROPIEDADES
		/// <summary>
		/// The cast holds because the base constructor always receives a PBDSeleccionar here.
		/// </summary>
		private Propiedades.PBDSeleccionar Propiedades
		{
			get { return ((Propiedades.PBDSeleccionar)this._propiedades); }
		}
		#endregion

		#region FUNCIONES GENERALES

		/// <summary>
		/// Cargar parámetros cuando se inicializa el formulario
		/// </summary>
		public override void cargarParametros()
		{
			// The base loader runs before this form fills its own controls, so shared settings are
			// in place first.
			base.cargarParametros();

			//textbox
			textBoxSalida.Text = this.Propiedades.Salida;

			//combo
			ProyectoBase.actualizarComboEstructuras(comboBoxEstructuras, this.Propiedades.EstructuraSalida);

			// The connection string and the SQL statement are copied as plain text, with no
			// checks, so an empty stored value shows up as an empty box.
			textBoxCadenaConexion.Text = this.Propiedades.CadenaConexion;
			textBoxCodigoSQL.Text = this.Propiedades.Sentencia;

			// A TipoBD outside these three cases leaves every radio button unchecked.
			switch (this.Propiedades.TipoBD)
			{
				// The three radio buttons share groupBox2, so Windows Forms unchecks the others
				// when one is checked. Each enum value therefore shows as exactly one selection.
				case TipoBaseDatos.ODBC:
					radioButtonODBC.Checked = true;
					break;
				case TipoBaseDatos.Oracle:
					radioButtonOracle.Checked = true;
					break;
				case TipoBaseDatos.SQLServer:
					radioButtonSQLServer.Checked = true;
					break;
			}
		}

		/// <summary>
		/// Guardar parámetros al aceptar el formulario
		/// </summary>
		public override void guardarParametros()
		{
			// This mirrors the loading order: the base settings are saved first, then this form's
			// fields.
			base.guardarParametros();

			//textbox
			this.Propiedades.Salida = textBoxSalida.Text;

			//combo
			this.Propiedades.EstructuraSalida = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuras);

			// Text is saved exactly as typed. An empty connection string or query is stored
			// without complaint.
			this.Propiedades.CadenaConexion = textBoxCadenaConexion.Text;
			this.Propiedades.Sentencia = textBoxCodigoSQL.Text;

			// If no radio button is checked, TipoBD keeps the value it already had.
			if (radioButtonODBC.Checked)
				this.Propiedades.TipoBD = TipoBaseDatos.ODBC;
			else
				if (radioButtonOracle.Checked)
					this.Propiedades.TipoBD = TipoBaseDatos.Oracle;
				else
					if (radioButtonSQLServer.Checked)
						this.Propiedades.TipoBD = TipoBaseDatos.SQLServer;
		}
		#endregion
	}
}
