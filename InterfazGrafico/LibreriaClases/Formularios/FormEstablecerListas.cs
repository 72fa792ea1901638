using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Edita una lista de cadenas o, si se indica, de caracteres sueltos. El resultado queda en
    /// listaDatos o en listaDatosChar al pulsar Aceptar.
    /// </summary>
    public partial class FormEstablecerListas : Form
    {
        /// <summary>
        /// Texto con el que se muestra y se escribe el tabulador.
        /// </summary>
        private const string TextoTabulador = "\\t";
        /// <summary>
        /// Texto con el que se muestra y se escribe el espacio, que en una celda no se vería.
        /// </summary>
        private const string TextoEspacio = "' '";

        public List<string> listaDatos = null;
        public List<char> listaDatosChar = null;
        private bool caracteres = false;

        /// <summary>
        /// Carga en la rejilla la lista que corresponda según caracteres; la otra puede ser null.
        /// </summary>
        public FormEstablecerListas(List<string> listaDatos, List<char> listaDatosChar, bool caracteres)
        {
            InitializeComponent();
            buttonAceptar.Click += new EventHandler(buttonAceptar_Click);
            this.caracteres = caracteres;
            if (caracteres)
            {
                foreach (char caracter in listaDatosChar)
                {
                    int fila = dataGridViewDatos.Rows.Add();
                    if (caracter == '\t') dataGridViewDatos[0, fila].Value = TextoTabulador;
                    else if (caracter == ' ') dataGridViewDatos[0, fila].Value = TextoEspacio;
                    else dataGridViewDatos[0, fila].Value = caracter.ToString();
                }
            }
            else
            {
                foreach (string dato in listaDatos)
                {
                    int fila = dataGridViewDatos.Rows.Add();
                    dataGridViewDatos[0, fila].Value = dato;
                }
            }
        }

        /// <summary>
        /// Las filas vacías se descartan. En modo caracteres cada fila aporta su primer carácter,
        /// salvo \t (tabulador) y ' ' (espacio).
        /// </summary>
        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            listaDatos = new List<string>();
            listaDatosChar = new List<char>();
            foreach (DataGridViewRow fila in dataGridViewDatos.Rows)
            {
                if (fila.Cells[0].Value == null || string.Empty.Equals(fila.Cells[0].Value.ToString())) continue;
                string dato = fila.Cells[0].Value.ToString();
                if (caracteres)
                {
                    char caracter = dato[0];
                    if (TextoTabulador.Equals(dato)) caracter = '\t';
                    else if (TextoEspacio.Equals(dato)) caracter = ' ';
                    listaDatosChar.Add(caracter);
                }
                else
                    listaDatos.Add(dato);
            }
        }
    }
}
