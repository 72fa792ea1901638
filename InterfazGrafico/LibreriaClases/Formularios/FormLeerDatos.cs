/*
 * Configures a data-reading control: the input file path, the delimiter and a header flag on one
 * tab, and the output path and output structure on the other. cargarParametros copies the stored
 * properties into the controls, and guardarParametros copies the control values back. The
 * delimiter box's length limit follows its first character. "Ver Datos" passes the output path box
 * and the selected structure to verDatos.
 */
using System;
using System.Windows.Forms;
using InterfazGrafico.LibreriaConstantes.Elementos;
using Estructuras.Estructura;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    public partial class FormLeerDatos : FormBase
    {
        private System.Windows.Forms.TabPage tabPageEntrada;
        private System.Windows.Forms.TextBox textBoxEntrada;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonAbrirFichero;
        private System.Windows.Forms.TextBox textBoxDelimitador;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tabPageSalida;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxSalida;
        private System.Windows.Forms.Button buttonFicheroSalida;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxEstructuras;
        private System.Windows.Forms.CheckBox checkBoxCabecera;
        private System.Windows.Forms.Button buttonVerDatos;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Lays out the Entrada and Salida tabs. The delimiter box starts with a limit of 2
        /// characters until its TextChanged handler adjusts it.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPageEntrada = new System.Windows.Forms.TabPage();
            this.checkBoxCabecera = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxDelimitador = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonAbrirFichero = new System.Windows.Forms.Button();
            this.textBoxEntrada = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPageSalida = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxEstructuras = new System.Windows.Forms.ComboBox();
            this.buttonFicheroSalida = new System.Windows.Forms.Button();
            this.textBoxSalida = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonVerDatos = new System.Windows.Forms.Button();
            this.tabControlBase.SuspendLayout();
            this.tabPageEntrada.SuspendLayout();
            this.tabPageSalida.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlBase
            // 
            this.tabControlBase.Controls.Add(this.tabPageEntrada);
            this.tabControlBase.Controls.Add(this.tabPageSalida);
            this.tabControlBase.Controls.SetChildIndex(this.tabPageSalida, 0);
            this.tabControlBase.Controls.SetChildIndex(this.tabPageEntrada, 0);
            // 
            // tabPageEntrada
            // 
            this.tabPageEntrada.Controls.Add(this.checkBoxCabecera);
            this.tabPageEntrada.Controls.Add(this.label6);
            this.tabPageEntrada.Controls.Add(this.textBoxDelimitador);
            this.tabPageEntrada.Controls.Add(this.label4);
            this.tabPageEntrada.Controls.Add(this.buttonAbrirFichero);
            this.tabPageEntrada.Controls.Add(this.textBoxEntrada);
            this.tabPageEntrada.Location = new System.Drawing.Point(4, 22);
            this.tabPageEntrada.Name = "tabPageEntrada";
            this.tabPageEntrada.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEntrada.Size = new System.Drawing.Size(456, 255);
            this.tabPageEntrada.TabIndex = 1;
            this.tabPageEntrada.Text = "Entrada";
            this.tabPageEntrada.UseVisualStyleBackColor = true;
            // 
            // checkBoxCabecera
            // 
            this.checkBoxCabecera.AutoSize = true;
            this.checkBoxCabecera.Location = new System.Drawing.Point(6, 84);
            this.checkBoxCabecera.Name = "checkBoxCabecera";
            this.checkBoxCabecera.Size = new System.Drawing.Size(116, 17);
            this.checkBoxCabecera.TabIndex = 6;
            this.checkBoxCabecera.Text = "Contiene Cabecera";
            this.checkBoxCabecera.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Entrada:";
            // 
            // textBoxDelimitador
            // 
            this.textBoxDelimitador.Location = new System.Drawing.Point(6, 58);
            this.textBoxDelimitador.MaxLength = 2;
            this.textBoxDelimitador.Name = "textBoxDelimitador";
            this.textBoxDelimitador.Size = new System.Drawing.Size(64, 20);
            this.textBoxDelimitador.TabIndex = 4;
            this.textBoxDelimitador.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Delimitador:";
            // 
            // buttonAbrirFichero
            // 
            this.buttonAbrirFichero.Location = new System.Drawing.Point(423, 17);
            this.buttonAbrirFichero.Name = "buttonAbrirFichero";
            this.buttonAbrirFichero.Size = new System.Drawing.Size(27, 23);
            this.buttonAbrirFichero.TabIndex = 2;
            this.buttonAbrirFichero.Text = "...";
            this.buttonAbrirFichero.UseVisualStyleBackColor = true;
            this.buttonAbrirFichero.Click += new System.EventHandler(this.buttonAbrirFichero_Click);
            // 
            // textBoxEntrada
            // 
            this.textBoxEntrada.Location = new System.Drawing.Point(6, 19);
            this.textBoxEntrada.Name = "textBoxEntrada";
            this.textBoxEntrada.Size = new System.Drawing.Size(410, 20);
            this.textBoxEntrada.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Entrada:";
            // 
            // tabPageSalida
            // 
            this.tabPageSalida.Controls.Add(this.buttonVerDatos);
            this.tabPageSalida.Controls.Add(this.label7);
            this.tabPageSalida.Controls.Add(this.comboBoxEstructuras);
            this.tabPageSalida.Controls.Add(this.buttonFicheroSalida);
            this.tabPageSalida.Controls.Add(this.textBoxSalida);
            this.tabPageSalida.Controls.Add(this.label5);
            this.tabPageSalida.Location = new System.Drawing.Point(4, 22);
            this.tabPageSalida.Name = "tabPageSalida";
            this.tabPageSalida.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSalida.Size = new System.Drawing.Size(456, 255);
            this.tabPageSalida.TabIndex = 2;
            this.tabPageSalida.Text = "Salida";
            this.tabPageSalida.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Estructura:";
            // 
            // comboBoxEstructuras
            // 
            this.comboBoxEstructuras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEstructuras.FormattingEnabled = true;
            this.comboBoxEstructuras.Location = new System.Drawing.Point(7, 63);
            this.comboBoxEstructuras.Name = "comboBoxEstructuras";
            this.comboBoxEstructuras.Size = new System.Drawing.Size(412, 21);
            this.comboBoxEstructuras.TabIndex = 3;
            // 
            // buttonFicheroSalida
            // 
            this.buttonFicheroSalida.Location = new System.Drawing.Point(425, 18);
            this.buttonFicheroSalida.Name = "buttonFicheroSalida";
            this.buttonFicheroSalida.Size = new System.Drawing.Size(25, 23);
            this.buttonFicheroSalida.TabIndex = 2;
            this.buttonFicheroSalida.Text = "...";
            this.buttonFicheroSalida.UseVisualStyleBackColor = true;
            this.buttonFicheroSalida.Click += new System.EventHandler(this.buttonFicheroSalida_Click);
            // 
            // textBoxSalida
            // 
            this.textBoxSalida.Location = new System.Drawing.Point(7, 20);
            this.textBoxSalida.Name = "textBoxSalida";
            this.textBoxSalida.Size = new System.Drawing.Size(412, 20);
            this.textBoxSalida.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Salida:";
            // 
            // buttonVerDatos
            // 
            this.buttonVerDatos.Location = new System.Drawing.Point(375, 226);
            this.buttonVerDatos.Name = "buttonVerDatos";
            this.buttonVerDatos.Size = new System.Drawing.Size(75, 23);
            this.buttonVerDatos.TabIndex = 5;
            this.buttonVerDatos.Text = "Ver Datos";
            this.buttonVerDatos.UseVisualStyleBackColor = true;
            this.buttonVerDatos.Click += new System.EventHandler(this.buttonVerDatos_Click);
            // 
            // FormLeerDatos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 336);
            this.Name = "FormLeerDatos";
            this.Text = "Leer Datos";
            this.tabControlBase.ResumeLayout(false);
            this.tabPageEntrada.ResumeLayout(false);
            this.tabPageEntrada.PerformLayout();
            this.tabPageSalida.ResumeLayout(false);
            this.tabPageSalida.PerformLayout();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;
    }

    /// <summary>
    /// Esta es la clase del formulario que utilizaremos para configurar el control de Leer Datos
    /// </summary>
    public partial class FormLeerDatos : FormBase
    {
        #region Constructor
        /// <summary>
        /// Constructor de la clase Form del control Leer Datos
        /// </summary>
        /// <param name="controlAsociado">El control sobre el que se nos pide mostrar la interfaz de configuración</param>
        public FormLeerDatos(ControlBase controlAsociado)
            : base (controlAsociado, new InterfazGrafico.LibreriaClases.Propiedades.PLeerDatos())
        {
            InitializeComponent();
            // The handler is attached before abrir(), so a delimiter loaded from the properties
            // already sets the matching length limit.
            textBoxDelimitador.TextChanged += new EventHandler(textBoxDelimitador_TextChanged);
            abrir();
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// Propiedad que nos permitirá acceder a las propiedades del control de una manera mas cómoda
        /// </summary>
        private InterfazGrafico.LibreriaClases.Propiedades.PLeerDatos Propiedades
        {
            get
            {
                return (InterfazGrafico.LibreriaClases.Propiedades.PLeerDatos)_propiedades;
            }
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Método que gestiona el evento de tecleado en el delimitador
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxDelimitador_TextChanged(object sender, EventArgs e)
        {
            // A delimiter that starts with a backslash may have two characters, such as "\t"; any
            // other delimiter, including an empty box, is limited to one. Example: typing "\"
            // raises the limit to 2, while typing "," sets it to 1.
            if (!string.Empty.Equals(textBoxDelimitador.Text) && textBoxDelimitador.Text[0] == '\\')
                textBoxDelimitador.MaxLength = 2;
            else
                textBoxDelimitador.MaxLength = 1;
        }

        /// <summary>
        /// Método que gestiona el evento de pulsación del botón de abrir fichero
        /// </summary>
        /// <param name="sender">El objeto que ha lanzado el evento</param>
        /// <param name="e">Los parámetros del evento</param>
        void buttonAbrirFichero_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofdEntrada = new OpenFileDialog();
            // The input path changes only when a file is chosen with OK.
            if (ofdEntrada.ShowDialog() == DialogResult.OK)
                textBoxEntrada.Text = ofdEntrada.FileName;
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Método encargado de cargar los datos del objeto de propiedades del control en la interfaz
        /// </summary>
        public override void cargarParametros()
        {
            #region Código de implementación del método
            base.cargarParametros();
            textBoxEntrada.Text = Propiedades.Entrada;
            textBoxSalida.Text = Propiedades.Salida;
            textBoxDelimitador.Text = Propiedades.Delimitador;
            // The combo is filled and the saved output structure is selected in it.
            ProyectoBase.actualizarComboEstructuras(comboBoxEstructuras, Propiedades.EstructuraSalida);
            checkBoxCabecera.Checked = Propiedades.Cabecera;
            #endregion

        }

        /// <summary>
        /// Método encargado de guardar los datos que hay en el interfaz en el objeto de propiedades del control
        /// </summary>
        public override void guardarParametros()
        {
            #region Código de implementación del método
            base.guardarParametros();
            Propiedades.Entrada = textBoxEntrada.Text;
            Propiedades.Salida = textBoxSalida.Text;
            Propiedades.Delimitador = textBoxDelimitador.Text;
            // The structure is stored as the file that the combo selection maps to, not as the
            // displayed text.
            Propiedades.EstructuraSalida = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuras);
            Propiedades.Cabecera = checkBoxCabecera.Checked;
            #endregion
        }
        #endregion

        /// <summary>
        /// Only takes a path for the output box; the dialog itself writes no file.
        /// </summary>
        private void buttonFicheroSalida_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog ofdEntrada = new SaveFileDialog();
            if (ofdEntrada.ShowDialog() == DialogResult.OK)
                textBoxSalida.Text = ofdEntrada.FileName;
        }

        private void buttonVerDatos_Click(object sender, EventArgs e)
        {
            // An empty file name from the combo means no valid structure is chosen. verDatos is
            // then skipped, and it otherwise uses the unsaved text of the output box.
            if (string.Empty.Equals(ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuras)))
            {
                MessageBox.Show("Debe indicar un fichero de estructuras válido","Error", MessageBoxButtons.OK);
            }
            else
                verDatos(textBoxSalida.Text, ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuras));
        }
    }
}
