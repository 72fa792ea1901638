using System;
using System.Collections.Generic;
using System.Windows.Forms;
using InterfazGrafico.LibreriaConstantes;
using InterfazGrafico.LibreriaConstantes.Elementos;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Definición de una regla de búsqueda de duplicados: su nombre, la función de comparación, si se invierte su
    /// resultado, los campos que compara y los parámetros de la función. Al aceptar, los valores quedan en los campos
    /// internos.
    /// </summary>
    public partial class FormDefinicionRegla : Form
    {
        #region Atributos
        internal string nombre = string.Empty;
        internal string funcion = string.Empty;
        internal bool invertido = false;
        internal string campoOrigen = string.Empty;
        internal string campoDestino = string.Empty;
        internal string parametros = string.Empty;
        private List<string> nombresUsados = null;
        #endregion

        /// <summary>
        /// Constructor del formulario
        /// </summary>
        /// <param name="nombresUsados">Nombres de las demás reglas, que no se pueden repetir</param>
        /// <param name="camposOrigen">Campos entre los que elegir el origen</param>
        /// <param name="camposDestino">Campos entre los que elegir el destino</param>
        public FormDefinicionRegla(List<string> nombresUsados, List<string> camposOrigen, List<string> camposDestino,
            string nombre, string funcion, bool invertido, string campoOrigen, string campoDestino, string parametros)
        {
            InitializeComponent();

            this.nombresUsados = nombresUsados;

            comboBoxFuncion.Items.AddRange(new CListasFunciones().ListaFuncionesComparacion.ToArray());
            // Copias: dos combos sobre la misma lista compartirían la selección
            comboBoxCampoOrigen.DataSource = new List<string>(camposOrigen);
            comboBoxCampoDestino.DataSource = new List<string>(camposDestino);

            textBoxNombre.Text = nombre;
            comboBoxFuncion.SelectedItem = funcion;
            checkBoxInvertir.Checked = invertido;
            if (comboBoxCampoOrigen.Items.Contains(campoOrigen))
                comboBoxCampoOrigen.SelectedItem = campoOrigen;
            if (comboBoxCampoDestino.Items.Contains(campoDestino))
                comboBoxCampoDestino.SelectedItem = campoDestino;
            textBoxParametros.Text = parametros;
        }

        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            string mensaje = null;
            if (string.Empty.Equals(textBoxNombre.Text))
                mensaje = Constantes.MensajeNombreFuncionVacio;
            else if (nombresUsados.Contains(textBoxNombre.Text))
                mensaje = Constantes.MensajeNombreFuncionExiste;
            else if (comboBoxFuncion.SelectedItem == null)
                mensaje = Constantes.MensajeErrorComparacionNoIndicada;
            // Estas dos funciones no se pueden ejecutar sin su parámetro
            else if ("nombres".Equals(comboBoxFuncion.SelectedItem) && string.Empty.Equals(textBoxParametros.Text))
                mensaje = Constantes.MensajeErrorSeparadorNombresNoIndicado;
            else if ("primerosN".Equals(comboBoxFuncion.SelectedItem) && string.Empty.Equals(textBoxParametros.Text))
                mensaje = Constantes.MensajeErrorNumeroCaracteresCompararNoIndicado;

            if (mensaje != null)
            {
                MessageBox.Show(mensaje, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }

            nombre = textBoxNombre.Text;
            funcion = comboBoxFuncion.SelectedItem.ToString();
            invertido = checkBoxInvertir.Checked;
            campoOrigen = comboBoxCampoOrigen.SelectedItem != null ? comboBoxCampoOrigen.SelectedItem.ToString() : string.Empty;
            campoDestino = comboBoxCampoDestino.SelectedItem != null ? comboBoxCampoDestino.SelectedItem.ToString() : string.Empty;
            parametros = textBoxParametros.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
