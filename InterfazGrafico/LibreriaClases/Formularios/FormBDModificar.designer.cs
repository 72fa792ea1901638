using InterfazGrafico.LibreriaClases.Clases;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace InterfazGrafico.LibreriaClases.Formularios {
	public partial class FormBDModificar {

        #region Campos

        private TabPage tabPageEntrada;
        private ComboBox comboBoxEstructuras;
        private Label label5;
        private TextBox textBoxEntrada;
        private Label label4;
        private Button buttonFicheroEntrada;
        private TabPage tabPageBD;
        private TextBox textBoxCadenaConexion;
        private Label label6;
        private IContainer components = null;
        private Button buttonVerDatosEntrada;
        private GroupBox groupBox2;
        private RadioButton radioButtonSQLServer;
        private RadioButton radioButtonOracle;
        private RadioButton radioButtonODBC;
        private TextBox textBoxCommit;
        private Label label9;
        private TabPage tabPageSQL;
        private Label label8;
        private Label label7;
        private RichTextBox textBoxCodigoSQL;

        #endregion

		#region Métodos
      

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
			this.tabPageEntrada = new System.Windows.Forms.TabPage();
			this.buttonVerDatosEntrada = new System.Windows.Forms.Button();
			this.buttonFicheroEntrada = new System.Windows.Forms.Button();
			this.comboBoxEstructuras = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxEntrada = new System.Windows.Forms.TextBox();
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
			this.label9 = new System.Windows.Forms.Label();
			this.textBoxCommit = new System.Windows.Forms.TextBox();
			this.tabControlBase.SuspendLayout();
			this.tabPageEntrada.SuspendLayout();
			this.tabPageBD.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tabPageSQL.SuspendLayout();
			this.SuspendLayout();
			//
			// tabControlBase
			//
			this.tabControlBase.Controls.Add(this.tabPageEntrada);
			this.tabControlBase.Controls.Add(this.tabPageBD);
			this.tabControlBase.Controls.Add(this.tabPageSQL);
			this.tabControlBase.Controls.SetChildIndex(this.tabPageSQL, 0);
			this.tabControlBase.Controls.SetChildIndex(this.tabPageBD, 0);
			this.tabControlBase.Controls.SetChildIndex(this.tabPageEntrada, 0);
			//
			// tabPageEntrada
			//
			this.tabPageEntrada.Controls.Add(this.buttonVerDatosEntrada);
			this.tabPageEntrada.Controls.Add(this.buttonFicheroEntrada);
			this.tabPageEntrada.Controls.Add(this.comboBoxEstructuras);
			this.tabPageEntrada.Controls.Add(this.label5);
			this.tabPageEntrada.Controls.Add(this.textBoxEntrada);
			this.tabPageEntrada.Controls.Add(this.label4);
			this.tabPageEntrada.Location = new System.Drawing.Point(4, 22);
			this.tabPageEntrada.Name = "tabPageEntrada";
			this.tabPageEntrada.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageEntrada.Size = new System.Drawing.Size(456, 255);
			this.tabPageEntrada.TabIndex = 1;
			this.tabPageEntrada.Text = "Entrada";
			this.tabPageEntrada.UseVisualStyleBackColor = true;
			//
			// buttonVerDatosEntrada
			//
			this.buttonVerDatosEntrada.Location = new System.Drawing.Point(375, 226);
			this.buttonVerDatosEntrada.Name = "buttonVerDatosEntrada";
			this.buttonVerDatosEntrada.Size = new System.Drawing.Size(75, 23);
			this.buttonVerDatosEntrada.TabIndex = 5;
			this.buttonVerDatosEntrada.Text = "Ver Datos";
			this.buttonVerDatosEntrada.UseVisualStyleBackColor = true;
			this.buttonVerDatosEntrada.Click += new System.EventHandler(this.buttonVerDatosEntrada_Click);
			//
			// buttonFicheroEntrada
			//
			this.buttonFicheroEntrada.Location = new System.Drawing.Point(425, 22);
			this.buttonFicheroEntrada.Name = "buttonFicheroEntrada";
			this.buttonFicheroEntrada.Size = new System.Drawing.Size(25, 23);
			this.buttonFicheroEntrada.TabIndex = 3;
			this.buttonFicheroEntrada.Text = "...";
			this.buttonFicheroEntrada.UseVisualStyleBackColor = true;
			this.buttonFicheroEntrada.Click += new System.EventHandler(this.buttonFicheroEntrada_Click);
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
			// textBoxEntrada
			//
			this.textBoxEntrada.Location = new System.Drawing.Point(7, 24);
			this.textBoxEntrada.Name = "textBoxEntrada";
			this.textBoxEntrada.Size = new System.Drawing.Size(412, 20);
			this.textBoxEntrada.TabIndex = 1;
			//
			// label4
			//
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(7, 7);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(47, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "Entrada:";
			//
			// tabPageBD
			//
			this.tabPageBD.Controls.Add(this.textBoxCommit);
			this.tabPageBD.Controls.Add(this.groupBox2);
			this.tabPageBD.Controls.Add(this.textBoxCadenaConexion);
			this.tabPageBD.Controls.Add(this.label9);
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
			this.groupBox2.Location = new System.Drawing.Point(7, 76);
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
			this.textBoxCodigoSQL.ScrollBars = RichTextBoxScrollBars.Vertical;
			this.textBoxCodigoSQL.Size = new System.Drawing.Size(447, 243);
			this.textBoxCodigoSQL.TabIndex = 5;
			this.textBoxCodigoSQL.AcceptsTab = true;
			//
			// label9
			//
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(7, 53);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(71, 13);
			this.label9.TabIndex = 0;
			this.label9.Text = "Commit cada:";
			//
			// textBoxCommit
			//
			this.textBoxCommit.Location = new System.Drawing.Point(84, 50);
			this.textBoxCommit.MaxLength = 8;
			this.textBoxCommit.Name = "textBoxCommit";
			this.textBoxCommit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.textBoxCommit.Size = new System.Drawing.Size(100, 20);
			this.textBoxCommit.TabIndex = 2;
			//
			// FormBDModificar
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(489, 336);
			this.Name = "FormBDModificar";
			this.Text = "BaseDatos Modificar";
			this.tabControlBase.ResumeLayout(false);
			this.tabPageEntrada.ResumeLayout(false);
			this.tabPageEntrada.PerformLayout();
			this.tabPageBD.ResumeLayout(false);
			this.tabPageBD.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tabPageSQL.ResumeLayout(false);
			this.tabPageSQL.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion


	}
}
