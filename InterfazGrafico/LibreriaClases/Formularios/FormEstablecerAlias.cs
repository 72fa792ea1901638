using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace InterfazGrafico.LibreriaClases.Formularios {
    public partial class FormEstablecerAlias : Form {

        public Dictionary<string, string> DiccionarioAlias = null;
        private List<string> listaCampos = null;

        /// <summary>
        /// Fills the grid with one row per alias key. DiccionarioAlias stays empty until Aceptar is
        /// clicked.
        /// </summary>
        public FormEstablecerAlias(List<string> listaCampos, Dictionary<string, string> diccionarioAlias) {
            InitializeComponent();
            buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
            // Mono creates a form's BindingContext when the first list editor binds, and the grid,
            // rebinding, then ends that edit; the form gets it here, before any edit.
            BindingContext = new BindingContext();
            // Set on the column, the list reaches every row, also those the user adds, for which Mono
            // raises no RowsAdded. Each Rows.Add below inserts above the grid's new-row entry.
            ColumnaCampo.DataSource = listaCampos;
            foreach (string campo in diccionarioAlias.Keys){
                int indice = dataGridViewCampos.Rows.Add();                
                dataGridViewCampos.Rows[indice].Cells[0].Value = campo;
                ((DataGridViewComboBoxCell)dataGridViewCampos.Rows[indice].Cells[1]).DataSource = listaCampos;                
                // A combo cell value missing from its DataSource raises a grid DataError, so a
                // field not in listaCampos is left blank.
                if (listaCampos.Contains(diccionarioAlias[campo])) ((DataGridViewComboBoxCell)dataGridViewCampos.Rows[indice].Cells[1]).Value = diccionarioAlias[campo];
            }            
            // This is hooked after the loop, so only rows added later get the list from the
            // handler.
            dataGridViewCampos.RowsAdded += new DataGridViewRowsAddedEventHandler(dataGridViewCampos_RowsAdded);            
            dataGridViewCampos.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dataGridViewCampos_EditingControlShowing);
            this.listaCampos = listaCampos;
            DiccionarioAlias = new Dictionary<string, string>();
        }

        private void dataGridViewCampos_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) {
            ((DataGridViewComboBoxCell)dataGridViewCampos.Rows[e.RowIndex].Cells[1]).DataSource = listaCampos;            
        }

        /// <summary>
        /// Mono opens a field cell's list on its first item, which leaving the cell would store;
        /// the list shows the cell's own field instead.
        /// </summary>
        private void dataGridViewCampos_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
            if (e.Control is ComboBox)
                ((ComboBox)e.Control).SelectedItem = dataGridViewCampos.CurrentCell.Value;
        }

        private void buttonAceptar_Click(object sender, EventArgs e) {
            foreach (DataGridViewRow fila in dataGridViewCampos.Rows) {
                // Rows with an empty alias are skipped, including the new-row entry. If an alias
                // repeats, the first row wins.
                if (fila.Cells[0].Value != null && !string.Empty.Equals(fila.Cells[0].Value.ToString())) {
                    if (fila.Cells[1].Value != null && !DiccionarioAlias.ContainsKey(fila.Cells[0].Value.ToString()))
                        DiccionarioAlias.Add(fila.Cells[0].Value.ToString(), fila.Cells[1].Value.ToString());
                }
            }
        }

    }
}
