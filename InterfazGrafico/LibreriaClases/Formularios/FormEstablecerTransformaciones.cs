/*
 * Lets the user edit an ordered list of transformations in a grid, one per row. Each row has a
 * transformation combo, a destination field combo, an origin field combo and two free-text
 * parameters. The constructor receives parallel lists, where the function, origin, destination and
 * parameters at the same index describe one transformation, and loads them as rows when they are
 * not empty. Every row's combos are filled by insertarDatosEnFila, called either directly or
 * through the row-added handlers. Subir and Bajar swap the selected row's cell values with a
 * neighbour, and the caller reads the final order back with obtenerDatos, which overwrites the
 * lists it is given.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using InterfazGrafico.LibreriaConstantes.Elementos;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Este formulario se utiliza para establecer las transformaciones contenidas en 
    /// la salida del mapeado FSD
    /// </summary>
    public partial class FormEstablecerTransformaciones : Form
    {
        #region atributos

        /// <summary>
        /// Field names offered in the destination and origin combos of every row; a loaded
        /// destination or origin is accepted only when it is one of these.
        /// </summary>
        private List<string> campos = null;
        /// <summary>
        /// These lists are parallel: entry f of funciones, origen, destino and parametros describe
        /// the same transformation, so the last three need at least as many entries as funciones
        /// for cargarDatos to index them.
        /// </summary>
        private List<string> funciones = null;
        private List<string> origen = null;
        private List<string> destino = null;
        private List<List<string>> parametros = null;
        #endregion

        #region constructor

        /// <summary>
        /// Construye el formulario de transformaciones. Recibe las funciones, los campos de origen,
        /// los campos de destino y los parámetros  de cada transformación, pero sólo la 
        /// primera vez que se genera el mapeado FSD.
        /// </summary>
        /// <param name="funciones">Funciones del mapeado FSD</param>
        /// <param name="campos">Campos del mapeado FSD</param>
        /// <param name="origen">Origen de cada transformación</param>
        /// <param name="destino">Destino de cada transformación</param>
        /// <param name="parametros">Parámetros de cada transformación</param>
        public FormEstablecerTransformaciones(List<string> funciones, List<string> campos, 
            List<string> origen, List<string> destino, List<List<string>> parametros)
        {
            InitializeComponent();
            this.funciones = funciones;
            this.campos = campos;
            this.origen = origen;
            this.destino = destino;
            this.parametros = parametros;
            // The handlers are attached only after InitializeComponent, so rows added later by
            // cargarDatos are filled through RowsAdded, but the grid's initial new-entry row does
            // not pass through them.
            dataGridViewTransformaciones.RowsAdded += new DataGridViewRowsAddedEventHandler(dataGridViewTransformaciones_RowsAdded);
            dataGridViewTransformaciones.UserAddedRow += new DataGridViewRowEventHandler(dataGridViewTransformaciones_UserAddedRow);
            // That initial new-entry row at index 0 is therefore filled explicitly here, before
            // any data rows are added above it.
            insertarDatosEnFila(0);
            if (funciones.Count != 0) cargarDatos();
        }
        #endregion

        #region manejadores

        /// <summary>
        /// Except on Mono, this also fires when the user starts typing in the new-entry row and the
        /// grid appends another one.
        /// </summary>
        private void dataGridViewTransformaciones_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            insertarDatosEnFila(e.RowIndex);
        }

        /// <summary>
        /// Mono raises UserAddedRow instead, with the new-entry row, so that row is filled here; it
        /// may already have been filled.
        /// </summary>
        private void dataGridViewTransformaciones_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Filling a row a second time is harmless because insertarDatosEnFila clears the items
            // before adding them.
            insertarDatosEnFila(e.Row.Index);
        }

        #endregion

        #region propiedades

        /// <summary>
        /// Lista de las transformaciones FSD definidas en el lenguaje
        /// </summary>
        private List<string> Transformaciones
        {
            // A new CListasFunciones is created on every read, so cargarDatos, which reads this
            // once per row, rebuilds the list each time.
            get { return new CListasFunciones().ListaFuncionesTransformacion; }
        }
        #endregion

        #region métodos de obtención de datos

        /// <summary>
        /// Se cargan los datos de las funciones en el datagridview para poder mostrarlos
        /// </summary>
        private void cargarDatos()
        {
            // f is the shared index into the parallel origen, destino and parametros lists and is
            // advanced once per function.
            int f = 0;

            foreach (string dato in funciones)
            {
                // Rows.Add inserts the row above the new-entry row and raises RowsAdded, so the
                // row's combos already hold their items before the values below are assigned.
                int fila = dataGridViewTransformaciones.Rows.Add();
                // A value is assigned only when it is among the combo's items; otherwise the cell
                // keeps the blank first item, so an unknown function is dropped silently and
                // obtenerDatos later skips that whole row.
                if (Transformaciones.Contains(dato)) dataGridViewTransformaciones[0, fila].Value = dato;
                if (campos.Contains(destino[f])) dataGridViewTransformaciones[1, fila].Value = destino[f];
                if (campos.Contains(origen[f])) dataGridViewTransformaciones[2, fila].Value = origen[f];
                // Parameter i goes to column 3 + i, so Parámetro 1 receives the first entry and
                // Parámetro 2 the second.
                for (int i = 0; i < parametros[f].Count; i++)
                    dataGridViewTransformaciones[3+i, fila].Value = parametros[f][i];
                f++;
            }
        }

        /// <summary>
        /// Obtiene los datos proporcionados por el usuario a través del datagridview.
        /// </summary>
        /// <param name="funciones">Funciones definidas en el mapeado FSD</param>
        /// <param name="origen">Origen de cada transformación</param>
        /// <param name="destino">Destino de cada transformación</param>
        /// <param name="parametros">Parámetros de cada transformación</param>
        public void obtenerDatos(List<string> funciones, List<string> origen, List<string> destino, List<List<string>> parametros)
        {
            // The caller's lists are cleared and refilled in place instead of being returned, so
            // afterwards they hold only the grid's rows, in the grid's current top-to-bottom
            // order.
            funciones.Clear();
            origen.Clear();
            destino.Clear();
            parametros.Clear();

            foreach (DataGridViewRow fila in dataGridViewTransformaciones.Rows)
            {
                // Rows whose transformation is null or empty, such as one left on the blank first
                // item, are skipped entirely, which keeps the four output lists the same length.
                if (fila.Cells[0].Value != null && !(String.Empty.Equals(fila.Cells[0].Value.ToString())))
                {
                    funciones.Add(fila.Cells[0].Value.ToString());
                    // A missing destination or origin is stored as String.Empty, so every index
                    // stays aligned with funciones.
                    if (fila.Cells[1].Value != null) destino.Add(fila.Cells[1].Value.ToString()); else destino.Add(String.Empty);
                    if (fila.Cells[2].Value != null) origen.Add(fila.Cells[2].Value.ToString()); else origen.Add(String.Empty);
                    List<string> l = new List<string>();

                    // The second parameter is kept only when the first is present, so each list
                    // has 0, 1 or 2 entries; for example, with Parámetro 1 empty and Parámetro 2
                    // set to "p", the row yields an empty list and "p" is not kept.
                    if (fila.Cells[3].Value != null && !(String.Empty.Equals(fila.Cells[3].Value.ToString())))
                    {
                        l.Add(fila.Cells[3].Value.ToString());
                        if (fila.Cells[4].Value != null && !(String.Empty.Equals(fila.Cells[4].Value.ToString()))) l.Add(fila.Cells[4].Value.ToString());
                    }
                    parametros.Add(l);
                }
            }
        }
        #endregion

        #region otros métodos

        /// <summary>
        /// Clears and rebuilds one row's three combo cells: column 0 gets a blank entry plus every
        /// transformation, and columns 1 and 2 each get a blank entry plus every field. Each cell
        /// is then set to its blank first item. Clearing first lets the method run twice on the
        /// same row without duplicating items. Because every row gets identical item lists, Subir
        /// and Bajar can swap values between rows.
        /// </summary>
        private void insertarDatosEnFila(int fila)
        {
            for (int columna = 0; columna < 3; columna++)
                ((DataGridViewComboBoxCell)dataGridViewTransformaciones[columna, fila]).Items.Clear();
            ((DataGridViewComboBoxCell)dataGridViewTransformaciones[0, fila]).Items.Add(String.Empty);
            foreach (string t in Transformaciones)
                ((DataGridViewComboBoxCell)dataGridViewTransformaciones[0, fila]).Items.Add(t);
            ((DataGridViewComboBoxCell)dataGridViewTransformaciones[0, fila]).Value =
                ((DataGridViewComboBoxCell)dataGridViewTransformaciones[0, fila]).Items[0];

            ((DataGridViewComboBoxCell)dataGridViewTransformaciones[1, fila]).Items.Add(String.Empty);
            ((DataGridViewComboBoxCell)dataGridViewTransformaciones[2, fila]).Items.Add(String.Empty);

            foreach (string c in campos)
            {
                ((DataGridViewComboBoxCell)dataGridViewTransformaciones[1, fila]).Items.Add(c);
                ((DataGridViewComboBoxCell)dataGridViewTransformaciones[2, fila]).Items.Add(c);
            }

            ((DataGridViewComboBoxCell)dataGridViewTransformaciones[1, fila]).Value =
                ((DataGridViewComboBoxCell)dataGridViewTransformaciones[1, fila]).Items[0];
            ((DataGridViewComboBoxCell)dataGridViewTransformaciones[2, fila]).Value =
                ((DataGridViewComboBoxCell)dataGridViewTransformaciones[2, fila]).Items[0];
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Este evento permite mover una transformación en el mapeado FSD una posición hacia abajo.
        /// </summary>
        private void buttonBajar_Click(Object sender, System.EventArgs e)
        {
            // The grid keeps the default selection mode, so SelectedRows is filled only when a
            // whole row is selected, for example by its header; a single selected cell on its own
            // leads to this warning.
            if (dataGridViewTransformaciones.SelectedRows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar una fila", "Aviso", MessageBoxButtons.OK);
            }
            else
            {
                // A count of 1 means only the new-entry row is present, so there is nothing to
                // move.
                if (dataGridViewTransformaciones.Rows.Count <= 1) return;

                // Count - 1 is the new-entry row, and Count - 2 is the last transformation, which
                // has no real row below it. For example, with three transformations plus the
                // new-entry row (Count 4), index 1 swaps with index 2, while index 2 or 3 returns
                // without change.
                if (dataGridViewTransformaciones.SelectedRows[0].Index == dataGridViewTransformaciones.Rows.Count - 2 ||
                    dataGridViewTransformaciones.SelectedRows[0].Index == dataGridViewTransformaciones.Rows.Count - 1)
                    return;

                int fila = dataGridViewTransformaciones.SelectedRows[0].Index;
                // All five cell values are saved before this row is overwritten with the values of
                // the row below, and they are then written into that lower row, completing the
                // swap.
                object o1 = dataGridViewTransformaciones[0, fila].Value;
                object o2 = dataGridViewTransformaciones[1, fila].Value;
                object o3 = dataGridViewTransformaciones[2, fila].Value;
                object o4 = dataGridViewTransformaciones[3, fila].Value;
                object o5 = dataGridViewTransformaciones[4, fila].Value;

                dataGridViewTransformaciones[0, fila].Value = dataGridViewTransformaciones[0, fila + 1].Value;
                dataGridViewTransformaciones[1, fila].Value = dataGridViewTransformaciones[1, fila + 1].Value;
                dataGridViewTransformaciones[2, fila].Value = dataGridViewTransformaciones[2, fila + 1].Value;
                dataGridViewTransformaciones[3, fila].Value = dataGridViewTransformaciones[3, fila + 1].Value;
                dataGridViewTransformaciones[4, fila].Value = dataGridViewTransformaciones[4, fila + 1].Value;

                dataGridViewTransformaciones[0, fila + 1].Value = o1;
                dataGridViewTransformaciones[1, fila + 1].Value = o2;
                dataGridViewTransformaciones[2, fila + 1].Value = o3;
                dataGridViewTransformaciones[3, fila + 1].Value = o4;
                dataGridViewTransformaciones[4, fila + 1].Value = o5;

                // Marks the row the transformation now occupies as selected.
                dataGridViewTransformaciones.Rows[fila + 1].Selected = true;
            }
        }

        /// <summary>
        /// Este evento permite mover una transformación en el mapeado FSD una posición hacia arriba.
        /// </summary>
        private void buttonSubir_Click(Object sender, System.EventArgs e)
        {
            if (dataGridViewTransformaciones.SelectedRows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar una fila", "Aviso", MessageBoxButtons.OK);
            }
            else
            {
                if (dataGridViewTransformaciones.Rows.Count <= 1) return;

                // Index 0 has no row above it, and Count - 1 is the new-entry row, which is never
                // moved; with Count 4, index 1 swaps with 0 and index 2 swaps with 1.
                if (dataGridViewTransformaciones.SelectedRows[0].Index == 0 ||
                    dataGridViewTransformaciones.SelectedRows[0].Index == dataGridViewTransformaciones.Rows.Count - 1)
                    return;

                int fila = dataGridViewTransformaciones.SelectedRows[0].Index;
                // This is the same swap as in buttonBajar, but with the upper neighbour; because
                // every row's combos hold the same items, the swapped values stay valid in their
                // new rows.
                object o1 = dataGridViewTransformaciones[0, fila].Value;
                object o2 = dataGridViewTransformaciones[1, fila].Value;
                object o3 = dataGridViewTransformaciones[2, fila].Value;
                object o4 = dataGridViewTransformaciones[3, fila].Value;
                object o5 = dataGridViewTransformaciones[4, fila].Value;


                dataGridViewTransformaciones[0, fila].Value = dataGridViewTransformaciones[0, fila - 1].Value;
                dataGridViewTransformaciones[1, fila].Value = dataGridViewTransformaciones[1, fila - 1].Value;
                dataGridViewTransformaciones[2, fila].Value = dataGridViewTransformaciones[2, fila - 1].Value;
                dataGridViewTransformaciones[3, fila].Value = dataGridViewTransformaciones[3, fila - 1].Value;
                dataGridViewTransformaciones[4, fila].Value = dataGridViewTransformaciones[4, fila - 1].Value;

                dataGridViewTransformaciones[0, fila - 1].Value = o1;
                dataGridViewTransformaciones[1, fila - 1].Value = o2;
                dataGridViewTransformaciones[2, fila - 1].Value = o3;
                dataGridViewTransformaciones[3, fila - 1].Value = o4;
                dataGridViewTransformaciones[4, fila - 1].Value = o5;

                dataGridViewTransformaciones.Rows[fila - 1].Selected = true;
            }
        }
        #endregion
    }
}
