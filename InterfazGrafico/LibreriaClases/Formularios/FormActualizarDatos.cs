/*
 * Holds the settings of a component that updates the rows of one file using other files as lookup
 * tables. The grid rows mirror six parallel lists kept in the properties object, and row i always
 * shows entry i of each list. cargarParametros rebuilds the grid from those lists. Adding, editing
 * and deleting tables write straight into the lists and the grid at the same index, in step.
 * guardarParametros therefore copies back only the input and output files and structures.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using InterfazGrafico.LibreriaConstantes;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Formulario de configuración del componente que actualiza los datos de un fichero usando otros como tablas.
    /// Cada fila de la pestaña de tablas es una tabla, con sus claves y campos a actualizar.
    /// </summary>
    public partial class FormActualizarDatos : FormBaseEntradaSalida
    {
        #region Constructor
        /// <summary>
        /// Constructor del formulario
        /// </summary>
        /// <param name="controlAsociado">El control al que se asocia el formulario</param>
        public FormActualizarDatos(ControlBase controlAsociado) :
            base(controlAsociado, new InterfazGrafico.LibreriaClases.Propiedades.PActualizarDatos())
        {
            InitializeComponent();

            abrir();
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Acceso a las propiedades del formulario. Las seis listas de tablas se editan directamente en ellas y la fila i
        /// del listado es la entrada i de cada lista.
        /// </summary>
        private InterfazGrafico.LibreriaClases.Propiedades.PActualizarDatos Propiedades
        {
            get { return (InterfazGrafico.LibreriaClases.Propiedades.PActualizarDatos)_propiedades; }
        }
        #endregion

        #region Métodos
        public override void cargarParametros()
        {
            // Runs the base load first, then fills this form's own controls from the same
            // properties object.
            base.cargarParametros();

            textBoxEntrada.Text = Propiedades.Entrada;
            textBoxSalida.Text = Propiedades.Salida;
            ProyectoBase.actualizarComboEstructuras(comboBoxEstructuraEntrada, Propiedades.EstructuraEntrada);
            ProyectoBase.actualizarComboEstructuras(comboBoxEstructuraSalida, Propiedades.EstructuraSalida);

            // Clears the grid before refilling it so that loading twice does not duplicate rows.
            // Each row is added and then filled, so row i lines up with list index i.
            dataGridViewTablas.Rows.Clear();
            for (int i = 0; i < Propiedades.ListaTablasDatos.Count; i++)
            {
                dataGridViewTablas.Rows.Add();
                mostrarTabla(i);
            }
        }

        public override void guardarParametros()
        {
            // The table lists are not copied here because editarTabla and the delete handler have
            // already changed them in Propiedades.
            base.guardarParametros();

            Propiedades.Entrada = textBoxEntrada.Text;
            Propiedades.Salida = textBoxSalida.Text;
            Propiedades.EstructuraEntrada = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada);
            Propiedades.EstructuraSalida = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraSalida);
        }

        /// <summary>
        /// Muestra en la fila 'indice' el fichero de la tabla y el nombre de su estructura
        /// </summary>
        private void mostrarTabla(int indice)
        {
            dataGridViewTablas[0, indice].Value = Propiedades.ListaTablasDatos[indice];
            // The second column shows the name that FicherosEstructuras returns for the stored
            // structure file, not the file itself.
            dataGridViewTablas[1, indice].Value = ProyectoBase.FicherosEstructuras.obtenerNombre(Propiedades.ListaTablasEstructuras[indice]);
        }

        /// <summary>
        /// Edita la tabla 'indice' (una nueva si es -1) con el formulario de actualizaciones; las claves son de la
        /// estructura de entrada y los campos a actualizar de la de salida.
        /// </summary>
        private void editarTabla(int indice)
        {
            string estructuraEntrada = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada);
            // Both structures must be chosen before the dialog opens, because the keys come from
            // the input structure and the updated fields from the output one. The method returns
            // without changes if either is missing.
            if (string.Empty.Equals(estructuraEntrada))
            {
                MessageBox.Show(Constantes.MensajeErrorEstructuraEntradaNoIndicada, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }
            string estructuraSalida = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraSalida);
            if (string.Empty.Equals(estructuraSalida))
            {
                MessageBox.Show(Constantes.MensajeErrorEstructuraSalidaNoIndicada, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }

            // An index of -1 means a new table. The dialog then gets empty strings and empty
            // lists; otherwise it gets the stored entries at that index.
            bool nueva = indice < 0;
            FormEstablecerActualizaciones dlg = new FormEstablecerActualizaciones(ProyectoBase,
                nueva ? string.Empty : Propiedades.ListaTablasDatos[indice], estructuraEntrada, estructuraSalida,
                nueva ? string.Empty : Propiedades.ListaTablasEstructuras[indice],
                nueva ? new List<string>() : Propiedades.ListaTablasCamposClaveMaestro[indice],
                nueva ? new List<string>() : Propiedades.ListaTablasCamposClaveTabla[indice],
                nueva ? new List<string>() : Propiedades.ListaTablasCamposDestinoMaestro[indice],
                nueva ? new List<string>() : Propiedades.ListaTablasCamposFuenteTabla[indice]);
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            string tabla = null, estructuraTabla = null;
            List<string> clavesMaestro = null, clavesTabla = null, destinoMaestro = null, fuentesTabla = null;
            dlg.obtenerDatos(ref tabla, ref estructuraTabla, ref clavesMaestro, ref clavesTabla, ref destinoMaestro, ref fuentesTabla);
            // A result with no table structure is rejected as a whole. Nothing is written, and for
            // a new table no grid row is added.
            if (string.Empty.Equals(estructuraTabla))
            {
                MessageBox.Show(Constantes.MensajeErrorEstructuraTablaNoIndicada, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }

            if (nueva)
            {
                // Appends to all six lists and then adds one grid row, so every list stays the
                // same length as the grid. For example, with two tables, Rows.Add returns 2, which
                // matches the new entries at index 2.
                Propiedades.ListaTablasDatos.Add(tabla);
                Propiedades.ListaTablasEstructuras.Add(estructuraTabla);
                Propiedades.ListaTablasCamposClaveMaestro.Add(clavesMaestro);
                Propiedades.ListaTablasCamposClaveTabla.Add(clavesTabla);
                Propiedades.ListaTablasCamposDestinoMaestro.Add(destinoMaestro);
                Propiedades.ListaTablasCamposFuenteTabla.Add(fuentesTabla);
                indice = dataGridViewTablas.Rows.Add();
            }
            else
            {
                // Replaces every list entry at the edited index, then redraws that row.
                Propiedades.ListaTablasDatos[indice] = tabla;
                Propiedades.ListaTablasEstructuras[indice] = estructuraTabla;
                Propiedades.ListaTablasCamposClaveMaestro[indice] = clavesMaestro;
                Propiedades.ListaTablasCamposClaveTabla[indice] = clavesTabla;
                Propiedades.ListaTablasCamposDestinoMaestro[indice] = destinoMaestro;
                Propiedades.ListaTablasCamposFuenteTabla[indice] = fuentesTabla;
            }
            mostrarTabla(indice);
        }
        #endregion

        #region Eventos
        private void buttonNuevaTabla_Click(object sender, EventArgs e)
        {
            // Passes -1 so that editarTabla treats the edit as a new table.
            editarTabla(-1);
        }

        private void buttonModificarTabla_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no selected row. An error is shown instead of
            // editing.
            if (dataGridViewTablas.CurrentRow == null)
                MessageBox.Show(Constantes.MensajeFilaNoSeleccionada, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
            else
                editarTabla(dataGridViewTablas.CurrentRow.Index);
        }

        private void buttonEliminarTabla_Click(object sender, EventArgs e)
        {
            if (dataGridViewTablas.CurrentRow == null)
            {
                MessageBox.Show(Constantes.MensajeFilaNoSeleccionada, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }
            // Removes the same index from the six lists and then from the grid. With three tables,
            // deleting row 1 moves the old entry 2 to index 1 in both the lists and the grid, so
            // they stay aligned.
            int indice = dataGridViewTablas.CurrentRow.Index;
            Propiedades.ListaTablasDatos.RemoveAt(indice);
            Propiedades.ListaTablasEstructuras.RemoveAt(indice);
            Propiedades.ListaTablasCamposClaveMaestro.RemoveAt(indice);
            Propiedades.ListaTablasCamposClaveTabla.RemoveAt(indice);
            Propiedades.ListaTablasCamposDestinoMaestro.RemoveAt(indice);
            Propiedades.ListaTablasCamposFuenteTabla.RemoveAt(indice);
            dataGridViewTablas.Rows.RemoveAt(indice);
        }
        #endregion
    }
}
