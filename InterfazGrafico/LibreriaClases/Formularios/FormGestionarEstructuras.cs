/*
 * Shows the project's structures as a read-only list of names and files, one row each, and lets
 * the user add, change, delete or open one. The handlers act on the single selected row, since the
 * grid uses whole-row selection and no multi-select. Each change updates the Proyecto first and
 * then mirrors it in the grid, so grid rows and project entries stay matched by name. Adding and
 * changing go through a modal FormDetalleEstructura that receives the existing names and the
 * structures path, while viewing opens a non-modal FormEstructura owned by the project's parent
 * form.
 */
using System;
using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Clases;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Este formulario es utilizado para mostrar las estructuras
    /// de FSD disponibles en el proyecto. Se mostrarán los nombres
    /// y los ficheros de cada una de dichas estructuras.
    /// </summary>
    public partial class FormGestionarEstructuras : Form
    {
        #region constructor

        /// <summary>
        /// Construye el formulario de gestionar las estructuras de FSD insertando en el 
        /// datagridview los nombres y los ficheros de las estructuras del proyecto.
        /// </summary>
        /// <param name="proyecto">Proyecto en el que se esta trabajando</param>
        public FormGestionarEstructuras(Proyecto proyecto)
        {
            InitializeComponent();
            this.proyecto = proyecto;

            // Each name from the project is looked up again to get its file, so column 0 holds the
            // name and column 1 holds the file.
            foreach (string nombre in proyecto.FicherosEstructuras.obtenerNombresEstructuras())
            {
                int fila = dataGridViewEstructuras.Rows.Add();
                dataGridViewEstructuras[0, fila].Value = nombre;
                dataGridViewEstructuras[1, fila].Value = this.proyecto.FicherosEstructuras.obtenerFichero(nombre);
            }

            // The designer code wires no Click handlers for these four buttons, so they are
            // attached here; Cerrar needs none, because its DialogResult and the form's
            // CancelButton close the form.
            buttonNueva.Click += new EventHandler(buttonNueva_Click);
            buttonModificar.Click += new EventHandler(buttonModificar_Click);
            buttonEliminar.Click += new EventHandler(buttonEliminar_Click);
            buttonVer.Click += new EventHandler(buttonVer_Click);
        }
        #endregion

        #region propiedades

        /// <summary>
        /// Set once by the constructor and used by every handler to read and change the structures.
        /// </summary>
        private Proyecto proyecto = null;
        #endregion

        #region manejadores

        private void buttonVer_Click(Object sender, EventArgs e)
        {
            if (dataGridViewEstructuras.SelectedRows.Count == 0)
            {
                MessageBox.Show("No se ha seleccionado ninguna estructura", "Aviso", MessageBoxButtons.OK);
            }
            else
            {
                // FormEstructura receives only the file from column 1; Show is non-modal, so this
                // form stays usable while the structure is open.
                FormEstructura formEstructura = new FormEstructura(dataGridViewEstructuras.SelectedRows[0].Cells[1].Value.ToString());
                formEstructura.Show(proyecto.FormPadre);
            }
        }

        private void buttonEliminar_Click(Object sender, EventArgs e)
        {
            if (dataGridViewEstructuras.SelectedRows.Count == 0)
            {
                MessageBox.Show("No se ha seleccionado ninguna estructura", "Aviso", MessageBoxButtons.OK);
            }
            else
            {
                // The name is read and the project entry removed while the row is still selected;
                // only then is the row removed, using the index of that same selected row.
                proyecto.eliminarEstructura(dataGridViewEstructuras.SelectedRows[0].Cells[0].Value.ToString());
                dataGridViewEstructuras.Rows.RemoveAt(dataGridViewEstructuras.SelectedRows[0].Index);
            }
        }

        private void buttonModificar_Click(Object sender, EventArgs e)
        {
            if (dataGridViewEstructuras.SelectedRows.Count == 0)
            {
                MessageBox.Show("No se ha seleccionado ninguna estructura", "Aviso", MessageBoxButtons.OK);
            }
            else
            {
                FormDetalleEstructura formDetalleEstructura = new FormDetalleEstructura(
                    proyecto.FicherosEstructuras.obtenerNombresEstructuras(),
                    proyecto.RutasProyecto.Estructuras, 
                    dataGridViewEstructuras.SelectedRows[0].Cells[0].Value.ToString(),
                    dataGridViewEstructuras.SelectedRows[0].Cells[1].Value.ToString());

                if (formDetalleEstructura.ShowDialog() == DialogResult.OK)
                {
                    // The old name is read from the cell before the cells are overwritten below,
                    // so cambiarEstructura receives the old name together with the new name and
                    // file; reversing these steps would pass the new name as the old one.
                    proyecto.cambiarEstructura(dataGridViewEstructuras.SelectedRows[0].Cells[0].Value.ToString(), 
                        formDetalleEstructura.obtenerNombre(), formDetalleEstructura.obtenerFichero());
                    dataGridViewEstructuras.SelectedRows[0].Cells[0].Value = formDetalleEstructura.obtenerNombre();
                    dataGridViewEstructuras.SelectedRows[0].Cells[1].Value = formDetalleEstructura.obtenerFichero();
                }
            }

        }

        private void buttonNueva_Click(Object sender, EventArgs e)
        {
            FormDetalleEstructura formDetalleEstructura = new FormDetalleEstructura(
                proyecto.FicherosEstructuras.obtenerNombresEstructuras(), 
                proyecto.RutasProyecto.Estructuras, 
                String.Empty, String.Empty);

            // Cancelling the dialog leaves both the project and the grid unchanged; on OK, the new
            // structure is added to the project and appended to the grid as the last row.
            if (formDetalleEstructura.ShowDialog() == DialogResult.OK)
            {
                proyecto.agregarEstructura(formDetalleEstructura.obtenerNombre(), 
                    formDetalleEstructura.obtenerFichero());
                int fila = dataGridViewEstructuras.Rows.Add();
                dataGridViewEstructuras[0, fila].Value = formDetalleEstructura.obtenerNombre();
                dataGridViewEstructuras[1, fila].Value = formDetalleEstructura.obtenerFichero();


            }
        }

        #endregion
    }
}
