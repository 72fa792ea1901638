/*
 * Configures a data-join step. A grid lists input files, each with a structure file and a fill
 * value, next to an output file with its structure and a field of that structure to fill.
 * cargarParametros fills the grid and combos from PUnirDatos, and guardarParametros rebuilds its
 * three parallel input lists from the grid rows. The grid and combo handlers keep each row's
 * structure cell stocked with choices and refresh the field list when the output structure
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace InterfazGrafico.LibreriaClases.Formularios
{
	public partial class FormUnirDatos : FormBase
	{
        public FormUnirDatos(InterfazGrafico.LibreriaClases.ControlBase controlAsociado) :
            base(controlAsociado, new InterfazGrafico.LibreriaClases.Propiedades.PUnirDatos())
        {
			// Necesario para admitir el Diseñador
            InitializeComponent();

            // The handlers below are attached after abrir, so nothing abrir changes in the grid or
            // output combo raises them.
            abrir();

            // Asociamos los eventos
            comboBoxEstructuraSalida.SelectedValueChanged += new EventHandler(comboBoxEstructuraSalida_SelectedValueChanged);
            dataGridViewEntradas.RowsAdded += new DataGridViewRowsAddedEventHandler(dataGridViewEntradas_RowsAdded);
            dataGridViewEntradas.UserAddedRow += new DataGridViewRowEventHandler(dataGridViewEntradas_UserAddedRow);
            dataGridViewEntradas.CellContentClick += new DataGridViewCellEventHandler(dataGridViewEntradas_CellContentClick);
            dataGridViewEntradas.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dataGridViewEntradas_EditingControlShowing);
        }

        #region Eventos

        /// <summary>
        /// Column 1 is the "..." button column, and a chosen file's path goes into column 0 of the
        /// same row. Column 2 is the structure cell, whose item list is refilled while its current
        /// value is kept. RowIndex &gt;= 0 ignores clicks on the header.
        /// </summary>
        void dataGridViewEntradas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                OpenFileDialog ofd = new OpenFileDialog();
                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    ((DataGridView)sender)[0, e.RowIndex].Value = ofd.FileName;
            }
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                // Convert.ToString turns a null cell value into an empty string, so an unset cell
                // is refilled with no selection.
                string nombreEstructura = Convert.ToString(((DataGridViewComboBoxCell)dataGridViewEntradas[2, e.RowIndex]).Value);
                ProyectoBase.actualizarComboEstructuras((DataGridViewComboBoxCell)dataGridViewEntradas[2, e.RowIndex], nombreEstructura);                
            }
                
        }

        /// <summary>
        /// Mono opens a structure cell's list on its first item, which leaving the cell would store;
        /// the list shows the cell's own structure instead.
        /// </summary>
        void dataGridViewEntradas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is ComboBox)
                ((ComboBox)e.Control).SelectedItem = dataGridViewEntradas.CurrentCell.Value;
        }

        /// <summary>
        /// Only the cell at e.RowIndex, the first of the added rows, gets the structure list, with
        /// no value selected.
        /// </summary>
        void dataGridViewEntradas_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            ProyectoBase.actualizarComboEstructuras((DataGridViewComboBoxCell)dataGridViewEntradas[2, e.RowIndex]);
        }

        /// <summary>
        /// Mono raises no RowsAdded for a row the user adds, only UserAddedRow with the grid's new
        /// row, so that row gets its structure list here; where RowsAdded already gave it, it is
        /// given again.
        /// </summary>
        void dataGridViewEntradas_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Wraps the new row's index as a one-row RowsAdded event so both paths share one
            // handler.
            dataGridViewEntradas_RowsAdded(sender, new DataGridViewRowsAddedEventArgs(e.Row.Index, 1));
        }

        /// <summary>
        /// An empty file name leaves the field combo with its previous list. Otherwise the
        /// structure file is read again and its fields replace the list.
        /// </summary>
        void comboBoxEstructuraSalida_SelectedValueChanged(object sender, EventArgs e)
        {
            string fichero = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraSalida);
            if(!string.Empty.Equals(fichero))
                comboBoxCampoRellenar.DataSource = new Estructuras.Estructura.Estructura(fichero).obtenerCampos(false);
        }

        private void buttonSeleccionarSalida_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                textBoxSalida.Text = sfd.FileName;
        }

        /// <summary>
        /// verDatos gets the output path and the structure file. Without a structure, the click
        /// ends with a message.
        /// </summary>
        private void buttonVerDatosSalida_Click(object sender, EventArgs e)
        {
            if (string.Empty.Equals(ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraSalida)))
                MessageBox.Show("Debe indicar un fichero de estructuras válido", "Error", System.Windows.Forms.MessageBoxButtons.OK);
            else
                verDatos(textBoxSalida.Text, ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraSalida));
        }
        #endregion

        #region Propiedades y Métodos

        /// <summary>
        /// Casts the base's stored properties back to the PUnirDatos given in the constructor.
        /// </summary>
        InterfazGrafico.LibreriaClases.Propiedades.PUnirDatos Propiedades { get { return ((InterfazGrafico.LibreriaClases.Propiedades.PUnirDatos)base._propiedades); } }

        public override void cargarParametros()
        {
            base.cargarParametros();

            // Row 0 exists before any Rows.Add because the grid allows user-added rows, so its
            // new-row placeholder is stocked with structures here.
            ProyectoBase.actualizarComboEstructuras((DataGridViewComboBoxCell)dataGridViewEntradas[2, 0]);
            textBoxSalida.Text = Propiedades.Salida;
            ProyectoBase.actualizarComboEstructuras(comboBoxEstructuraSalida, Propiedades.EstructuraSalida);
            // The field list is loaded only when an output structure with non-empty text is
            // selected. Otherwise the combo keeps whatever list it had.
            if (comboBoxEstructuraSalida.SelectedItem != null && !string.Empty.Equals(comboBoxEstructuraSalida.SelectedItem.ToString()))
                comboBoxCampoRellenar.DataSource = new Estructuras.Estructura.Estructura(ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraSalida)).obtenerCampos(false);

            establecerValorCombo(comboBoxCampoRellenar, Propiedades.CampoRellenar);
            comboBoxCampoRellenar.SelectedItem = Propiedades.CampoRellenar;

            // The three lists are parallel by index. Entries [a, b] take structures [0] and [1]
            // and values [0] and [1], so a shorter structure or value list throws on that index.
            int i = 0, new_index;
            foreach (string ee in Propiedades.ListaEntradas)
            {
                // Rows.Add returns the new row's index, which addresses that row's cells.
                new_index = dataGridViewEntradas.Rows.Add();
                dataGridViewEntradas[0, new_index].Value = ee;
                ProyectoBase.actualizarComboEstructuras((DataGridViewComboBoxCell)dataGridViewEntradas[2, new_index], Propiedades.ListaEstructurasEntrada[i]);
                dataGridViewEntradas[3, new_index].Value = Propiedades.ListaValoresEntrada[i];
                i++;
            }            
        }

        /// <summary>
        /// Rebuilds all three lists from scratch. Rows with a null column 0, such as the
        /// placeholder row or a row without a path, are skipped. Rows (a, S1, "x") and (b, S2,
        /// empty) give entries [a, b], structures [S1, S2] and values ["x", ""].
        /// </summary>
        public override void guardarParametros()
        {
            base.guardarParametros();

            Propiedades.Salida = textBoxSalida.Text;
            Propiedades.EstructuraSalida = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraSalida);
            // Resetting first makes an empty field selection save an empty string rather than the
            // earlier value.
            Propiedades.CampoRellenar = string.Empty;
            if (comboBoxCampoRellenar.SelectedItem != null)
                Propiedades.CampoRellenar = comboBoxCampoRellenar.SelectedItem.ToString();
            Propiedades.ListaEntradas = new List<string>();
            Propiedades.ListaEstructurasEntrada = new List<string>();
            Propiedades.ListaValoresEntrada = new List<string>();
            foreach (DataGridViewRow dgvr in dataGridViewEntradas.Rows)
            {
                if (dgvr.Cells[0].Value != null)
                {
                    Propiedades.ListaEntradas.Add(dgvr.Cells[0].Value.ToString());                    
                    Propiedades.ListaEstructurasEntrada.Add(ProyectoBase.obtenerFicheroComboEstructura((DataGridViewComboBoxCell)dgvr.Cells[2]));
                    // A missing fill value is stored as an empty string, which keeps the value
                    // list the same length as the entry list.
                    if (dgvr.Cells[3].Value != null)
                        Propiedades.ListaValoresEntrada.Add(dgvr.Cells[3].Value.ToString());
                    else
                        Propiedades.ListaValoresEntrada.Add(string.Empty);
                }
            }
        }

        #endregion
    }
}
