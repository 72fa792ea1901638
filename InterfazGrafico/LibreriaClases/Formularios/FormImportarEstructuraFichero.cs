using System;
using System.Windows.Forms;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Diálogo para indicar el fichero de datos delimitado del que importar una estructura y su delimitador
    /// ("\t" para el tabulador). Quien lo abre lee textBoxFicheroDatos y textBoxDelimitador y los comprueba.
    /// </summary>
    public partial class FormImportarEstructuraFichero : Form
    {
        public FormImportarEstructuraFichero()
        {
            InitializeComponent();
            buttonAbrir.Click += new EventHandler(buttonAbrir_Click);
        }

        private void buttonAbrir_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialogo = new OpenFileDialog();
            if (dialogo.ShowDialog() == DialogResult.OK)
                textBoxFicheroDatos.Text = dialogo.FileName;
        }
    }
}
