/*
 * Shows one read-only row per given field, with a checkbox column ticked for the fields already in
 * the passed selection list. On Aceptar, the handler rewrites that same list object with the
 * ticked fields, so the caller reads the result from the list it passed in. Cancel has no handler,
 * so the list stays as it was.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace InterfazGrafico.LibreriaClases.Formularios {
    public partial class FormSeleccionarCampos : Form
	{
        /// <summary>
        /// This holds the caller's list, not a copy, and it is refilled in place when the user
        /// accepts.
        /// </summary>
        public List<string> seleccionados = null;
		
		public FormSeleccionarCampos(List<string> campos, List<string> seleccionados)
        {
			// Necesario para admitir el Diseñador
            InitializeComponent();

            int new_index;
            foreach (string campo in campos)
            {
                new_index = this.dataGridViewCampos.Rows.Add();
                this.dataGridViewCampos.Rows[new_index].Cells[0].Value = campo;
                if (seleccionados.Contains(campo))
                {
                    ((DataGridViewCheckBoxCell)this.dataGridViewCampos.Rows[new_index].Cells[1]).Value = true;
                }
            }

            this.seleccionados = seleccionados;
        }

        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            // Clearing first makes unticked fields drop out. The refilled list follows grid row
            // order, not its former order.
            seleccionados.Clear();
            foreach (DataGridViewRow dgvr in dataGridViewCampos.Rows)
            {
                // A checkbox the user never touched holds null, so the null test must come before
                // parsing the value's text as a bool.
                if (((DataGridViewCheckBoxCell)dgvr.Cells[1]).Value != null && bool.Parse(((DataGridViewCheckBoxCell)dgvr.Cells[1]).Value.ToString()))
                {
                    seleccionados.Add(dgvr.Cells[0].Value.ToString());
                }                
            }
        }
    }
}
