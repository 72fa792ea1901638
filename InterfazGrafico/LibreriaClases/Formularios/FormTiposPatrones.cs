using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    public partial class FormTiposPatrones : Form
    {
        // Atributos
        internal Dictionary<int, string> tipos = null;
        private List<string> campos = null;

        // Métodos
        public FormTiposPatrones(List<string> campos, Dictionary<int, string> tipos)
        {
            InitializeComponent();

            // The caller's dictionary is kept, not copied. Aceptar clears and refills it, while
            // Cancelar leaves it untouched.
            this.tipos = tipos;
            this.campos = campos;

            // Añadir eventos
            this.dataGridViewTipos.RowsAdded +=new DataGridViewRowsAddedEventHandler(dataGridViewTipos_RowsAdded);
            this.dataGridViewTipos.UserAddedRow += new DataGridViewRowEventHandler(dataGridViewTipos_UserAddedRow);

            // Añadir por primera vez la primera fila
            if(tipos.Count==0)
                actualizarFila(0);
           else
                actualizarGrid();

        }

        /// <summary>
        /// Fires for rows added by code and, except on Mono, by the user, so every new row gets the
        /// field list and its type number.
        /// </summary>
        private void dataGridViewTipos_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            actualizarFila(e.RowIndex);
        }

        /// <summary>
        /// Mono raises no RowsAdded for a row the user adds, only UserAddedRow with the grid's new
        /// row, so that row is filled here; actualizarFila can run twice on the same row.
        /// </summary>
        private void dataGridViewTipos_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            actualizarFila(e.Row.Index);
        }

        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            // Limpiar el diccionario
            tipos.Clear();

            foreach (DataGridViewRow fila in this.dataGridViewTipos.Rows)
            {
                // Rows with no field chosen are dropped, including the grid's trailing new row.
                if (fila.Cells[1].Value != null && !string.Empty.Equals(fila.Cells[1].Value.ToString()))
                    tipos.Add(int.Parse(fila.Cells[0].Value.ToString()), fila.Cells[1].Value.ToString());
            }
        }

        /// <summary>
        /// Actualiza la fila 'numeroFila' con los datos necesarios.
        /// </summary>
        /// <param name="numeroFila">Número de la fila a actualizar.</param>
        private void actualizarFila(int numeroFila)
        {
            (dataGridViewTipos[1, numeroFila] as DataGridViewComboBoxCell).Items.Clear();

            foreach (string campo in campos)
                (dataGridViewTipos[1, numeroFila] as DataGridViewComboBoxCell).Items.Add(campo);

            // The type number is the row index, e.g. row 3 is type 3.
            dataGridViewTipos[0, numeroFila].Value = numeroFila;
        }

        private void actualizarGrid()
        {
            int i = 0;
            int numeroPatron = 0;

            // Keys must be 0 or greater, because a key below 0 is never reached and i never gets
            // to tipos.Count. Keys {0, 2} make rows 0, 1 and 2, with row 1 left blank.
            while (i < tipos.Count)
            {
                int fila = this.dataGridViewTipos.Rows.Add();

                if (tipos.ContainsKey(numeroPatron))
                {
                    // A field not in campos falls back to the first list item, or stays empty when
                    // campos is empty.
                    if (campos.Contains(tipos[numeroPatron]))
                        (dataGridViewTipos[1, numeroPatron] as DataGridViewComboBoxCell).Value = tipos[numeroPatron];
                    else
                    {
                        if((dataGridViewTipos[1, numeroPatron] as DataGridViewComboBoxCell).Items.Count>0)
                            (dataGridViewTipos[1, numeroPatron] as DataGridViewComboBoxCell).Value = ((dataGridViewTipos[1, numeroPatron] as DataGridViewComboBoxCell).Items[0]);
                    }
                    i++;
                }
                numeroPatron++;
            }

            // The last row is the grid's new row, pushed down by each Add.
            actualizarFila(this.dataGridViewTipos.Rows.Count - 1);
        }
    }
}
