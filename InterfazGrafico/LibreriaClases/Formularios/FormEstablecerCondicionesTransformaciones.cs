using System;
using System.Collections.Generic;
using System.Windows.Forms;
using InterfazGrafico.LibreriaConstantes;
using InterfazGrafico.LibreriaConstantes.Elementos;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Edita las condiciones de una transformación condicional. Cada fila es una condición (función,
    /// campo y dos parámetros) con la transformación que se aplica si se cumple y la que se aplica
    /// si no (función, origen, destino y dos parámetros); una transformación vacía no aplica regla.
    /// </summary>
    public partial class FormEstablecerCondicionesTransformaciones : Form
    {
        #region atributos

        /// <summary>
        /// Primera columna de cada grupo: condición, transformación si se cumple y si no se cumple.
        /// </summary>
        private const int IndiceCondicion = 0;
        private const int IndiceVerdadero = 4;
        private const int IndiceFalso = 9;

        private List<string> campos = null;
        #endregion

        #region constructor

        /// <summary>
        /// Carga una fila por condición; las once listas son paralelas, indexadas por condición.
        /// </summary>
        public FormEstablecerCondicionesTransformaciones(List<string> campos, List<string> condiciones, List<string> camposCondiciones, List<List<string>> parametrosCondiciones,
            List<string> funcionesVerdadero, List<string> camposOrigenVerdadero, List<string> camposDestinoVerdadero, List<List<string>> parametrosVerdadero,
            List<string> funcionesFalso, List<string> camposOrigenFalso, List<string> camposDestinoFalso, List<List<string>> parametrosFalso)
        {
            InitializeComponent();
            this.campos = campos;
            // Como en FormEstablecerTransformaciones: la fila de nueva entrada ya existe y se llena
            // a mano; las que se añaden después reciben sus listas en RowsAdded o, las que añade el
            // usuario en Mono, en UserAddedRow.
            dataGridViewCondiciones.RowsAdded += new DataGridViewRowsAddedEventHandler(dataGridViewCondiciones_RowsAdded);
            dataGridViewCondiciones.UserAddedRow += new DataGridViewRowEventHandler(dataGridViewCondiciones_UserAddedRow);
            insertarDatosEnFila(0);
            for (int i = 0; i < condiciones.Count; i++)
            {
                int fila = dataGridViewCondiciones.Rows.Add();
                cargarGrupo(fila, IndiceCondicion, condiciones[i], camposCondiciones[i], null, parametrosCondiciones[i]);
                cargarGrupo(fila, IndiceVerdadero, funcionesVerdadero[i], camposOrigenVerdadero[i], camposDestinoVerdadero[i], parametrosVerdadero[i]);
                cargarGrupo(fila, IndiceFalso, funcionesFalso[i], camposOrigenFalso[i], camposDestinoFalso[i], parametrosFalso[i]);
            }
        }
        #endregion

        #region manejadores

        private void dataGridViewCondiciones_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            insertarDatosEnFila(e.RowIndex);
        }

        /// <summary>
        /// e.Row es la fila de nueva entrada, que puede estar ya llena.
        /// </summary>
        private void dataGridViewCondiciones_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            insertarDatosEnFila(e.Row.Index);
        }
        #endregion

        #region métodos de obtención de datos

        /// <summary>
        /// Pone en las celdas de un grupo los valores que estén entre las opciones de cada combo; el
        /// resto se queda en la opción vacía. El grupo de la condición no tiene destino.
        /// </summary>
        private void cargarGrupo(int fila, int columna, string funcion, string origen, string destino, List<string> parametros)
        {
            if (((DataGridViewComboBoxCell)dataGridViewCondiciones[columna, fila]).Items.Contains(funcion))
                dataGridViewCondiciones[columna, fila].Value = funcion;
            if (origen != null && campos.Contains(origen)) dataGridViewCondiciones[columna + 1, fila].Value = origen;
            int columnaParametros = columna + 2;
            if (columna != IndiceCondicion)
            {
                if (destino != null && campos.Contains(destino)) dataGridViewCondiciones[columna + 2, fila].Value = destino;
                columnaParametros = columna + 3;
            }
            if (parametros != null)
                for (int i = 0; i < parametros.Count && i < 2; i++)
                    dataGridViewCondiciones[columnaParametros + i, fila].Value = parametros[i];
        }

        /// <summary>
        /// Vacía y vuelve a llenar las listas del llamador con las filas que tienen condición, como
        /// FormEstablecerTransformaciones.obtenerDatos. Los campos sin elegir quedan como cadena
        /// vacía para que las listas sigan alineadas.
        /// </summary>
        public void obtenerValores(List<string> condiciones, List<string> camposCondiciones, List<List<string>> parametrosCondiciones,
            List<string> funcionesVerdadero, List<string> camposOrigenVerdadero, List<string> camposDestinoVerdadero, List<List<string>> parametrosVerdadero,
            List<string> funcionesFalso, List<string> camposOrigenFalso, List<string> camposDestinoFalso, List<List<string>> parametrosFalso)
        {
            condiciones.Clear();
            camposCondiciones.Clear();
            parametrosCondiciones.Clear();
            funcionesVerdadero.Clear();
            camposOrigenVerdadero.Clear();
            camposDestinoVerdadero.Clear();
            parametrosVerdadero.Clear();
            funcionesFalso.Clear();
            camposOrigenFalso.Clear();
            camposDestinoFalso.Clear();
            parametrosFalso.Clear();

            foreach (DataGridViewRow fila in dataGridViewCondiciones.Rows)
            {
                if (string.Empty.Equals(valor(fila, IndiceCondicion))) continue;
                condiciones.Add(valor(fila, IndiceCondicion));
                camposCondiciones.Add(valor(fila, IndiceCondicion + 1));
                parametrosCondiciones.Add(obtenerParametros(fila, IndiceCondicion + 2));
                funcionesVerdadero.Add(valor(fila, IndiceVerdadero));
                camposOrigenVerdadero.Add(valor(fila, IndiceVerdadero + 1));
                camposDestinoVerdadero.Add(valor(fila, IndiceVerdadero + 2));
                parametrosVerdadero.Add(obtenerParametros(fila, IndiceVerdadero + 3));
                funcionesFalso.Add(valor(fila, IndiceFalso));
                camposOrigenFalso.Add(valor(fila, IndiceFalso + 1));
                camposDestinoFalso.Add(valor(fila, IndiceFalso + 2));
                parametrosFalso.Add(obtenerParametros(fila, IndiceFalso + 3));
            }
        }

        private static string valor(DataGridViewRow fila, int columna)
        {
            return fila.Cells[columna].Value == null ? string.Empty : fila.Cells[columna].Value.ToString();
        }

        /// <summary>
        /// El segundo parámetro solo cuenta si hay primero, como en FormEstablecerTransformaciones.
        /// </summary>
        private static List<string> obtenerParametros(DataGridViewRow fila, int columna)
        {
            List<string> parametros = new List<string>();
            if (!string.Empty.Equals(valor(fila, columna)))
            {
                parametros.Add(valor(fila, columna));
                if (!string.Empty.Equals(valor(fila, columna + 1))) parametros.Add(valor(fila, columna + 1));
            }
            return parametros;
        }
        #endregion

        #region otros métodos

        /// <summary>
        /// Llena los combos de la fila: funciones de condición, funciones de transformación y
        /// campos, cada lista con una opción vacía delante, que queda elegida.
        /// </summary>
        private void insertarDatosEnFila(int fila)
        {
            CListasFunciones listas = new CListasFunciones();
            llenarCombo(fila, IndiceCondicion, listas.ListaFuncionesCondicion);
            llenarCombo(fila, IndiceCondicion + 1, campos);
            foreach (int columna in new int[] { IndiceVerdadero, IndiceFalso })
            {
                llenarCombo(fila, columna, listas.ListaFuncionesTransformacion);
                llenarCombo(fila, columna + 1, campos);
                llenarCombo(fila, columna + 2, campos);
            }
        }

        private void llenarCombo(int fila, int columna, List<string> elementos)
        {
            DataGridViewComboBoxCell celda = (DataGridViewComboBoxCell)dataGridViewCondiciones[columna, fila];
            celda.Items.Clear();
            celda.Items.Add(string.Empty);
            foreach (string elemento in elementos)
                celda.Items.Add(elemento);
            celda.Value = celda.Items[0];
        }

        /// <summary>
        /// Intercambia todas las celdas de dos filas; todas tienen las mismas opciones en sus combos.
        /// </summary>
        private void intercambiarFilas(int fila, int otra)
        {
            for (int columna = 0; columna < dataGridViewCondiciones.Columns.Count; columna++)
            {
                object aux = dataGridViewCondiciones[columna, fila].Value;
                dataGridViewCondiciones[columna, fila].Value = dataGridViewCondiciones[columna, otra].Value;
                dataGridViewCondiciones[columna, otra].Value = aux;
            }
            dataGridViewCondiciones.Rows[otra].Selected = true;
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Baja la condición seleccionada; la última y la fila de nueva entrada no se mueven.
        /// </summary>
        private void buttonBajar_Click(object sender, EventArgs e)
        {
            if (dataGridViewCondiciones.SelectedRows.Count == 0)
                MessageBox.Show(Constantes.MensajeFilaNoSeleccionada, Constantes.MensajeCabeceraAviso, MessageBoxButtons.OK);
            else if (dataGridViewCondiciones.SelectedRows[0].Index < dataGridViewCondiciones.Rows.Count - 2)
                intercambiarFilas(dataGridViewCondiciones.SelectedRows[0].Index, dataGridViewCondiciones.SelectedRows[0].Index + 1);
        }

        /// <summary>
        /// Sube la condición seleccionada; la primera y la fila de nueva entrada no se mueven.
        /// </summary>
        private void buttonSubir_Click(object sender, EventArgs e)
        {
            if (dataGridViewCondiciones.SelectedRows.Count == 0)
                MessageBox.Show(Constantes.MensajeFilaNoSeleccionada, Constantes.MensajeCabeceraAviso, MessageBoxButtons.OK);
            else if (dataGridViewCondiciones.SelectedRows[0].Index > 0 && dataGridViewCondiciones.SelectedRows[0].Index < dataGridViewCondiciones.Rows.Count - 1)
                intercambiarFilas(dataGridViewCondiciones.SelectedRows[0].Index, dataGridViewCondiciones.SelectedRows[0].Index - 1);
        }
        #endregion
    }
}
