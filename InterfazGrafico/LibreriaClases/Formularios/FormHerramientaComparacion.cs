using System;
using System.Windows.Forms;
using InterfazGrafico.LibreriaConstantes;
using InterfazGrafico.LibreriaConstantes.Elementos;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Herramienta para probar las funciones de comparación de la búsqueda de duplicados: compara
    /// dos valores con la función elegida y muestra el resultado (de 0 a 100) que daría en una regla.
    /// </summary>
    public partial class FormHerramientaComparacion : Form
    {
        #region constructor
        public FormHerramientaComparacion()
        {
            InitializeComponent();
            comboBoxFuncion.DataSource = new CListasFunciones().ListaFuncionesComparacion;
            buttonComparar.Click += new EventHandler(buttonComparar_Click);
        }
        #endregion

        #region manejadores
        private void buttonComparar_Click(object sender, EventArgs e)
        {
            textBoxResultado.Text = string.Empty;
            if (comboBoxFuncion.SelectedItem == null)
            {
                MessageBox.Show(Constantes.MensajeErrorComparacionNoIndicada, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }

            string funcion = comboBoxFuncion.SelectedItem.ToString();
            // "nombres" toma su parámetro como separador de los nombres y "primerosN" como número de
            // caracteres a comparar; sin él la función no puede ejecutarse.
            if ("nombres".Equals(funcion) && string.Empty.Equals(textBoxParametros.Text))
            {
                MessageBox.Show(Constantes.MensajeErrorSeparadorNombresNoIndicado, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }
            if ("primerosN".Equals(funcion) && string.Empty.Equals(textBoxParametros.Text))
            {
                MessageBox.Show(Constantes.MensajeErrorNumeroCaracteresCompararNoIndicado, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }

            try
            {
                int resultado = Estructuras.Funciones.Duplicados.Duplicados.EjecutarComparacion(funcion,
                    checkBoxInvertir.Checked, textBoxValorA.Text, textBoxValorB.Text, textBoxParametros.Text);
                textBoxResultado.Text = resultado.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// La herramienta se abre sin modal, así que el botón la cierra él mismo.
        /// </summary>
        private void buttonCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
