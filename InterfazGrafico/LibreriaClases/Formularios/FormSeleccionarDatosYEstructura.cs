using System;
using System.Windows.Forms;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Diálogo para elegir un fichero de datos y el fichero de la estructura con la que verlos. Quien lo
    /// abre lee textBoxEntradaDatos y textBoxEstructuraDatos cuando el diálogo devuelve OK.
    /// </summary>
    public partial class FormSeleccionarDatosYEstructura : Form
    {
        public FormSeleccionarDatosYEstructura()
        {
            InitializeComponent();
            buttonAbrirDatos.Click += new EventHandler(buttonAbrirDatos_Click);
            buttonAbrirEstructura.Click += new EventHandler(buttonAbrirEstructura_Click);
        }

        private void buttonAbrirDatos_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialogo = new OpenFileDialog();
            if (dialogo.ShowDialog() == DialogResult.OK)
                textBoxEntradaDatos.Text = dialogo.FileName;
        }

        private void buttonAbrirEstructura_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialogo = new OpenFileDialog();
            if (dialogo.ShowDialog() == DialogResult.OK)
                textBoxEstructuraDatos.Text = dialogo.FileName;
        }
    }
}
