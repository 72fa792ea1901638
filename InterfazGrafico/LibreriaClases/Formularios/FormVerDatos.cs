using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using InterfazGrafico.LibreriaConstantes;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Muestra un fichero de registros de longitud fija separado en columnas según su estructura,
    /// una columna por campo y una fila por registro. El menú Datos → Filtrar deja ver solo los
    /// registros que cumplen unas condiciones.
    /// </summary>
    public partial class FormVerDatos : Form
    {
        #region atributos
        private Estructuras.Estructura.Estructura estructura = null;
        private List<string> campos = null;
        /// <summary>
        /// Valores de cada registro del fichero, en el orden de los campos.
        /// </summary>
        private List<string[]> registros = new List<string[]>();

        /// <summary>
        /// Condiciones del filtro: las cuatro listas van en paralelo, como las devuelve
        /// FormFiltrarVerDatos.obtenerDatos.
        /// </summary>
        private List<string> camposFiltro = new List<string>();
        private List<string> comparacionesFiltro = new List<string>();
        private List<string> valoresFiltro = new List<string>();
        private List<bool> filtroAnd = new List<bool>();
        #endregion

        #region constructor
        /// <summary>
        /// Lee el fichero completo al construirse; si no puede, lanza la excepción y quien lo abre
        /// muestra el error.
        /// </summary>
        public FormVerDatos(Estructuras.Estructura.Estructura estructura, string fichero)
        {
            InitializeComponent();
            this.Text = CInterfazGrafico.TextoVerDatos + " - " + fichero;
            this.estructura = estructura;
            this.campos = estructura.obtenerCampos();

            foreach (string campo in campos)
                dataGridViewDatos.Columns.Add(campo, campo);

            cargarDatos(fichero);
            mostrarDatos();

            filtrarToolStripMenuItem.Click += new EventHandler(filtrarToolStripMenuItem_Click);
        }
        #endregion

        #region datos
        private void cargarDatos(string fichero)
        {
            try
            {
                StreamReader lector = new StreamReader(fichero, System.Text.Encoding.Default);
                try
                {
                    string registro = lector.ReadLine();
                    while (registro != null)
                    {
                        string[] valores = new string[campos.Count];
                        for (int i = 0; i < campos.Count; i++)
                            valores[i] = estructura.obtenerValorCampo(registro, campos[i]);
                        registros.Add(valores);
                        registro = lector.ReadLine();
                    }
                }
                finally
                {
                    lector.Close();
                }
            }
            catch (Exception e)
            {
                throw new ApplicationException(Constantes.MensajeErrorObteneDatosMostrar, e);
            }
        }

        /// <summary>
        /// Rellena la rejilla con los registros que cumplen el filtro (todos si no hay filtro) y
        /// pone su número en "Filas:".
        /// </summary>
        private void mostrarDatos()
        {
            dataGridViewDatos.Rows.Clear();
            foreach (string[] valores in registros)
            {
                if (cumpleFiltro(valores))
                    dataGridViewDatos.Rows.Add(valores);
            }
            labelNumeroFilas.Text = dataGridViewDatos.Rows.Count.ToString();
        }

        /// <summary>
        /// Evalúa las condiciones de izquierda a derecha, sin precedencias: el And/Or de una fila
        /// del filtro la une con la condición siguiente, y el de la última no se usa.
        /// </summary>
        private bool cumpleFiltro(string[] valores)
        {
            bool resultado = true;
            for (int i = 0; i < camposFiltro.Count; i++)
            {
                bool cumple = cumpleCondicion(valores[campos.IndexOf(camposFiltro[i])], comparacionesFiltro[i], valoresFiltro[i]);
                if (i == 0)
                    resultado = cumple;
                else if (filtroAnd[i - 1])
                    resultado = resultado && cumple;
                else
                    resultado = resultado || cumple;
            }
            return resultado;
        }

        /// <summary>
        /// Compara el valor del campo, sin los espacios de relleno, con el indicado. Si los dos son
        /// números, "&gt;" y "&lt;" comparan como números; si no, como texto.
        /// </summary>
        private bool cumpleCondicion(string valorCampo, string comparacion, string valor)
        {
            string dato = valorCampo.Trim();
            string referencia = valor.Trim();
            decimal numeroDato, numeroReferencia;
            int orden;
            if (decimal.TryParse(dato, NumberStyles.Any, CultureInfo.InvariantCulture, out numeroDato)
                && decimal.TryParse(referencia, NumberStyles.Any, CultureInfo.InvariantCulture, out numeroReferencia))
                orden = numeroDato.CompareTo(numeroReferencia);
            else
                orden = string.CompareOrdinal(dato, referencia);

            switch (comparacion)
            {
                case "=":
                    return orden == 0;
                case "!=":
                    return orden != 0;
                case ">":
                    return orden > 0;
                case "<":
                    return orden < 0;
                default:
                    return true;
            }
        }
        #endregion

        #region manejadores
        private void filtrarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFiltrarVerDatos formFiltrar = new FormFiltrarVerDatos(campos, camposFiltro, comparacionesFiltro, valoresFiltro, filtroAnd);
            if (formFiltrar.ShowDialog(this) == DialogResult.OK)
            {
                formFiltrar.obtenerDatos(camposFiltro, comparacionesFiltro, valoresFiltro, filtroAnd);
                try
                {
                    mostrarDatos();
                }
                catch (Exception)
                {
                    MessageBox.Show(Constantes.MensajeErrorObteneDatosMostrar, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                }
            }
        }
        #endregion
    }
}
