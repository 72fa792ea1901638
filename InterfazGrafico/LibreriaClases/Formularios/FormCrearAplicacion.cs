using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using InterfazGrafico.LibreriaConstantes;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Diálogo para generar el proceso por lotes del proyecto: se indica el nombre de la aplicación
    /// y se eligen, en orden, los componentes que la forman. Lo abre FormProyecto.CrearAplicacion
    /// con Owner = FormProyecto, que es quien escribe el fichero.
    /// </summary>
    public partial class FormCrearAplicacion : Form
    {
        #region constructor
        public FormCrearAplicacion(List<string> nombresComponentes)
        {
            InitializeComponent();

            foreach (string nombre in nombresComponentes)
                listBoxComponentes.Items.Add(nombre);

            buttonAgregar.Click += new EventHandler(buttonAgregar_Click);
            buttonExtraer.Click += new EventHandler(buttonExtraer_Click);
            buttonSubir.Click += new EventHandler(buttonSubir_Click);
            buttonBajar.Click += new EventHandler(buttonBajar_Click);
            buttonAceptar.Click += new EventHandler(buttonAceptar_Click);
        }
        #endregion

        #region manejadores
        /// <summary>
        /// Pasa el componente elegido a la lista de la aplicación, al final.
        /// </summary>
        private void buttonAgregar_Click(object sender, EventArgs e)
        {
            if (listBoxComponentes.SelectedItem != null)
            {
                listBoxSeleccionados.Items.Add(listBoxComponentes.SelectedItem);
                listBoxComponentes.Items.Remove(listBoxComponentes.SelectedItem);
            }
        }

        private void buttonExtraer_Click(object sender, EventArgs e)
        {
            if (listBoxSeleccionados.SelectedItem != null)
            {
                listBoxComponentes.Items.Add(listBoxSeleccionados.SelectedItem);
                listBoxSeleccionados.Items.Remove(listBoxSeleccionados.SelectedItem);
            }
        }

        private void buttonSubir_Click(object sender, EventArgs e)
        {
            moverSeleccionado(-1);
        }

        private void buttonBajar_Click(object sender, EventArgs e)
        {
            moverSeleccionado(1);
        }

        /// <summary>
        /// Cambia de sitio el componente elegido en la lista de la aplicación, que da el orden de
        /// ejecución de los pasos.
        /// </summary>
        private void moverSeleccionado(int desplazamiento)
        {
            int indice = listBoxSeleccionados.SelectedIndex;
            int destino = indice + desplazamiento;
            if (indice < 0 || destino < 0 || destino >= listBoxSeleccionados.Items.Count)
                return;

            object elemento = listBoxSeleccionados.Items[indice];
            listBoxSeleccionados.Items.RemoveAt(indice);
            listBoxSeleccionados.Items.Insert(destino, elemento);
            listBoxSeleccionados.SelectedIndex = destino;
        }

        /// <summary>
        /// Comprueba el nombre y los componentes y pide al proyecto que escriba el fichero. El
        /// diálogo solo se cierra si el fichero se ha generado.
        /// </summary>
        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            string nombre = textBoxNombre.Text.Trim();
            if (string.Empty.Equals(nombre))
            {
                MessageBox.Show(Constantes.MensajeErrorNombreAplicacionVacio, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }
            // El fichero se escribe en la carpeta bin del proyecto, así que el nombre no puede llevar
            // separadores de carpetas ni caracteres no válidos en un nombre de fichero.
            if (nombre.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || nombre.IndexOf('\\') >= 0)
            {
                MessageBox.Show(Constantes.MensajeErrorNombreAplicacionNoValido, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }
            if (listBoxSeleccionados.Items.Count == 0)
            {
                MessageBox.Show(Constantes.MensajeErrorNingunComponenteAplicacion, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }

            List<string> ordenados = new List<string>();
            foreach (object elemento in listBoxSeleccionados.Items)
                ordenados.Add(elemento.ToString());

            if (((FormProyecto)this.Owner).CrearFicheroAplicacion(ordenados, nombre))
            {
                MessageBox.Show(Constantes.MensajeAplicacionGeneradaCorrectamente, Constantes.MensajeCabeceraAviso, MessageBoxButtons.OK);
                this.DialogResult = DialogResult.OK;
            }
            else
                MessageBox.Show(Constantes.MensajeAplicacionGeneradaErrores, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
        }
        #endregion
    }
}
