using System;
using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Propiedades;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Formulario para indicar el fichero de entrada con su estructura
    /// y las salidas con sus criterios de selección y orden
    /// </summary>
    public partial class FormSeleccionarDatos : FormBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="controlAsociado"></param>
        public FormSeleccionarDatos(ControlBase controlAsociado)
            : base(controlAsociado, new InterfazGrafico.LibreriaClases.Propiedades.PSeleccionarDatos())
        {
            InitializeComponent();
            //Inicializar el formulario
            abrir();
            dataGridViewSalidas.CellContentClick += new DataGridViewCellEventHandler(dataGridViewSalidas_CellContentClick);
        }


        /// <summary>
        /// Apertura de un nuevo fichero de salida
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewSalidas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 1 is the "..." button column, and the chosen path is written to column 0 of
            // the same row.
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                SaveFileDialog dialogo = new SaveFileDialog();
                if (dialogo.ShowDialog() == DialogResult.OK) ((DataGridView)sender)[0, e.RowIndex].Value = dialogo.FileName;
            }
        }

        /// <summary>
        /// Cargar parámetros
        /// </summary>
        public override void cargarParametros()
        {
            //Cargar datos comunes
            base.cargarParametros();
            //Entrada
            textBoxEntrada.Text = Propiedades.Entrada;
            ProyectoBase.actualizarComboEstructuras(comboBoxEstructuraEntrada, Propiedades.Estructura);
            //Salida
            int fila;
            foreach (string str in Propiedades.ListaSalidas)
            {
                fila = dataGridViewSalidas.Rows.Add();
                dataGridViewSalidas[0, fila].Value = str;
                // The three property lists are parallel: the criteria at position i belong to the
                // output at position i, so they must have the same length and order.
                dataGridViewSalidas[2, fila].Value = Propiedades.ListaCriteriosSeleccion[fila];
                dataGridViewSalidas[3, fila].Value = Propiedades.ListaCriteriosOrden[fila];
            }
        }

        /// <summary>
        /// Guardad parámetros
        /// </summary>
        public override void guardarParametros()
        {
            //Guardar datos comunes
            base.guardarParametros();

            //Entrada
            Propiedades.Entrada = this.textBoxEntrada.Text;
            Propiedades.Estructura = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada);

            // All three lists are cleared together before rebuilding so that they stay aligned.
            Propiedades.ListaSalidas.Clear();
            Propiedades.ListaCriteriosOrden.Clear();
            Propiedades.ListaCriteriosSeleccion.Clear();
            foreach (DataGridViewRow r in dataGridViewSalidas.Rows)
            {
                // Rows with an empty or null output path are skipped together with their criteria,
                // which also drops the grid's blank new-row line.
                if (r.Cells[0].Value != null && ! string.Empty.Equals(r.Cells[0].Value.ToString()))
                {
                    Propiedades.ListaSalidas.Add(r.Cells[0].Value.ToString());
                    // A null cell is stored as an empty string so that every saved output has
                    // exactly one entry in each criteria list.
                    if (r.Cells[2].Value != null) Propiedades.ListaCriteriosSeleccion.Add(r.Cells[2].Value.ToString());
                    else Propiedades.ListaCriteriosSeleccion.Add(string.Empty);
                    if (r.Cells[3].Value != null) Propiedades.ListaCriteriosOrden.Add(r.Cells[3].Value.ToString());
                    else Propiedades.ListaCriteriosOrden.Add(string.Empty);
                }
            }
        }

        /// <summary>
        /// Seleccionar el fichero de entrada
        /// </summary>
        /// <param name="sender">Objeto que llama al evento</param>
        /// <param name="e">Parámetros del evento</param>
        private void buttonFicheroEntrada_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialogo = new OpenFileDialog();
            if (dialogo.ShowDialog() == DialogResult.OK) textBoxEntrada.Text = dialogo.FileName;
        }

        /// <summary>
        /// Ver los datos de entrada
        /// </summary>
        /// <param name="sender">Objeto que llama al evento</param>
        /// <param name="e">Parámetros del Evento</param>
        private void buttonVerDatosEntrada_Click(object sender, EventArgs e)
        {
            string fichero = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada);
            // An empty file name means no structure file is selected, and the preview needs one.
            if (string.Empty.Equals(fichero))
            {
                MessageBox.Show("Debe indicar un fichero de estructuras válido", "Error", MessageBoxButtons.OK);
            }
            else verDatos(textBoxEntrada.Text, fichero);
        }

        /// <summary>
        /// Zona de propiedades del componente
        /// </summary>
        private PSeleccionarDatos Propiedades
        {
            // This cast holds because the constructor passes a PSeleccionarDatos to the base form.
            get { return (InterfazGrafico.LibreriaClases.Propiedades.PSeleccionarDatos)_propiedades; }
        }
    }
}
