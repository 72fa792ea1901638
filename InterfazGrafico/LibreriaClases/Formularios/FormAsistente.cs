using System;
using System.Collections.Generic;
using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Formularios.PanelesAsistente;
using InterfazGrafico.LibreriaClases.Tipos;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Asistente de un proyecto nuevo. Recoge el número de entradas, salidas y tablas, si se
    /// generan estadísticas y la cadena de componentes del flujo; con OK, FormProyecto lee entradas,
    /// salidas, tablas, estadisticas, flujo y tiposComponentes() y coloca los componentes.
    /// </summary>
    public partial class FormAsistente : Form
    {
        #region resultado
        public int entradas = 0;
        public int salidas = 0;
        public int tablas = 0;
        public bool estadisticas = false;
        /// <summary>
        /// Nombre de cada paso del flujo, en orden; tiposComponentes() da su tipo en la misma
        /// posición.
        /// </summary>
        public List<string> flujo = new List<string>();
        #endregion

        #region atributos
        private List<PanelAsistente> paneles = null;
        private int panelActual = 0;
        #endregion

        #region constructor
        public FormAsistente()
        {
            InitializeComponent();

            paneles = new List<PanelAsistente>();
            paneles.Add(panelBienvenida);
            paneles.Add(panelNumeroFicheros);
            paneles.Add(panelOrdenarComponentes);
            paneles.Add(panelFinal);

            // Se ofrecen todos los tipos de componente con el nombre que muestra el proyecto.
            foreach (TipoComponente tipo in Enum.GetValues(typeof(TipoComponente)))
                listBoxComponentes.Items.Add(ConversorTipos.obtenerString(tipo));

            buttonAnterior.Click += new EventHandler(buttonAnterior_Click);
            buttonSiguiente.Click += new EventHandler(buttonSiguiente_Click);
            buttonFinalizar.Click += new EventHandler(buttonFinalizar_Click);
            buttonAgregar.Click += new EventHandler(buttonAgregar_Click);
            buttonExtraer.Click += new EventHandler(buttonExtraer_Click);
            buttonSubir.Click += new EventHandler(buttonSubir_Click);
            buttonBajar.Click += new EventHandler(buttonBajar_Click);

            mostrarPanel(0);
        }
        #endregion

        /// <summary>
        /// Un tipo nuevo por cada paso de flujo, en el mismo orden.
        /// </summary>
        public List<TipoControl> tiposComponentes()
        {
            List<TipoControl> tipos = new List<TipoControl>();
            foreach (object componente in listBoxFlujo.Items)
                tipos.Add(ConversorTipos.obtenerTipo(componente.ToString()));
            return tipos;
        }

        #region navegación
        private void mostrarPanel(int indice)
        {
            panelActual = indice;
            for (int i = 0; i < paneles.Count; i++)
                paneles[i].Visible = (i == indice);

            buttonAnterior.Enabled = indice > 0;
            buttonSiguiente.Enabled = indice < paneles.Count - 1;
            buttonFinalizar.Enabled = indice == paneles.Count - 1;
        }

        private void buttonAnterior_Click(object sender, EventArgs e)
        {
            if (panelActual > 0)
                mostrarPanel(panelActual - 1);
        }

        private void buttonSiguiente_Click(object sender, EventArgs e)
        {
            if (panelActual < paneles.Count - 1)
                mostrarPanel(panelActual + 1);
        }

        /// <summary>
        /// Pasa lo elegido a los campos públicos. Un tipo repetido en el flujo lleva " (n)" en su
        /// nombre, como en el proyecto, para que cada paso tenga su nombre y su fichero .cfg.
        /// </summary>
        private void buttonFinalizar_Click(object sender, EventArgs e)
        {
            entradas = (int)numericUpDownEntradas.Value;
            salidas = (int)numericUpDownSalidas.Value;
            tablas = (int)numericUpDownTablas.Value;
            estadisticas = checkBoxEstadisticas.Checked;

            flujo = new List<string>();
            foreach (object componente in listBoxFlujo.Items)
            {
                string nombre = componente.ToString();
                int contador = 1;
                while (flujo.Contains(nombre))
                {
                    nombre = componente.ToString() + " (" + contador.ToString() + ")";
                    contador++;
                }
                flujo.Add(nombre);
            }

            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region componentes del flujo
        private void buttonAgregar_Click(object sender, EventArgs e)
        {
            // Un mismo tipo puede estar varias veces en el flujo, así que la lista de la izquierda
            // no cambia.
            if (listBoxComponentes.SelectedItem != null)
                listBoxFlujo.Items.Add(listBoxComponentes.SelectedItem);
        }

        private void buttonExtraer_Click(object sender, EventArgs e)
        {
            if (listBoxFlujo.SelectedIndex >= 0)
                listBoxFlujo.Items.RemoveAt(listBoxFlujo.SelectedIndex);
        }

        private void buttonSubir_Click(object sender, EventArgs e)
        {
            moverSeleccionado(-1);
        }

        private void buttonBajar_Click(object sender, EventArgs e)
        {
            moverSeleccionado(1);
        }

        private void moverSeleccionado(int desplazamiento)
        {
            int indice = listBoxFlujo.SelectedIndex;
            int destino = indice + desplazamiento;
            if (indice < 0 || destino < 0 || destino >= listBoxFlujo.Items.Count)
                return;

            object elemento = listBoxFlujo.Items[indice];
            listBoxFlujo.Items.RemoveAt(indice);
            listBoxFlujo.Items.Insert(destino, elemento);
            listBoxFlujo.SelectedIndex = destino;
        }
        #endregion
    }
}
