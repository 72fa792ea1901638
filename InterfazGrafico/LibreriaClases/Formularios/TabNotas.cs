using InterfazGrafico.LibreriaClases.Clases;
using InterfazGrafico.LibreriaConstantes;
using System;
using System.Windows.Forms;

namespace InterfazGrafico.LibreriaClases.Formularios.Controles
{
    /// <summary>
    /// Control de pestañas que muestra cada nota del proyecto en una pestaña, con el nombre de la nota como
    /// título y su texto en una caja de texto.
    /// </summary>
    public class TabNotas : TabControl
    {
        // Atributos
        private ListaNotas _notas = null;

        // Propiedades
        /// <summary>
        /// Lista de notas del proyecto que se muestra y modifica
        /// </summary>
        public ListaNotas Notas
        {
            get { return _notas; }
            set { _notas = value; }
        }

        /// <summary>
        /// Se produce cuando se crea o se elimina una nota o cambia su texto, ya guardado en la lista de notas
        /// </summary>
        public event EventHandler NotaCambiada;

        // Métodos
        /// <summary>
        /// Crea una pestaña por cada nota de la lista
        /// </summary>
        public void cargarNotas()
        {
            this.TabPages.Clear();
            foreach (string nombre in Notas.obtenerNombresNotas())
                agregarPestana(nombre, Notas.obtenerNota(nombre));
        }

        /// <summary>
        /// Inserta una nota nueva y vacía con el nombre indicado
        /// </summary>
        /// <param name="nombre">Nombre de la nota</param>
        public void insertarNota(string nombre)
        {
            if (nombre == null || nombre.Trim() == String.Empty)
                MessageBox.Show(Constantes.MensajeErrorNombreNotaVacio, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
            else if (Notas.existe(nombre))
                MessageBox.Show(Constantes.MensajeErrorNombreNotaExiste, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
            else
            {
                try
                {
                    Notas.addNota(nombre, String.Empty);
                    this.SelectedTab = agregarPestana(nombre, String.Empty);
                    if (NotaCambiada != null) NotaCambiada(this, EventArgs.Empty);
                }
                catch (Exception)
                {
                    MessageBox.Show(Constantes.MensajeErrorInsertarNota, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Elimina la nota de la pestaña seleccionada
        /// </summary>
        public void eliminarNotaSeleccionada()
        {
            if (this.SelectedTab == null)
                MessageBox.Show(Constantes.MensajeErrorNotaNoSeleccionada, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
            else
            {
                Notas.delNota(this.SelectedTab.Text);
                // El foco pasa antes a las pestañas: si se queda en la caja de texto que se quita, Mono lo lleva a la
                // pestaña seleccionada antes de cambiarla, y la última ya no existe
                this.Focus();
                this.TabPages.Remove(this.SelectedTab);
                if (NotaCambiada != null) NotaCambiada(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Guarda en la lista de notas el texto de cada pestaña
        /// </summary>
        public void obtenerNotas()
        {
            try
            {
                foreach (TabPage pestana in this.TabPages)
                    Notas.cambiarNota(pestana.Text, pestana.Controls[0].Text);
            }
            catch (Exception)
            {
                MessageBox.Show(Constantes.MensajeErrorObtenerNotas, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Añade una pestaña con una caja de texto multilínea para la nota
        /// </summary>
        private TabPage agregarPestana(string nombre, string texto)
        {
            TabPage pestana = new TabPage(nombre);
            TextBox textoNota = new TextBox();
            textoNota.Multiline = true;
            textoNota.ScrollBars = ScrollBars.Both;
            textoNota.Dock = DockStyle.Fill;
            textoNota.Text = texto;
            textoNota.TextChanged += delegate
            {
                Notas.cambiarNota(nombre, textoNota.Text);
                if (NotaCambiada != null) NotaCambiada(this, EventArgs.Empty);
            };
            pestana.Controls.Add(textoNota);
            this.TabPages.Add(pestana);
            return pestana;
        }
    }
}
