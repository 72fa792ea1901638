using System;
using System.IO;
using System.Windows.Forms;
using InterfazGrafico.LibreriaConstantes;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Diálogo para crear un proyecto: nombre, tipo (Constantes.TiposProyectos) y directorio de trabajo.
    /// Al aceptar deja los valores en nombreProyecto, tipoProyecto y directorioTrabajo, con los que quien lo
    /// abre forma la ruta directorio\nombre\nombre.prj.
    /// </summary>
    public partial class FormNuevoProyecto : Form
    {
        public string tipoProyecto = string.Empty;
        public string directorioTrabajo = string.Empty;
        public string nombreProyecto = string.Empty;

        public FormNuevoProyecto()
        {
            InitializeComponent();
            comboBoxTipoProyecto.Items.AddRange(Constantes.TiposProyectos.ToArray());
            comboBoxTipoProyecto.SelectedIndex = 0;
            buttonDirectorio.Click += new EventHandler(buttonDirectorio_Click);
            buttonAceptar.Click += new EventHandler(buttonAceptar_Click);
        }

        private void buttonDirectorio_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialogo = new FolderBrowserDialog();
            if (Directory.Exists(textBoxDirectorio.Text))
                dialogo.SelectedPath = textBoxDirectorio.Text;
            if (dialogo.ShowDialog() == DialogResult.OK)
                textBoxDirectorio.Text = dialogo.SelectedPath;
        }

        /// <summary>
        /// El nombre no puede estar vacío ni llevar caracteres que no admite un nombre de fichero (tampoco
        /// la barra invertida, que separa los directorios de la ruta del proyecto), y el directorio de
        /// trabajo tiene que existir.
        /// </summary>
        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            if (textBoxNombre.Text.Trim() == string.Empty || textBoxNombre.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0
                || textBoxNombre.Text.Contains("\\"))
            {
                MessageBox.Show(Constantes.MensajeNombreProyectoNoValido, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }
            if (!Directory.Exists(textBoxDirectorio.Text))
            {
                MessageBox.Show(Constantes.MensajeDirectorioProyectoNoExiste, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }
            nombreProyecto = textBoxNombre.Text;
            tipoProyecto = comboBoxTipoProyecto.SelectedItem.ToString();
            directorioTrabajo = textBoxDirectorio.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
