using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using InterfazGrafico.LibreriaClases.Clases;
using InterfazGrafico.LibreriaConstantes;
using InterfazGrafico.LibreriaConstantes.Elementos;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Edita el fichero de definición de estadísticas que lee la creación de estadísticas:
    /// /Estadisticas/Estadistica/{nombre_estadistica, regla_estadistica}, una estadística por fila.
    /// El fichero se escribe al pulsar Aceptar.
    /// </summary>
    public partial class FormEstablecerEstadisticas : Form
    {
        private string ficheroEstadisticas = string.Empty;

        /// <summary>
        /// Carga las estadísticas del fichero si existe; si no, la rejilla empieza vacía y Aceptar
        /// lo crea.
        /// </summary>
        public FormEstablecerEstadisticas(string ficheroEstadisticas)
        {
            InitializeComponent();
            buttonAceptar.Click += new EventHandler(buttonAceptar_Click);
            Load += new EventHandler(FormEstablecerEstadisticas_Load);
            this.ficheroEstadisticas = ficheroEstadisticas;
        }

        /// <summary>
        /// El llamador no comprueba la ruta, así que sin fichero se avisa y se cierra la ventana.
        /// </summary>
        private void FormEstablecerEstadisticas_Load(object sender, EventArgs e)
        {
            if (string.Empty.Equals(ficheroEstadisticas))
            {
                MessageBox.Show(Constantes.MensajeErrorNombreFicheroDefinicionEstadisticasVacio, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                Close();
                return;
            }
            try
            {
                XmlDocument documento = LeerXml.AbrirFicheroParametros(ficheroEstadisticas);
                if (!LeerXml.ExisteNodo(documento, CDefinicionEstadisticas.RutaNodoRaiz)) return;
                int estadisticas = LeerXml.ObtenerNumeroNodosCampo(documento, CDefinicionEstadisticas.RutaNodoRaiz);
                for (int i = 0; i < estadisticas; i++)
                {
                    int fila = dataGridViewEstadisticas.Rows.Add();
                    dataGridViewEstadisticas[0, fila].Value = leerCampo(documento, i, CDefinicionEstadisticas.NodoEstadisticaNombre);
                    dataGridViewEstadisticas[1, fila].Value = leerCampo(documento, i, CDefinicionEstadisticas.NodoEstadisticaRegla);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(Constantes.MensajeErrorAbrirFicheroDefinicionEstadisticas, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Un nodo vacío o ausente se lee como cadena vacía.
        /// </summary>
        private static string leerCampo(XmlDocument documento, int indice, string campo)
        {
            try
            {
                return LeerXml.ObtenerValorCampo(documento, CDefinicionEstadisticas.RutaNodoRaiz, indice, "./" + campo);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Escribe las filas con nombre o regla; las dos vacías se descartan, como hace al leerlas
        /// la creación de estadísticas.
        /// </summary>
        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                XmlWriter escritor = EscribirXml.AbrirFicheroParametros(ficheroEstadisticas);
                EscribirXml.InicioElemento(escritor, CDefinicionEstadisticas.NodoRaiz);
                foreach (DataGridViewRow fila in dataGridViewEstadisticas.Rows)
                {
                    string nombre = fila.Cells[0].Value == null ? string.Empty : fila.Cells[0].Value.ToString();
                    string regla = fila.Cells[1].Value == null ? string.Empty : fila.Cells[1].Value.ToString();
                    if (string.Empty.Equals(nombre) && string.Empty.Equals(regla)) continue;
                    EscribirXml.InicioElemento(escritor, CDefinicionEstadisticas.NodoEstadistica);
                    EscribirXml.EscribeNodo(escritor, CDefinicionEstadisticas.NodoEstadisticaNombre, nombre);
                    EscribirXml.EscribeNodo(escritor, CDefinicionEstadisticas.NodoEstadisticaRegla, regla);
                    EscribirXml.FinElemento(escritor);
                }
                EscribirXml.FinElemento(escritor);
                EscribirXml.Flush(escritor);
                EscribirXml.Close(escritor);
            }
            catch (Exception)
            {
                MessageBox.Show(Constantes.MensajeErrorEscribirFicheroDefinicionEstadisticas, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
