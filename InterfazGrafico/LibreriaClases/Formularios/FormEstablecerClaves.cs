using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Selección ordenada de los campos clave de una estructura. Los campos marcados pasan a la lista
    /// de claves en el orden en que se marcan, y ese orden se cambia con Subir y Bajar.
    /// </summary>
    public partial class FormEstablecerClaves : Form
    {
        /// <summary>
        /// Carga los campos en la rejilla y marca las claves actuales que estén entre ellos.
        /// </summary>
        /// <param name="campos">Campos de la estructura.</param>
        /// <param name="claves">Claves actuales, en su orden.</param>
        public FormEstablecerClaves(List<string> campos, List<string> claves)
        {
            InitializeComponent();
            foreach (string campo in campos)
            {
                int fila = dataGridViewCampos.Rows.Add();
                dataGridViewCampos[0, fila].Value = campo;
            }
            // Las claves que no son campos de la estructura se descartan.
            foreach (string clave in claves)
            {
                if (campos.Contains(clave) && !listBoxClaves.Items.Contains(clave))
                {
                    dataGridViewCampos[1, campos.IndexOf(clave)].Value = true;
                    listBoxClaves.Items.Add(clave);
                }
            }
            // Se engancha tras la carga para que marcar las claves actuales no las añada otra vez.
            dataGridViewCampos.CurrentCellDirtyStateChanged += new EventHandler(dataGridViewCampos_CurrentCellDirtyStateChanged);
            dataGridViewCampos.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewCampos_CellValueChanged);
        }

        /// <summary>
        /// Confirma la casilla en cuanto se pulsa, para que la lista de claves cambie sin salir de la celda.
        /// </summary>
        private void dataGridViewCampos_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dataGridViewCampos.IsCurrentCellDirty)
                dataGridViewCampos.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Un campo marcado se añade al final de las claves; uno desmarcado se quita.
        /// </summary>
        private void dataGridViewCampos_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 1 || e.RowIndex < 0) return;
            string campo = dataGridViewCampos[0, e.RowIndex].Value.ToString();
            object marcado = dataGridViewCampos[1, e.RowIndex].Value;
            if (marcado != null && bool.Parse(marcado.ToString()))
            {
                if (!listBoxClaves.Items.Contains(campo)) listBoxClaves.Items.Add(campo);
            }
            else
                listBoxClaves.Items.Remove(campo);
        }

        private void buttonSubir_Click(object sender, EventArgs e)
        {
            moverSeleccionada(-1);
        }

        private void buttonBajar_Click(object sender, EventArgs e)
        {
            moverSeleccionada(1);
        }

        private void moverSeleccionada(int desplazamiento)
        {
            int indice = listBoxClaves.SelectedIndex;
            int destino = indice + desplazamiento;
            if (indice < 0 || destino < 0 || destino >= listBoxClaves.Items.Count)
                return;

            object clave = listBoxClaves.Items[indice];
            listBoxClaves.Items.RemoveAt(indice);
            listBoxClaves.Items.Insert(destino, clave);
            listBoxClaves.SelectedIndex = destino;
        }

        /// <summary>
        /// Obtiene las claves elegidas, en el orden de la lista.
        /// </summary>
        /// <returns>Una lista nueva con las claves.</returns>
        public List<string> obtenerClaves()
        {
            List<string> claves = new List<string>();
            foreach (object clave in listBoxClaves.Items)
                claves.Add(clave.ToString());
            return claves;
        }
    }
}
