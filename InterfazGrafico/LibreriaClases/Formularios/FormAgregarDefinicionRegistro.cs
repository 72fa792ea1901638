using System;
using System.Collections.Generic;
using System.Windows.Forms;
using InterfazGrafico.LibreriaConstantes;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Detalle de un formato de registro de la definición de registros: el formato (p. ej.
    /// "NOMBRE_0 PALABRA_0") y sus alias, cada uno con los elementos del formato que forman su
    /// salida, separados por espacios. El llamador lee el resultado con obtenerFormato y
    /// obtenerAlias tras Aceptar.
    /// </summary>
    public partial class FormAgregarDefinicionRegistro : Form
    {
        private Dictionary<string, Dictionary<string, List<string>>> patrones = null;
        private bool modificar = false;

        /// <summary>
        /// Para un formato nuevo se pasan los patrones en uso, y se rechaza un formato que ya esté.
        /// Al modificar, el formato no se cambia, porque el llamador guarda los alias bajo él.
        /// </summary>
        public FormAgregarDefinicionRegistro(Dictionary<string, Dictionary<string, List<string>>> patrones, string formato,
            Dictionary<string, List<string>> alias, bool modificar)
        {
            InitializeComponent();
            buttonAceptar.Click += new EventHandler(buttonAceptar_Click);
            this.patrones = patrones;
            this.modificar = modificar;
            textBoxFormato.Text = formato;
            textBoxFormato.ReadOnly = modificar;
            foreach (string nombre in alias.Keys)
            {
                int fila = dataGridViewAlias.Rows.Add();
                dataGridViewAlias[0, fila].Value = nombre;
                dataGridViewAlias[1, fila].Value = string.Join(" ", alias[nombre].ToArray());
            }
        }

        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            if (string.Empty.Equals(textBoxFormato.Text))
            {
                MessageBox.Show(Constantes.MensajeErrorDatoVacio, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
            }
            else if (!modificar && patrones.ContainsKey(textBoxFormato.Text))
            {
                MessageBox.Show(Constantes.MensajeErrorDatoExiste, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
            }
            else
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        public string obtenerFormato()
        {
            return textBoxFormato.Text;
        }

        /// <summary>
        /// Un diccionario nuevo con las filas de alias no vacío; si un alias se repite, vale la
        /// primera fila.
        /// </summary>
        public Dictionary<string, List<string>> obtenerAlias()
        {
            Dictionary<string, List<string>> alias = new Dictionary<string, List<string>>();
            foreach (DataGridViewRow fila in dataGridViewAlias.Rows)
            {
                if (fila.Cells[0].Value == null || string.Empty.Equals(fila.Cells[0].Value.ToString())
                    || alias.ContainsKey(fila.Cells[0].Value.ToString()))
                    continue;
                List<string> salida = new List<string>();
                if (fila.Cells[1].Value != null)
                    salida.AddRange(fila.Cells[1].Value.ToString().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                alias.Add(fila.Cells[0].Value.ToString(), salida);
            }
            return alias;
        }
    }
}
