/*
 * Edits the settings held in a PEscribirDatos: an input file with its structure, an output file, a
 * delimiter and a header flag. The constructor hands the base form a fresh PEscribirDatos, which
 * Propiedades casts back. cargarParametros copies its values into the controls, and
 * guardarParametros copies them back, each after the base version runs.
 */
using System;
using System.Windows.Forms;

using InterfazGrafico.LibreriaClases.Propiedades;


namespace InterfazGrafico.LibreriaClases.Formularios {

    public partial class FormEscribirDatos : FormBase {

        public FormEscribirDatos(ControlBase controlAsociado) : base(controlAsociado, new PEscribirDatos()) {
            InitializeComponent();
            // Hooked before abrir(), so any delimiter text set from then on already adjusts
            // MaxLength.
            textBoxDelimitador.TextChanged += new System.EventHandler(textBoxDelimitador_TextChanged);
            abrir();
        }

        private void buttonFicheroEntrada_Click(object sender, EventArgs e) {
            OpenFileDialog ficheroDialogo = new OpenFileDialog();
            if (ficheroDialogo.ShowDialog() == DialogResult.OK)
                textBoxEntrada.Text = ficheroDialogo.FileName;
        }

        private void buttonFicheroSalida_Click(object sender, EventArgs e) {
            SaveFileDialog ficheroDialogo = new SaveFileDialog();
            if (ficheroDialogo.ShowDialog() == DialogResult.OK)
                textBoxSalida.Text = ficheroDialogo.FileName;
        }

        //interface Handlers

        private void buttonVerDatosEntrada_Click(object sender, EventArgs e) {
            botonVerDatos(comboBoxEstructuras, textBoxEntrada.Text);
        }

        /// <summary>
        /// Allows two characters only when the text starts with a backslash, so a backslash
        /// followed by t fits, while typing ; then another ; keeps just one ;. An empty box also
        /// allows one. MaxLength limits typing, not text set from code.
        /// </summary>
        private void textBoxDelimitador_TextChanged(object sender, EventArgs e) {
            if (!string.Empty.Equals(textBoxDelimitador.Text) && textBoxDelimitador.Text[0] == '\\')
                textBoxDelimitador.MaxLength = 2;
            else textBoxDelimitador.MaxLength = 1;
        }

        #region Interface Manipulation Methods

        private PEscribirDatos Propiedades { get { return (PEscribirDatos)_propiedades; } }

        public override void cargarParametros() {
            base.cargarParametros();
            textBoxEntrada.Text = Propiedades.Entrada;
            textBoxSalida.Text = Propiedades.Salida;
            // The structure is kept as a file name: the combo helper selects it here, and
            // obtenerFicheroComboEstructura reads it back on save.
            ProyectoBase.actualizarComboEstructuras(comboBoxEstructuras, Propiedades.EstructuraEntrada);
            textBoxDelimitador.Text = Propiedades.Delimitador;
            checkBoxCabecera.Checked = Propiedades.Cabecera;
        }

        public override void guardarParametros() {
            base.guardarParametros();
            Propiedades.Entrada = textBoxEntrada.Text;
            Propiedades.Salida = textBoxSalida.Text;
            Propiedades.EstructuraEntrada = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuras);
            Propiedades.Delimitador = textBoxDelimitador.Text;
            Propiedades.Cabecera = checkBoxCabecera.Checked;
        }
        #endregion

    }
}
