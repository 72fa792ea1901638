/*
 * Edits the settings of an XML reading step: an input file, an output file chosen with open and
 * save dialogs, and an output structure picked from a combo. cargarParametros copies the
 * PLeerDatosXML properties into the controls and guardarParametros copies them back, each after
 * its base version.
 */
using System;
using System.Windows.Forms;

using InterfazGrafico.LibreriaClases.Propiedades;


namespace InterfazGrafico.LibreriaClases.Formularios {

    /// <summary>
    /// Formulario para indicar el fichero XML de entrada y el fichero de salida con su estructura.
    /// </summary>
    public partial class FormLeerDatosXML : FormBase {

        public FormLeerDatosXML(ControlBase controlAsociado) : base(controlAsociado, new PLeerDatosXML()) {
            InitializeComponent();
            // Runs after InitializeComponent, so any control it touches already exists.
            abrir();
        }

        private void buttonSeleccionarEntrada_Click(object sender, EventArgs e) {
            OpenFileDialog ficheroDialogo = new OpenFileDialog();
            if (ficheroDialogo.ShowDialog() == DialogResult.OK)
                textBoxEntrada.Text = ficheroDialogo.FileName;
        }

        private void buttonSeleccionarSalida_Click(object sender, EventArgs e) {
            SaveFileDialog ficheroDialogo = new SaveFileDialog();
            if (ficheroDialogo.ShowDialog() == DialogResult.OK)
                textBoxSalida.Text = ficheroDialogo.FileName;
        }

        private void buttonVerDatosSalida_Click(object sender, EventArgs e) {
            botonVerDatos(comboBoxEstructuraSalida, textBoxSalida.Text);
        }

        /// <summary>
        /// Casts the base field; the constructor gives the base a PLeerDatosXML, so the cast holds
        /// unless that field is replaced.
        /// </summary>
        private PLeerDatosXML Propiedades { get { return (PLeerDatosXML)_propiedades; } }

        public override void cargarParametros() {
            base.cargarParametros();
            textBoxEntrada.Text = Propiedades.Entrada;
            textBoxSalida.Text = Propiedades.Salida;
            ProyectoBase.actualizarComboEstructuras(comboBoxEstructuraSalida, Propiedades.EstructuraSalida);
        }

        public override void guardarParametros() {
            base.guardarParametros();
            Propiedades.Entrada = textBoxEntrada.Text;
            Propiedades.Salida = textBoxSalida.Text;
            // Reads the structure back from the same combo that cargarParametros filled.
            Propiedades.EstructuraSalida = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraSalida);
        }

    }

}
