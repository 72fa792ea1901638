/*
 * Edits the settings of a duplicate-selection step: an input file and its structure, a grid of
 * output files each with a selection criterion and a numeric parameter, the key fields, and two
 * fields that receive window and record sequences. cargarParametros copies the values from
 * Propiedades into the controls, and guardarParametros copies them back. The three output lists
 * (ListaSalidas, ListaCriteriosDuplicados, ListaParametrosCriterios) are parallel: entry i of each
 * describes grid row i. The criterion cells get their list from ListaFuncionesSeleccionDuplicados
 * in several places: the column, RowsAdded, loading, and clicks. The two field combos are refilled
 * from the selected structure by actualizarComboCampos, both when loading and each time they drop
 * down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Propiedades;
using InterfazGrafico.LibreriaConstantes.Elementos;
using Estructuras.Estructura;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Formulario 'FormSeleccionarDuplicados' que hereda de 'FormBase'
    /// </summary>
    public class FormSeleccionarDuplicados : FormBase
    {
        private TabPage tabPageEntrada;
        private Label label4;
        private ComboBox comboBoxEstructuraEntrada;
        private Label label5;
        private Button buttonSeleccionarEntrada;
        private TextBox textBoxEntrada;
        private TabPage tabPageSalida;
        private DataGridView dataGridViewSalidas;
        private TabPage tabPageConfiguracion;
        private Button buttonVerDatosEntrada;
        private Button buttonCamposClave;
        private Label label6;
        private DataGridViewTextBoxColumn ColumnaSalida;
        private DataGridViewButtonColumn ColumnaBotonSalida;
        private DataGridViewComboBoxColumn ColumnaCriterio;
        private DataGridViewTextBoxColumn ColumnaParametro;
        private ComboBox comboBoxCampoSecuenciaRegistros;
        private Label label10;
        private ComboBox comboBoxCampoSecuenciaVentana;
        private Label label9;

        /// <summary>
        /// Acceso a las propiedades del formulario
        /// </summary>
        private PSeleccionarDuplicados Propiedades
        {
            get
            {
                // The constructor hands the base class a PSeleccionarDuplicados, which is what
                // this cast relies on.
                return (PSeleccionarDuplicados)_propiedades;
            }
        }

        /// <summary>
        /// Constructor del formulario
        /// </summary>
        /// <param name="controlAsociado">El control al que se asocia el formulario</param>
        public FormSeleccionarDuplicados(ControlBase controlAsociado)
            : base(controlAsociado, new PSeleccionarDuplicados())
        {
            // This must run first because it creates the grid and its columns; the DataSource
            // assignment and the event wiring below use them.
            InitializeComponent();

            // Cargamos la correspondiente DataSource en la columna de criterios, que la lleva también a las filas que
            // añade el usuario (Mono no lanza RowsAdded con ellas)
            ColumnaCriterio.DataSource = new CListasFunciones().ListaFuncionesSeleccionDuplicados;

            // Asociamos el evento de selección
            dataGridViewSalidas.CellContentClick += new DataGridViewCellEventHandler(dataGridViewSalidas_CellContentClick);
            dataGridViewSalidas.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dataGridViewSalidas_EditingControlShowing);

            // Asociamos los eventos 'RowsAdded' y 'CellEndEdit' para cargar los criterios en las filas añadidas
            // y validar el parámetro editado
            dataGridViewSalidas.RowsAdded += new DataGridViewRowsAddedEventHandler(dataGridViewSalidas_RowsAdded);
            dataGridViewSalidas.CellEndEdit += new DataGridViewCellEventHandler(dataGridViewSalidas_CellEndEdit);

            // Abrimos el formulario
            abrir();
        }

        /// <summary>
        /// Método que carga los parámetros del 'control base' en el formulario
        /// </summary>
        public override void cargarParametros()
        {
            base.cargarParametros();

            textBoxEntrada.Text = Propiedades.Entrada;
            ProyectoBase.actualizarComboEstructuras (comboBoxEstructuraEntrada, Propiedades.Estructura);

            // contador reads the criterion and parameter lists in step with ListaSalidas, so those
            // lists need at least as many entries as there are outputs. guardarParametros adds
            // exactly one entry to each list per saved row.
            int contador = 0;
            int indiceFila;
            foreach (string nombreFichero in Propiedades.ListaSalidas)
            {
                // Adding the row raises RowsAdded, which already sets the criteria list. The
                // explicit assignment below makes sure it is in place before the value is set.
                indiceFila = dataGridViewSalidas.Rows.Add();
                // Column 0 holds the output path, 1 the file button, 2 the criterion and 3 the
                // parameter. The handlers below address the columns by these indexes.
                dataGridViewSalidas[0, indiceFila].Value = nombreFichero;

                // Cargamos la correspondiente DataSource en la lista de criterios
                ((DataGridViewComboBoxCell)dataGridViewSalidas[2, indiceFila]).DataSource = new CListasFunciones().ListaFuncionesSeleccionDuplicados;

                // The criterion and parameter are restored only when the stored criterion is one
                // of the known functions; otherwise both cells stay empty.
                if (new CListasFunciones().ListaFuncionesSeleccionDuplicados.Contains(Propiedades.ListaCriteriosDuplicados[contador]))
                {
                    ((DataGridViewComboBoxCell)dataGridViewSalidas[2, indiceFila]).Value = Propiedades.ListaCriteriosDuplicados[contador];
                    // The parameter is parsed and re-formatted, so "007" becomes "7". Text that is
                    // not a valid int, including an empty string, leaves the cell empty.
                    try
                    {
                        ((DataGridViewTextBoxCell)dataGridViewSalidas[3, indiceFila]).Value = int.Parse(Propiedades.ListaParametrosCriterios[contador]).ToString();
                    }
                    catch (Exception)
                    {
                        ((DataGridViewTextBoxCell)dataGridViewSalidas[3, indiceFila]).Value = string.Empty;
                    }
                }

                contador++;
            }

            // The field combos are filled only after the structure combo is set, because
            // actualizarComboCampos reads the selected structure. The stored field name is then
            // passed to establecerValorCombo.
            actualizarComboCampos (comboBoxEstructuraEntrada, comboBoxCampoSecuenciaVentana);
            establecerValorCombo(comboBoxCampoSecuenciaVentana, Propiedades.CampoVentana);

            actualizarComboCampos(comboBoxEstructuraEntrada, comboBoxCampoSecuenciaRegistros);
            establecerValorCombo(comboBoxCampoSecuenciaRegistros, Propiedades.CampoSecuencia);
        }

        /// <summary>
        /// Método que recoge los datos del formulario y los almacena en los parámetros del 'control base'
        /// </summary>
        public override void guardarParametros()
        {
            base.guardarParametros();

            Propiedades.Entrada = textBoxEntrada.Text;
            Propiedades.Estructura = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada);

            // The three lists are cleared and rebuilt together from the grid rows, which keeps
            // them index-aligned.
            Propiedades.ListaSalidas.Clear();
            Propiedades.ListaCriteriosDuplicados.Clear();
            Propiedades.ListaParametrosCriterios.Clear();
            foreach (DataGridViewRow fila in dataGridViewSalidas.Rows)
            {

                // Rows whose path is null or empty are skipped, and their criterion and parameter
                // are dropped with them.
                if (fila.Cells[0].Value != null && !string.Empty.Equals(fila.Cells[0].Value.ToString()))
                {
                    Propiedades.ListaSalidas.Add(fila.Cells[0].Value.ToString());

                    // A missing criterion is stored as an empty string rather than skipped, so the
                    // parameter list still lines up.
                    if (fila.Cells[2].Value != null)
                        Propiedades.ListaCriteriosDuplicados.Add(fila.Cells[2].Value.ToString());
                    else
                        Propiedades.ListaCriteriosDuplicados.Add(string.Empty);

                    try
                    {
                        // A null cell value makes ToString throw, and text such as "12a" fails
                        // int.Parse; both end up as an empty string. A value beyond int range,
                        // such as 3000000000, passes the long check in CellEndEdit but is also
                        // stored empty here.
                        Propiedades.ListaParametrosCriterios.Add(int.Parse(fila.Cells[3].Value.ToString()).ToString());
                    }
                    catch (Exception)
                    {
                        Propiedades.ListaParametrosCriterios.Add(string.Empty);
                    }
                }
            }

            // With no selection the field is stored as an empty string, and that empty value is
            // what cargarParametros later passes back to establecerValorCombo.
            if (comboBoxCampoSecuenciaVentana.SelectedItem != null)
                Propiedades.CampoVentana = comboBoxCampoSecuenciaVentana.SelectedItem.ToString();
            else
                Propiedades.CampoVentana = string.Empty;

            if (comboBoxCampoSecuenciaRegistros.SelectedItem != null)
                Propiedades.CampoSecuencia = comboBoxCampoSecuenciaRegistros.SelectedItem.ToString();
            else
                Propiedades.CampoSecuencia = string.Empty;
        }

        /// <summary>
        /// Mono abre la lista de una celda en su primer elemento, que se guardaría al salir de ella: la abrimos en el
        /// valor de la celda
        /// </summary>
        private void dataGridViewSalidas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only the criterion column uses a ComboBox editor, so the path and parameter text
            // cells are not affected. CurrentCell is the cell whose editor is being shown.
            if (e.Control is ComboBox)
                ((ComboBox)e.Control).SelectedItem = dataGridViewSalidas.CurrentCell.Value;
        }

        /// <summary>
        /// Evento que añade la correspondiente DataSource para mostrar los posibles criterios de seleccino de duplicados
        /// en la columna 2
        /// </summary>
        /// <param name="sender">Listado de salidas</param>
        /// <param name="e">Eventos de línea añadida en la lista de salidas</param>
        private void dataGridViewSalidas_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {

            // Cargamos la correspondiente DataSource en la lista de criterios
            ((DataGridViewComboBoxCell)dataGridViewSalidas[2, e.RowIndex]).DataSource = new CListasFunciones().ListaFuncionesSeleccionDuplicados;
        }

        /// <summary>
        /// Evento que permite seleccionar en una dirección de salida
        /// </summary>
        /// <param name="sender">Listado de salida</param>
        /// <param name="e">Evento de leccón en la columna</param>
        private void dataGridViewSalidas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Si se ha seleccionado la columna de los botones de selección de fichero
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                // The RowIndex check excludes clicks on the header row (index -1). Cancelling the
                // dialog leaves the existing path untouched.
                SaveFileDialog saveFileDialog = new SaveFileDialog();

                // Si hemos seleccionado un fichero lo indicamos
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    ((DataGridView)sender)[0, e.RowIndex].Value = saveFileDialog.FileName;
            }

            // Clicking a criterion cell reassigns its list. The current value is read first and
            // restored afterwards so that it survives the reassignment.
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                object valorCelda = ((DataGridViewComboBoxCell)dataGridViewSalidas[2, e.RowIndex]).Value;
                // A cell with no value yet is treated as an empty string before it is restored.
                string valor = valorCelda != null ? valorCelda.ToString() : string.Empty;

                // Cargamos la correspondiente DataSource en la lista de criterios
                ((DataGridViewComboBoxCell)dataGridViewSalidas[2, e.RowIndex]).DataSource = new CListasFunciones().ListaFuncionesSeleccionDuplicados;

                establecerValorCombo((DataGridViewComboBoxCell)dataGridViewSalidas[2, e.RowIndex], valor);
            }
        }

        /// <summary>
        /// Evento de edición en la lista de salidas
        /// </summary>
        /// <param name="sender">Lista de salidas</param>
        /// <param name="e">Evento edición</param>
        private void dataGridViewSalidas_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            // Si se ha editado la columna del parámetro
            if (e.ColumnIndex == 3)
            {
                // Si no tiene valor ponemos la cadena vacía y sino comprobamos que es un número
                if (((DataGridViewTextBoxCell)dataGridViewSalidas[3, e.RowIndex]).Value == null ||
                    string.Empty.Equals(((DataGridViewTextBoxCell)dataGridViewSalidas[3, e.RowIndex]).Value.ToString()))
                    ((DataGridViewTextBoxCell)dataGridViewSalidas[3, e.RowIndex]).Value = string.Empty;
                else
                {
                    // An empty cell stays empty, any 64-bit integer such as "42" is kept as typed,
                    // and anything else, such as "abc", is replaced by "0".
                    try
                    {
                        long.Parse(((DataGridViewTextBoxCell)dataGridViewSalidas[3, e.RowIndex]).Value.ToString());
                    }
                    catch (Exception)
                    {
                        ((DataGridViewTextBoxCell)dataGridViewSalidas[3, e.RowIndex]).Value = "0";
                    }
                }
            }
        }

        /// <summary>
        /// Evento que permite seleccionar un fichero de entrada
        /// </summary>

        /// <param name="sender">Botón pulsado</param>
        /// <param name="e">Evento pulsación botón</param>
        private void buttonSeleccionarEntrada_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog keeps the current input path.
            OpenFileDialog openFileDialog = new OpenFileDialog();

            // Si hemos seleccionado un fichero lo indicamos
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                textBoxEntrada.Text = openFileDialog.FileName;

        }

        /// <summary>
        /// Evento que permite ver el contenido del fichero de datos de entrada
        /// </summary>
        /// <param name="sender">Botón pulsado</param>
        /// <param name="e">Evento pulsación botón</param>
        private void buttonVerDatosEntrada_Click(object sender, EventArgs e)
        {
            // An empty result means no structure is selected. Otherwise verDatos receives the
            // input path and the structure file looked up by the combo's displayed name.
            if (string.Empty.Equals(ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada)))
            {
                MessageBox.Show("Debe indicar un fichero de estructuras válido", "Error", MessageBoxButtons.OK);
            }
            else
                verDatos(textBoxEntrada.Text, ProyectoBase.FicherosEstructuras.obtenerFichero(comboBoxEstructuraEntrada.SelectedItem.ToString()));
        }

        /// <summary>
        /// Libera los recursos que se están utilizando
        /// </summary>
        /// <param name="disposing">True, si hay que liberar los recursis</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs after the optional components container is disposed so the base form can
            // release its own resources.
            base.Dispose(disposing);
        }

        private IContainer components = null;

        /// <summary>
        /// Establee todos los parámetros del formulario
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPageEntrada = new System.Windows.Forms.TabPage();
            this.buttonVerDatosEntrada = new System.Windows.Forms.Button();
            this.comboBoxEstructuraEntrada = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonSeleccionarEntrada = new System.Windows.Forms.Button();
            this.textBoxEntrada = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPageSalida = new System.Windows.Forms.TabPage();
            this.dataGridViewSalidas = new System.Windows.Forms.DataGridView();
            this.tabPageConfiguracion = new System.Windows.Forms.TabPage();
            this.buttonCamposClave = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.ColumnaSalida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaBotonSalida = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColumnaCriterio = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnaParametro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboBoxCampoSecuenciaRegistros = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxCampoSecuenciaVentana = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tabControlBase.SuspendLayout();
            this.tabPageEntrada.SuspendLayout();
            this.tabPageSalida.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSalidas)).BeginInit();
            this.tabPageConfiguracion.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlBase
            // 
            this.tabControlBase.Controls.Add(this.tabPageEntrada);
            this.tabControlBase.Controls.Add(this.tabPageSalida);
            this.tabControlBase.Controls.Add(this.tabPageConfiguracion);
            this.tabControlBase.Controls.SetChildIndex(this.tabPageConfiguracion, 0);
            this.tabControlBase.Controls.SetChildIndex(this.tabPageSalida, 0);
            this.tabControlBase.Controls.SetChildIndex(this.tabPageEntrada, 0);
            // 
            // tabPageEntrada
            // 
            this.tabPageEntrada.Controls.Add(this.buttonVerDatosEntrada);
            this.tabPageEntrada.Controls.Add(this.comboBoxEstructuraEntrada);
            this.tabPageEntrada.Controls.Add(this.label5);
            this.tabPageEntrada.Controls.Add(this.buttonSeleccionarEntrada);
            this.tabPageEntrada.Controls.Add(this.textBoxEntrada);
            this.tabPageEntrada.Controls.Add(this.label4);
            this.tabPageEntrada.Location = new System.Drawing.Point(4, 22);
            this.tabPageEntrada.Name = "tabPageEntrada";
            this.tabPageEntrada.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEntrada.Size = new System.Drawing.Size(456, 255);
            this.tabPageEntrada.TabIndex = 1;
            this.tabPageEntrada.Text = "Entrada";
            this.tabPageEntrada.UseVisualStyleBackColor = true;
            // 
            // buttonVerDatosEntrada
            // 
            this.buttonVerDatosEntrada.Location = new System.Drawing.Point(375, 226);
            this.buttonVerDatosEntrada.Name = "buttonVerDatosEntrada";
            this.buttonVerDatosEntrada.Size = new System.Drawing.Size(75, 23);
            this.buttonVerDatosEntrada.TabIndex = 5;
            this.buttonVerDatosEntrada.Text = "Ver Datos";
            this.buttonVerDatosEntrada.UseVisualStyleBackColor = true;
            this.buttonVerDatosEntrada.Click += new System.EventHandler(this.buttonVerDatosEntrada_Click);
            // 
            // comboBoxEstructuraEntrada
            // 
            this.comboBoxEstructuraEntrada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEstructuraEntrada.FormattingEnabled = true;
            this.comboBoxEstructuraEntrada.Location = new System.Drawing.Point(7, 64);
            this.comboBoxEstructuraEntrada.Name = "comboBoxEstructuraEntrada";
            this.comboBoxEstructuraEntrada.Size = new System.Drawing.Size(413, 21);
            this.comboBoxEstructuraEntrada.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Estructura:";
            // 
            // buttonSeleccionarEntrada
            // 
            this.buttonSeleccionarEntrada.Location = new System.Drawing.Point(426, 18);
            this.buttonSeleccionarEntrada.Name = "buttonSeleccionarEntrada";
            this.buttonSeleccionarEntrada.Size = new System.Drawing.Size(24, 23);
            this.buttonSeleccionarEntrada.TabIndex = 2;
            this.buttonSeleccionarEntrada.Text = "...";
            this.buttonSeleccionarEntrada.UseVisualStyleBackColor = true;
            this.buttonSeleccionarEntrada.Click += new System.EventHandler(this.buttonSeleccionarEntrada_Click);
            // 
            // textBoxEntrada
            // 
            this.textBoxEntrada.Location = new System.Drawing.Point(7, 20);
            this.textBoxEntrada.Name = "textBoxEntrada";
            this.textBoxEntrada.Size = new System.Drawing.Size(413, 20);
            this.textBoxEntrada.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Entrada:";
            // 
            // tabPageSalida
            // 
            this.tabPageSalida.Controls.Add(this.dataGridViewSalidas);
            this.tabPageSalida.Location = new System.Drawing.Point(4, 22);
            this.tabPageSalida.Name = "tabPageSalida";
            this.tabPageSalida.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSalida.Size = new System.Drawing.Size(456, 255);
            this.tabPageSalida.TabIndex = 2;
            this.tabPageSalida.Text = "Salida";
            this.tabPageSalida.UseVisualStyleBackColor = true;
            // 
            // dataGridViewSalidas
            // 
            this.dataGridViewSalidas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSalidas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnaSalida,
            this.ColumnaBotonSalida,
            this.ColumnaCriterio,
            this.ColumnaParametro});
            this.dataGridViewSalidas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewSalidas.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewSalidas.Name = "dataGridViewSalidas";
            this.dataGridViewSalidas.Size = new System.Drawing.Size(450, 249);
            this.dataGridViewSalidas.TabIndex = 0;
            // 
            // tabPageConfiguracion
            // 
            this.tabPageConfiguracion.Controls.Add(this.comboBoxCampoSecuenciaRegistros);
            this.tabPageConfiguracion.Controls.Add(this.label10);
            this.tabPageConfiguracion.Controls.Add(this.comboBoxCampoSecuenciaVentana);
            this.tabPageConfiguracion.Controls.Add(this.label9);
            this.tabPageConfiguracion.Controls.Add(this.buttonCamposClave);
            this.tabPageConfiguracion.Controls.Add(this.label6);
            this.tabPageConfiguracion.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfiguracion.Name = "tabPageConfiguracion";
            this.tabPageConfiguracion.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConfiguracion.Size = new System.Drawing.Size(456, 255);
            this.tabPageConfiguracion.TabIndex = 3;
            this.tabPageConfiguracion.Text = "Configuración";
            this.tabPageConfiguracion.UseVisualStyleBackColor = true;
            // 
            // buttonCamposClave
            // 
            this.buttonCamposClave.Location = new System.Drawing.Point(180, 19);
            this.buttonCamposClave.Name = "buttonCamposClave";
            this.buttonCamposClave.Size = new System.Drawing.Size(97, 23);
            this.buttonCamposClave.TabIndex = 1;
            this.buttonCamposClave.Text = "Claves";
            this.buttonCamposClave.UseVisualStyleBackColor = true;
            this.buttonCamposClave.Click += new System.EventHandler(this.buttonCamposClave_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(127, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Indicar los campos clave:";
            // 
            // ColumnaSalida
            // 
            this.ColumnaSalida.Frozen = true;
            this.ColumnaSalida.HeaderText = "Salida";
            this.ColumnaSalida.Name = "ColumnaSalida";
            this.ColumnaSalida.Width = 250;
            // 
            // ColumnaBotonSalida
            // 
            this.ColumnaBotonSalida.Frozen = true;
            this.ColumnaBotonSalida.HeaderText = "...";
            this.ColumnaBotonSalida.Name = "ColumnaBotonSalida";
            this.ColumnaBotonSalida.Width = 20;
            // 
            // ColumnaCriterio
            // 
            this.ColumnaCriterio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColumnaCriterio.Frozen = true;
            this.ColumnaCriterio.HeaderText = "Seleccionar";
            this.ColumnaCriterio.Name = "ColumnaCriterio";
            this.ColumnaCriterio.Width = 69;
            // 
            // ColumnaParametro
            // 
            this.ColumnaParametro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColumnaParametro.Frozen = true;
            this.ColumnaParametro.HeaderText = "Parámetro";
            this.ColumnaParametro.Name = "ColumnaParametro";
            this.ColumnaParametro.Width = 80;
            // 
            // comboBoxCampoSecuenciaRegistros
            // 
            this.comboBoxCampoSecuenciaRegistros.FormattingEnabled = true;
            this.comboBoxCampoSecuenciaRegistros.Location = new System.Drawing.Point(280, 101);
            this.comboBoxCampoSecuenciaRegistros.Name = "comboBoxCampoSecuenciaRegistros";
            this.comboBoxCampoSecuenciaRegistros.Size = new System.Drawing.Size(170, 21);
            this.comboBoxCampoSecuenciaRegistros.TabIndex = 9;
            this.comboBoxCampoSecuenciaRegistros.DropDown += new System.EventHandler(this.comboBoxCampoSecuenciaRegistros_DropDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 85);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(385, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "Campo en el que incluir la secuencia de registros dentro de la ventana de datos:";
            // 
            // comboBoxCampoSecuenciaVentana
            // 
            this.comboBoxCampoSecuenciaVentana.FormattingEnabled = true;
            this.comboBoxCampoSecuenciaVentana.Location = new System.Drawing.Point(280, 61);
            this.comboBoxCampoSecuenciaVentana.Name = "comboBoxCampoSecuenciaVentana";
            this.comboBoxCampoSecuenciaVentana.Size = new System.Drawing.Size(170, 21);
            this.comboBoxCampoSecuenciaVentana.TabIndex = 7;
            this.comboBoxCampoSecuenciaVentana.DropDown += new System.EventHandler(this.comboBoxCampoSecuenciaVentana_DropDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(289, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Campo en el que incluir la secuencia de ventanas de datos:";
            // 
            // FormSeleccionarDuplicados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 336);
            this.Name = "FormSeleccionarDuplicados";
            this.Text = "Seleccionar Duplicados";
            this.tabControlBase.ResumeLayout(false);
            this.tabPageEntrada.ResumeLayout(false);
            this.tabPageEntrada.PerformLayout();
            this.tabPageSalida.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSalidas)).EndInit();
            this.tabPageConfiguracion.ResumeLayout(false);
            this.tabPageConfiguracion.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Evento que permite establecer los campos clave
        /// </summary>
        /// <param name="sender">Componente que genera el evento</param>
        /// <param name="e">Parámetros del Evento</param>
        private void buttonCamposClave_Click(object sender, EventArgs e)
        {
            // The key dialog needs the structure's fields, so an empty file name stops here with
            // an error message.
            string fichero = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada);

            if (string.Empty.Equals(fichero))
            {
                MessageBox.Show("Debe seleccionar una estructura de entrada", "Error", MessageBoxButtons.OK);
            }
            else
            {
                // The dialog starts from the current keys. Only OK replaces ListaCamposClave, and
                // it writes straight into Propiedades rather than waiting for guardarParametros.
                FormEstablecerClaves dlg = new FormEstablecerClaves(new Estructura(fichero).obtenerCampos(),
                    Propiedades.ListaCamposClave);
                if (dlg.ShowDialog() == DialogResult.OK)
                    Propiedades.ListaCamposClave = dlg.obtenerClaves();
            }
        }

        /// <summary>
        /// The field list is reloaded on every drop-down, so a change of input structure shows up
        /// without reopening the form.
        /// </summary>
        private void comboBoxCampoSecuenciaVentana_DropDown(object sender, EventArgs e)
        {
            actualizarComboCampos(comboBoxEstructuraEntrada, comboBoxCampoSecuenciaVentana);
        }

        /// <summary>
        /// Same refresh as the window-sequence combo, applied to the record-sequence combo.
        /// </summary>
        private void comboBoxCampoSecuenciaRegistros_DropDown(object sender, EventArgs e)
        {
            actualizarComboCampos(comboBoxEstructuraEntrada, comboBoxCampoSecuenciaRegistros);
        }

        /// <summary>
        /// Actualiza los campos disponibles en función de la estructura seleccionada
        /// </summary>
        /// <param name="comboEstructura">Combo con las estructuras disponibles</param>
        /// <param name="comboCampos">Combo que debe ser actualizado</param>
        private void actualizarComboCampos(ComboBox comboEstructura, ComboBox comboCampos)
        {
            // The current selection is kept so it can be re-selected after the list is replaced.
            string campoActual = string.Empty;

            if (comboCampos.SelectedItem != null)
                campoActual = comboCampos.SelectedItem.ToString();

            string fichero = ProyectoBase.obtenerFicheroComboEstructura(comboEstructura);

            // With no structure selected, the combo keeps its previous list and selection.
            if (!string.Empty.Equals(fichero))
            {
                comboCampos.DataSource = new Estructura(fichero).obtenerCampos(true);

                // If the previous field exists in the new list it stays selected; otherwise the
                // first field is chosen. For example, if "FECHA" is missing from the new
                // structure, item 0 is selected, and an empty list leaves nothing selected.
                if (comboCampos.Items.Contains(campoActual))
                    comboCampos.SelectedItem = campoActual;
                else
                {
                    if (comboCampos.Items.Count > 0)
                        comboCampos.SelectedItem = comboCampos.Items[0];
                }
            }
        }
    }
}
