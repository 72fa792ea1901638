/*
 * Edits a PBDSql object holding an input file path, its structure, a connection string, an SQL
 * file path and a database type. cargarParametros copies those values into the text boxes,
 * structure combo and radio buttons, and guardarParametros writes the controls back. The
 * constructor calls abrir only after InitializeComponent, so every control exists when abrir runs.
 */
using System;
using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Propiedades;
using InterfazGrafico.LibreriaClases.Clases;


namespace InterfazGrafico.LibreriaClases.Formularios {
    /// <summary>
    /// Formulario para indicar la entrada con su estructura, la base de datos y el script SQL
    /// que se ejecuta por cada registro.
    /// </summary>
    public partial class FormBDSQL : FormBase {


        private PBDSql Propiedades {
            // The cast holds because the constructor always hands a new PBDSql to the base class.
            get { return ((PBDSql)(this._propiedades)); }
        }


        public FormBDSQL(ControlBase controlAsociado)
            : base(controlAsociado, new PBDSql()) {
            InitializeComponent();
            this.abrir();
        }


        public override void cargarParametros() {
            base.cargarParametros();
            this.textBoxEntrada.Text = this.Propiedades.Entrada;
            ProyectoBase.actualizarComboEstructuras(this.comboBoxEstructuras, this.Propiedades.EstructuraEntrada);
            this.textBoxCadenaConexion.Text = this.Propiedades.CadenaConexion;
            this.textBoxFicheroSQL.Text = this.Propiedades.FicheroSQL;

            // A TipoBD value with no matching case leaves every radio button as it already was.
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
            this.Propiedades.FicheroSQL = this.textBoxFicheroSQL.Text;

            // If no radio button is checked, TipoBD keeps its earlier value rather than being
            // reset.
            if (this.radioButtonODBC.Checked) this.Propiedades.TipoBD = TipoBaseDatos.ODBC;
            else if (this.radioButtonOracle.Checked) this.Propiedades.TipoBD = TipoBaseDatos.Oracle;
            else if (this.radioButtonSQLServer.Checked) this.Propiedades.TipoBD = TipoBaseDatos.SQLServer;
        }

        private void buttonFicheroEntrada_Click(object sender, EventArgs e) {
            OpenFileDialog ofd = new OpenFileDialog();
            // Cancelling the dialog leaves the existing path untouched.
            if (ofd.ShowDialog() == DialogResult.OK)
                this.textBoxEntrada.Text = ofd.FileName;
        }

        private void buttonFicheroSQL_Click(object sender, EventArgs e) {
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK)
                this.textBoxFicheroSQL.Text = ofd.FileName;
        }


        private void buttonVerDatosEntrada_Click(object sender, EventArgs e) {
            // Uses the text box's current text rather than the saved Entrada, so a path typed but
            // not yet saved is what gets shown.
            this.botonVerDatos(this.comboBoxEstructuras, this.textBoxEntrada.Text);
        }

    }
}
