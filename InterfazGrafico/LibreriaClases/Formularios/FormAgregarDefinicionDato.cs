using System;
using System.Collections.Generic;
using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Clases;
using InterfazGrafico.LibreriaClases.Propiedades;
using InterfazGrafico.LibreriaConstantes;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Detalle de un dato de la definición de datos: el dato, su tipo (valor, enlace o máscara), su
    /// tag, su salida (o el dato al que enlaza) y, para los valores, otros tags. El llamador lee el
    /// resultado con los métodos obtener tras Aceptar.
    /// </summary>
    public partial class FormAgregarDefinicionDato : Form
    {
        private Dictionary<string, Valor> valores = null;
        private Dictionary<string, Mascara> mascaras = null;
        private bool modificar = false;

        /// <summary>
        /// Para un dato nuevo se pasan los diccionarios en uso, y se rechaza un dato que ya esté en
        /// el del tipo elegido. Al modificar no se cambia el dato, ni se pasa entre máscara y
        /// valor o enlace, porque el llamador guarda el resultado bajo la misma clave y diccionario.
        /// </summary>
        public FormAgregarDefinicionDato(Dictionary<string, Valor> valores, Dictionary<string, Mascara> mascaras, string dato,
            TiposNodosDefinicionDatos tipo, string tag, string salida, Dictionary<string, string> otrosTags, bool modificar)
        {
            InitializeComponent();
            buttonAceptar.Click += new EventHandler(buttonAceptar_Click);
            comboBoxTipo.SelectedIndexChanged += new EventHandler(comboBoxTipo_SelectedIndexChanged);
            this.valores = valores;
            this.mascaras = mascaras;
            this.modificar = modificar;

            if (modificar && TiposNodosDefinicionDatos.Mascara.Equals(tipo))
                comboBoxTipo.Items.Add(ConversorTiposNodosDefinicionDatos.Convertir(TiposNodosDefinicionDatos.Mascara));
            else
            {
                comboBoxTipo.Items.Add(ConversorTiposNodosDefinicionDatos.Convertir(TiposNodosDefinicionDatos.Valor));
                comboBoxTipo.Items.Add(ConversorTiposNodosDefinicionDatos.Convertir(TiposNodosDefinicionDatos.Enlace));
                if (!modificar)
                    comboBoxTipo.Items.Add(ConversorTiposNodosDefinicionDatos.Convertir(TiposNodosDefinicionDatos.Mascara));
            }
            textBoxDato.Text = dato;
            textBoxDato.ReadOnly = modificar;
            textBoxTag.Text = tag;
            textBoxSalida.Text = salida;
            foreach (string alias in otrosTags.Keys)
            {
                int fila = dataGridViewOtrosTags.Rows.Add();
                dataGridViewOtrosTags[0, fila].Value = alias;
                dataGridViewOtrosTags[1, fila].Value = otrosTags[alias];
            }
            int indice = comboBoxTipo.Items.IndexOf(ConversorTiposNodosDefinicionDatos.Convertir(tipo));
            comboBoxTipo.SelectedIndex = indice < 0 ? 0 : indice;
        }

        /// <summary>
        /// Un enlace no lleva tag y solo los valores llevan otros tags.
        /// </summary>
        private void comboBoxTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxTag.Enabled = !TiposNodosDefinicionDatos.Enlace.Equals(obtenerTipo());
            groupBoxOtrosTags.Enabled = TiposNodosDefinicionDatos.Valor.Equals(obtenerTipo());
        }

        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            if (string.Empty.Equals(textBoxDato.Text))
            {
                MessageBox.Show(Constantes.MensajeErrorDatoVacio, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
            }
            else if (!modificar && (TiposNodosDefinicionDatos.Mascara.Equals(obtenerTipo()) ? mascaras.ContainsKey(textBoxDato.Text) : valores.ContainsKey(textBoxDato.Text)))
            {
                MessageBox.Show(Constantes.MensajeErrorDatoExiste, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
            }
            else if (textBoxTag.Enabled && string.Empty.Equals(textBoxTag.Text))
            {
                // El fichero de definición descarta al leerlo los valores y máscaras sin tag.
                MessageBox.Show("Debe indicar el tag del dato", Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
            }
            else
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        public string obtenerDato()
        {
            return textBoxDato.Text;
        }

        public TiposNodosDefinicionDatos obtenerTipo()
        {
            return ConversorTiposNodosDefinicionDatos.Convertir((string)comboBoxTipo.SelectedItem);
        }

        /// <summary>
        /// Vacío para un enlace.
        /// </summary>
        public string obtenerTag()
        {
            return textBoxTag.Enabled ? textBoxTag.Text : string.Empty;
        }

        /// <summary>
        /// La salida del valor o de la máscara, o el dato al que apunta un enlace.
        /// </summary>
        public string obtenerSalida()
        {
            return textBoxSalida.Text;
        }

        /// <summary>
        /// Un diccionario nuevo con las filas de alias y valor no vacíos (la consola no admite un
        /// valor vacío); si un alias se repite, vale la primera fila.
        /// </summary>
        public Dictionary<string, string> obtenerOtrosTags()
        {
            Dictionary<string, string> otrosTags = new Dictionary<string, string>();
            foreach (DataGridViewRow fila in dataGridViewOtrosTags.Rows)
            {
                if (fila.Cells[0].Value != null && !string.Empty.Equals(fila.Cells[0].Value.ToString())
                    && fila.Cells[1].Value != null && !string.Empty.Equals(fila.Cells[1].Value.ToString())
                    && !otrosTags.ContainsKey(fila.Cells[0].Value.ToString()))
                    otrosTags.Add(fila.Cells[0].Value.ToString(), fila.Cells[1].Value.ToString());
            }
            return otrosTags;
        }
    }
}
