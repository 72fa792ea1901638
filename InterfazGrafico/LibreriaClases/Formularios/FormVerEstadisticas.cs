using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using InterfazGrafico.LibreriaConstantes;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Muestra un fichero de estadísticas creado por ConsolaCrearEstadisticas:
    /// &lt;Estadisticas&gt;&lt;nombre_estadisticas&gt;&lt;regla&gt;número&lt;/regla&gt;…&lt;/nombre_estadisticas&gt;…&lt;/Estadisticas&gt;.
    /// El fichero puede guardar varios grupos de estadísticas; se elige uno y se listan sus reglas
    /// con el número de registros que la cumplen y su porcentaje sobre la suma del grupo, con un
    /// color por regla para el gráfico.
    /// </summary>
    public partial class FormVerEstadisticas : Form
    {
        #region atributos
        /// <summary>
        /// Colores que se reparten entre las reglas, en orden y volviendo al primero si hay más
        /// reglas que colores.
        /// </summary>
        private static readonly Color[] colores = new Color[] {
            Color.Red, Color.Blue, Color.Green, Color.Orange, Color.Purple,
            Color.Yellow, Color.Cyan, Color.Brown, Color.Magenta, Color.Gray };

        /// <summary>
        /// Grupos del fichero abierto, en el orden del combo (puede haber dos con el mismo nombre).
        /// </summary>
        private XmlNodeList grupos = null;
        private int[] valores = new int[0];
        #endregion

        #region constructor
        public FormVerEstadisticas()
        {
            InitializeComponent();
            buttonAbrir.Click += new EventHandler(buttonAbrir_Click);
            comboBoxNombre.SelectedIndexChanged += new EventHandler(comboBoxNombre_SelectedIndexChanged);
            panelGrafico.Paint += new PaintEventHandler(panelGrafico_Paint);
        }
        #endregion

        #region manejadores
        private void buttonAbrir_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialogo = new OpenFileDialog();
            if (dialogo.ShowDialog() == DialogResult.OK)
            {
                textBoxFichero.Text = dialogo.FileName;
                abrirEstadisticas(dialogo.FileName);
            }
        }

        private void comboBoxNombre_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxNombre.SelectedIndex >= 0)
                mostrarEstadisticas(grupos[comboBoxNombre.SelectedIndex]);
        }

        /// <summary>
        /// Dibuja un gráfico de sectores con el color de cada regla de la tabla.
        /// </summary>
        private void panelGrafico_Paint(object sender, PaintEventArgs e)
        {
            int total = 0;
            foreach (int valor in valores)
                total += valor;
            if (total == 0)
                return;

            Rectangle area = new Rectangle(5, 5, Math.Min(panelGrafico.Width, panelGrafico.Height) - 10, Math.Min(panelGrafico.Width, panelGrafico.Height) - 10);
            float inicio = 0;
            for (int i = 0; i < valores.Length; i++)
            {
                float angulo = 360f * valores[i] / total;
                using (SolidBrush pincel = new SolidBrush(colores[i % colores.Length]))
                    e.Graphics.FillPie(pincel, area, inicio, angulo);
                inicio += angulo;
            }
        }
        #endregion

        #region estadísticas
        /// <summary>
        /// Carga los nombres de los grupos del fichero en el combo y muestra el primero.
        /// </summary>
        private void abrirEstadisticas(string fichero)
        {
            comboBoxNombre.Items.Clear();
            dataGridViewEstadisticas.Rows.Clear();
            valores = new int[0];
            panelGrafico.Invalidate();

            XmlDocument documento = new XmlDocument();
            documento.XmlResolver = null;
            try
            {
                documento.Load(fichero);
                grupos = documento.SelectNodes("/" + Constantes.ConstanteNodoRaizEstadisticas + "/*");
            }
            catch (Exception)
            {
                MessageBox.Show(Constantes.MensajeErrorAccederFicheroEstadisticas, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }

            foreach (XmlNode grupo in grupos)
                comboBoxNombre.Items.Add(grupo.Name);
            if (comboBoxNombre.Items.Count > 0)
                comboBoxNombre.SelectedIndex = 0;
        }

        private void mostrarEstadisticas(XmlNode grupo)
        {
            dataGridViewEstadisticas.Rows.Clear();
            valores = new int[0];
            try
            {
                XmlNodeList reglas = grupo.SelectNodes("*");
                int[] numeros = new int[reglas.Count];
                int total = 0;
                for (int i = 0; i < reglas.Count; i++)
                {
                    try
                    {
                        numeros[i] = int.Parse(reglas[i].InnerText);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(Constantes.MensajeErrrorConvertirEstadistica + ": " + reglas[i].Name, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                        return;
                    }
                    total += numeros[i];
                }

                for (int i = 0; i < reglas.Count; i++)
                {
                    double porcentaje = 0;
                    if (total > 0)
                        porcentaje = 100.0 * numeros[i] / total;
                    int fila = dataGridViewEstadisticas.Rows.Add(string.Empty, reglas[i].Name, numeros[i], porcentaje.ToString("0.00"));
                    dataGridViewEstadisticas[0, fila].Style.BackColor = colores[i % colores.Length];
                    dataGridViewEstadisticas[0, fila].Style.SelectionBackColor = colores[i % colores.Length];
                }
                valores = numeros;
            }
            catch (Exception)
            {
                MessageBox.Show(Constantes.MensajeErrorObtenerEstadisticas, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
            }
            panelGrafico.Invalidate();
        }
        #endregion
    }
}
