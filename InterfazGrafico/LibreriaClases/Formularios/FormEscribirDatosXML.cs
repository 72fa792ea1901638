/*
 * Edits a PEscribirDatosXML: the input file, its structure file and the output file. The base form
 * receives a fresh PEscribirDatosXML, which Propiedades casts back. cargarParametros and
 * guardarParametros copy these three values between it and the controls, after the base versions
 * run. The two browse buttons fill the path boxes only when the dialog returns OK.
 */
using System;
using System.Windows.Forms;

using InterfazGrafico.LibreriaClases.Propiedades;


namespace InterfazGrafico.LibreriaClases.Formularios {

    public partial class FormEscribirDatosXML : FormBase {

        public FormEscribirDatosXML(ControlBase controlAsociado) : base(controlAsociado, new PEscribirDatosXML()) {
            InitializeComponent();
            abrir();
        }

        private void buttonSeleccionarSalida_Click(object sender, EventArgs e) {
            SaveFileDialog ficheroDialogo = new SaveFileDialog();
            if (ficheroDialogo.ShowDialog() == DialogResult.OK)
                textBoxSalida.Text = ficheroDialogo.FileName;
        }

        private void buttonSeleccionarEntrada_Click(object sender, EventArgs e) {
            OpenFileDialog ficheroDialogo = new OpenFileDialog();
            if (ficheroDialogo.ShowDialog() == DialogResult.OK)
                textBoxEntrada.Text = ficheroDialogo.FileName;
        }

        private void buttonVerDatosEntrada_Click(object sender, EventArgs e) {            
            // An empty name from the combo means no usable structure, so an error box shows and
            // verDatos is not called. Otherwise the structure file is looked up by the selected
            // item's text and passed along with the input path.
            if (string.Empty.Equals(ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada))) {
                MessageBox.Show("Debe indicar un fichero de estructuras válido", "Error", MessageBoxButtons.OK);                
            } else verDatos(textBoxEntrada.Text, ProyectoBase.FicherosEstructuras.obtenerFichero(comboBoxEstructuraEntrada.SelectedItem.ToString()));        
        }

        private PEscribirDatosXML Propiedades { get { return (PEscribirDatosXML)_propiedades; } }

        public override void cargarParametros() {
            base.cargarParametros();
            textBoxEntrada.Text = Propiedades.Entrada;
            textBoxSalida.Text = Propiedades.Salida;
            ProyectoBase.actualizarComboEstructuras(comboBoxEstructuraEntrada, Propiedades.EstructuraEntrada);
        }

        public override void guardarParametros() {
            base.guardarParametros();            
            Propiedades.Entrada = textBoxEntrada.Text;
            Propiedades.Salida = textBoxSalida.Text;
            Propiedades.EstructuraEntrada = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada);            
        }

    }

}
