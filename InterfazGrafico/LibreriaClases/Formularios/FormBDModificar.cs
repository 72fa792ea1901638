/*
 * Edits a database step's settings (input file and structure, connection string, SQL statement,
 * commit count and database type) stored in a PBDModificar object. cargarParametros copies those
 * values into the controls and guardarParametros copies the controls back. Both call the base
 * version first. The commit box accepts only text that parses as a number.
 */
using System;
using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Propiedades;
using InterfazGrafico.LibreriaClases.Clases;


namespace InterfazGrafico.LibreriaClases.Formularios {
    public partial class FormBDModificar : FormBase {


        private PBDModificar Propiedades {
            get { return ((PBDModificar)(this._propiedades)); }
        }

        
        /// <summary>
        /// The base class receives a new PBDModificar, which the Propiedades property casts back
        /// from _propiedades. The TextChanged handler is attached before abrir() runs.
        /// </summary>
        public FormBDModificar(ControlBase controlAsociado)
            : base(controlAsociado, new PBDModificar()) {
            InitializeComponent();
            this.textBoxCommit.TextChanged += new EventHandler(textBoxCommit_TextChanged);
            this.abrir();
        }


        /// <summary>
        /// Last commit text that parsed as a number. The commit box is restored to this value when
        /// an edit fails to parse.
        /// </summary>
        private string valorTexto = string.Empty;


        /// <summary>
        /// Empty text passes without being stored. For example, typing "a" after "12" gives "12a",
        /// which fails long.Parse and is reset to "12". The reset fires this handler again, and
        /// "12" then parses.
        /// </summary>
        private void textBoxCommit_TextChanged(object sender, EventArgs e) {
            try {
                if (!string.Empty.Equals(this.textBoxCommit.Text)) {
                    long.Parse(this.textBoxCommit.Text);
                    this.valorTexto = this.textBoxCommit.Text;
                }
            }
            catch (Exception) {
                this.textBoxCommit.Text = this.valorTexto;
            }
        }


        public override void cargarParametros() {
            base.cargarParametros();
            this.textBoxEntrada.Text = this.Propiedades.Entrada;
            ProyectoBase.actualizarComboEstructuras(this.comboBoxEstructuras, this.Propiedades.EstructuraEntrada);
            this.textBoxCadenaConexion.Text = this.Propiedades.CadenaConexion;
            this.textBoxCodigoSQL.Text = this.Propiedades.Sentencia;

            this.textBoxCommit.Text = this.Propiedades.Commit.ToString();

            // If TipoBD matches none of these cases, this method checks no radio button.
            switch (this.Propiedades.TipoBD) {
                case TipoBaseDatos.ODBC:
                    this.radioButtonODBC.Checked = true;
                    break;
                case TipoBaseDatos.Oracle:
                    this.radioButtonOracle.Checked = true;
                    break;
                case TipoBaseDatos.SQLServer:
                    this.radioButtonSQLServer.Checked = true;
                    break;
            }
        }

        public override void guardarParametros() {
            base.guardarParametros();
            this.Propiedades.Entrada = this.textBoxEntrada.Text;
            this.Propiedades.EstructuraEntrada = ProyectoBase.obtenerFicheroComboEstructura(this.comboBoxEstructuras);
            this.Propiedades.CadenaConexion = this.textBoxCadenaConexion.Text;
            this.Propiedades.Sentencia = this.textBoxCodigoSQL.Text;
            
            // An empty commit box makes int.Parse throw, so Commit is saved as 0.
            try {
                this.Propiedades.Commit = int.Parse(this.textBoxCommit.Text);
            }
            catch (Exception) {
                this.Propiedades.Commit = 0;
            }

            

            // If no radio button is checked, TipoBD keeps its previous value.
            if (this.radioButtonODBC.Checked) this.Propiedades.TipoBD = TipoBaseDatos.ODBC;
            else if (this.radioButtonOracle.Checked) this.Propiedades.TipoBD = TipoBaseDatos.Oracle;
            else if (this.radioButtonSQLServer.Checked) this.Propiedades.TipoBD = TipoBaseDatos.SQLServer;
        }

        private void buttonFicheroEntrada_Click(object sender, EventArgs e) {
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK)
                this.textBoxEntrada.Text = ofd.FileName;
        }


        private void buttonVerDatosEntrada_Click(object sender, EventArgs e) {
            this.botonVerDatos(this.comboBoxEstructuras, this.textBoxEntrada.Text);
        }

    }
}
