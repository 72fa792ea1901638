using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Edita los pares texto original - texto nuevo que se sustituyen antes del análisis.
    /// DiccionarioModificaciones se llena al pulsar Aceptar.
    /// </summary>
    public partial class FormEstablecerModificaciones : Form
    {
        public Dictionary<string, string> DiccionarioModificaciones = null;

        public FormEstablecerModificaciones(Dictionary<string, string> modificaciones)
        {
            InitializeComponent();
            buttonAceptar.Click += new EventHandler(buttonAceptar_Click);
            foreach (string original in modificaciones.Keys)
            {
                int fila = dataGridViewModificaciones.Rows.Add();
                dataGridViewModificaciones[0, fila].Value = original;
                dataGridViewModificaciones[1, fila].Value = modificaciones[original];
            }
            DiccionarioModificaciones = new Dictionary<string, string>();
        }

        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow fila in dataGridViewModificaciones.Rows)
            {
                // Se descartan las filas con el original o el nuevo vacío, incluida la de nueva
                // entrada: la consola no admite un nodo vacío, y para quitar un texto está la lista
                // de datos a eliminar. Si un original se repite, vale la primera fila.
                if (fila.Cells[0].Value != null && !string.Empty.Equals(fila.Cells[0].Value.ToString())
                    && fila.Cells[1].Value != null && !string.Empty.Equals(fila.Cells[1].Value.ToString()))
                {
                    if (!DiccionarioModificaciones.ContainsKey(fila.Cells[0].Value.ToString()))
                        DiccionarioModificaciones.Add(fila.Cells[0].Value.ToString(), fila.Cells[1].Value.ToString());
                }
            }
        }
    }
}
