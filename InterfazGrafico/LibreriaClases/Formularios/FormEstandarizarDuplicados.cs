/*
 * Configures a duplicate-standardization control through a grid whose rows each hold a function,
 * its parameters, a field of the input structure to examine, and a button for choosing destination
 * and origin fields. Five lists in Propiedades stay parallel to the grid rows. The destination and
 * origin lists grow in RowsAdded and UserAddedRow, change in CellContentClick and shrink in
 * RowsRemoved. The function, parameter and field lists are rebuilt from the grid in
 * guardarParametros. The constructor attaches the grid handlers only after abrir() and the column
 * setup, so loading saved rows does not append extra empty lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using InterfazGrafico.LibreriaConstantes.Elementos;
using Estructuras.Estructura;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    public partial class FormEstandarizarDuplicados : FormBaseEntradaSalida
    {
        private System.Windows.Forms.TabPage tabPageConfiguracion;
        private System.Windows.Forms.DataGridView dataGridViewConfiguracion;
        /// <summary>
        /// Handlers address the grid columns by position: 0 function, 1 parameters, 2 field to
        /// examine, 3 fields button.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnaFuncion;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaParametros;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnaCampoExaminar;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnaCamposEstandarizar;
        private System.Windows.Forms.Button buttonClaves;
        private System.Windows.Forms.Label label9;
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds the configuration tab. The order of the columns in AddRange fixes the indexes 0
        /// to 3 that every grid handler relies on, so reordering them breaks those handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPageConfiguracion = new System.Windows.Forms.TabPage();
            this.buttonClaves = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.dataGridViewConfiguracion = new System.Windows.Forms.DataGridView();
            this.ColumnaFuncion = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnaParametros = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaCampoExaminar = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnaCamposEstandarizar = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tabControlBase.SuspendLayout();
            this.tabPageConfiguracion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConfiguracion)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlBase
            // 
            this.tabControlBase.Controls.Add(this.tabPageConfiguracion);
            this.tabControlBase.Controls.SetChildIndex(this.tabPageConfiguracion, 0);
            // 
            // tabPageConfiguracion
            // 
            this.tabPageConfiguracion.Controls.Add(this.buttonClaves);
            this.tabPageConfiguracion.Controls.Add(this.label9);
            this.tabPageConfiguracion.Controls.Add(this.dataGridViewConfiguracion);
            this.tabPageConfiguracion.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfiguracion.Name = "tabPageConfiguracion";
            this.tabPageConfiguracion.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConfiguracion.Size = new System.Drawing.Size(456, 255);
            this.tabPageConfiguracion.TabIndex = 3;
            this.tabPageConfiguracion.Text = "Configuración";
            this.tabPageConfiguracion.UseVisualStyleBackColor = true;
            // 
            // buttonClaves
            // 
            this.buttonClaves.Location = new System.Drawing.Point(138, 226);
            this.buttonClaves.Name = "buttonClaves";
            this.buttonClaves.Size = new System.Drawing.Size(75, 23);
            this.buttonClaves.TabIndex = 2;
            this.buttonClaves.UseVisualStyleBackColor = true;
            this.buttonClaves.Click += new System.EventHandler(this.buttonClaves_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 231);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(129, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Establecer campos clave:";
            // 
            // dataGridViewConfiguracion
            // 
            this.dataGridViewConfiguracion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewConfiguracion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnaFuncion,
            this.ColumnaParametros,
            this.ColumnaCampoExaminar,
            this.ColumnaCamposEstandarizar});
            this.dataGridViewConfiguracion.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewConfiguracion.Name = "dataGridViewConfiguracion";
            this.dataGridViewConfiguracion.Size = new System.Drawing.Size(450, 217);
            this.dataGridViewConfiguracion.TabIndex = 0;
            // 
            // ColumnaFuncion
            // 
            this.ColumnaFuncion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaFuncion.Frozen = true;
            this.ColumnaFuncion.HeaderText = "Función";
            this.ColumnaFuncion.Name = "ColumnaFuncion";
            this.ColumnaFuncion.Width = 51;
            // 
            // ColumnaParametros
            // 
            this.ColumnaParametros.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColumnaParametros.Frozen = true;
            this.ColumnaParametros.HeaderText = "Parámetros";
            this.ColumnaParametros.Name = "ColumnaParametros";
            this.ColumnaParametros.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnaParametros.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnaParametros.Width = 66;
            // 
            // ColumnaCampoExaminar
            // 
            this.ColumnaCampoExaminar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaCampoExaminar.Frozen = true;
            this.ColumnaCampoExaminar.HeaderText = "Campo a examinar";
            this.ColumnaCampoExaminar.Name = "ColumnaCampoExaminar";
            this.ColumnaCampoExaminar.Width = 90;
            // 
            // ColumnaCamposEstandarizar
            // 
            this.ColumnaCamposEstandarizar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColumnaCamposEstandarizar.Frozen = true;
            this.ColumnaCamposEstandarizar.HeaderText = "Campos a estandarizar";
            this.ColumnaCamposEstandarizar.Name = "ColumnaCamposEstandarizar";
            this.ColumnaCamposEstandarizar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnaCamposEstandarizar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColumnaCamposEstandarizar.Width = 127;
            // 
            // FormEstandarizarDuplicados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 336);
            this.Name = "FormEstandarizarDuplicados";
            this.Text = "Estandarizar Duplicados";
            this.tabControlBase.ResumeLayout(false);
            this.tabPageConfiguracion.ResumeLayout(false);
            this.tabPageConfiguracion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConfiguracion)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The five Propiedades lists are parallel to the grid, one entry per row at the same
        /// index. Removing a row removes that index from each list.
        /// </summary>
        private void dataGridViewConfiguracion_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // La fila de nuevas entradas no está en las listas (Mono la quita y la vuelve a poner al enlazar la rejilla),
            // y una fila añadida desde que se guardó solo está en las de campos.
            if (e.RowIndex >= Propiedades.ListaCamposDestinoEstandarizacion.Count) return;
            // The origin list needs no separate bound check, because every handler that adds or
            // removes a destination entry does the same to the origin list at the same time.
            Propiedades.ListaCamposDestinoEstandarizacion.RemoveAt(e.RowIndex);
            Propiedades.ListaCamposOrigenEstandarizacion.RemoveAt(e.RowIndex);
            if (e.RowIndex >= Propiedades.ListaFuncionesEstandarizacion.Count) return;
            // These three lists are filled together, one entry per saved row, in
            // guardarParametros, so the single count check above covers all three of them.
            Propiedades.ListaCamposFuncionesEstandarizacion.RemoveAt(e.RowIndex);
            Propiedades.ListaFuncionesEstandarizacion.RemoveAt(e.RowIndex);
            Propiedades.ListaParametrosEstandarizacion.RemoveAt(e.RowIndex);
        }

        /// <summary>
        /// Mono opens a list cell's editor on the list's first item, which leaving the cell would
        /// store; the list shows the cell's own value instead.
        /// </summary>
        private void dataGridViewConfiguracion_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only combo editors are adjusted; the text editor of the parameters column is left as
            // it is.
            if (e.Control is ComboBox)
                ((ComboBox)e.Control).SelectedItem = dataGridViewConfiguracion.CurrentCell.Value;
        }

        /// <summary>
        /// A click on column 3 opens the field comparison dialog for that row. A click on column 2
        /// reloads that row's field list from the input structure currently selected.
        /// </summary>
        private void dataGridViewConfiguracion_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            string ficheroEstructura;
            // RowIndex is -1 for the header, and rows without a destination entry have nothing to
            // edit, so both cases are skipped.
            if (e.ColumnIndex == 3 && e.RowIndex >= 0 && e.RowIndex < Propiedades.ListaCamposDestinoEstandarizacion.Count)
            {
                // Both structures must be chosen before the dialog is opened, because each one
                // supplies one of the two field lists.
                ficheroEstructura = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada);
                if (string.Empty.Equals(ficheroEstructura))
                {
                    MessageBox.Show("Debe seleccionar una estructura de entrada");
                    return;
                }
                string ficheroEstructuraSalida = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraSalida);
                if (string.Empty.Equals(ficheroEstructuraSalida))
                {
                    MessageBox.Show("Debe seleccionar una estructura de salida");
                    return;
                }

                // The output structure's fields are passed first and the input structure's fields
                // second, followed by this row's current destination and origin selections.
                FormComparacionListasCampos comparar = new FormComparacionListasCampos(
                    new Estructura(ficheroEstructuraSalida).obtenerCampos(false), 
                    new Estructura(ficheroEstructura).obtenerCampos(true), Propiedades.ListaCamposDestinoEstandarizacion[e.RowIndex], 
                    Propiedades.ListaCamposOrigenEstandarizacion[e.RowIndex]);
                // Only OK writes the new selections back; Cancel keeps the row's previous lists.
                if (comparar.ShowDialog() == DialogResult.OK)
                {
                    Propiedades.ListaCamposOrigenEstandarizacion[e.RowIndex] = comparar.seleccionadosOrigen;
                    Propiedades.ListaCamposDestinoEstandarizacion[e.RowIndex] = comparar.seleccionadosDestino;
                }
            }
            if (e.ColumnIndex == 2)
            {
                ficheroEstructura = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada);
                // The current value is read before the DataSource is replaced, so it can be put
                // back afterwards.
                object seleccionado = ((DataGridView)sender)[2, e.RowIndex].Value;
                ((DataGridViewComboBoxCell)((DataGridView)sender)[2, e.RowIndex]).DataSource = new Estructura(ficheroEstructura).obtenerCampos(false);
                // The old value is restored only if the new field list still contains it; a
                // non-string value becomes null through the as cast and is not restored.
                if (((List<string>)((DataGridViewComboBoxCell)((DataGridView)sender)[2, e.RowIndex]).DataSource).Contains(seleccionado as string))
                    ((DataGridViewComboBoxCell)((DataGridView)sender)[2, e.RowIndex]).Value = seleccionado;
            }
        }

        /// <summary>
        /// Gives a new row its function list and, when an input structure is selected, its field
        /// list. It then appends one empty destination list and one empty origin list for the row.
        /// </summary>
        private void dataGridViewConfiguracion_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            ((DataGridViewComboBoxCell)dataGridViewConfiguracion[0, e.RowIndex]).DataSource = new CListasFunciones().ListaFuncionesEstandarizacion;
            // With no input structure selected, the field column of the row is left without a
            // list.
            string ficheroEstructura = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada);
            if (!string.Empty.Equals(ficheroEstructura))
                ((DataGridViewComboBoxCell)dataGridViewConfiguracion[2, e.RowIndex]).DataSource = new Estructura(ficheroEstructura).obtenerCampos(false);

            Propiedades.ListaCamposDestinoEstandarizacion.Add(new List<string>());
            Propiedades.ListaCamposOrigenEstandarizacion.Add(new List<string>());
        }

        /// <summary>
        /// e.Row is the grid's new row. Mono raises no RowsAdded for a row the user adds, so the
        /// destination and origin lists grow here to one entry per row above it; where RowsAdded
        /// already added them, nothing changes.
        /// </summary>
        private void dataGridViewConfiguracion_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Example: if the new row's index is 3 and the lists hold 2 entries, one empty pair is
            // added, which makes a count of 3. That is one entry for each of rows 0 to 2.
            while (Propiedades.ListaCamposDestinoEstandarizacion.Count < e.Row.Index)
            {
                Propiedades.ListaCamposDestinoEstandarizacion.Add(new List<string>());
                Propiedades.ListaCamposOrigenEstandarizacion.Add(new List<string>());
            }
        }
        
        /// <summary>
        /// Opens the key-field selector on the fields of the input structure, preselecting the
        /// current key list. The chosen fields replace that list only when OK is pressed.
        /// </summary>
        private void buttonClaves_Click(object sender, EventArgs e)
        {
            // A missing selection and an item whose text is empty are treated alike.
            if (this.comboBoxEstructuraEntrada.SelectedItem == null || string.Empty.Equals(this.comboBoxEstructuraEntrada.SelectedItem.ToString()))
            {
                MessageBox.Show("Debe seleccionar una estructura de entrada");
            }
            else
            {
                FormSeleccionarCampos sc = new FormSeleccionarCampos(
                    new Estructura(ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada)).obtenerCampos(), 
                    Propiedades.ListaCamposClave);
                if (sc.ShowDialog() == DialogResult.OK)
                    Propiedades.ListaCamposClave = sc.seleccionados;
            }
        }
    }

    /// <summary>
    /// Esta es la clase del formulario que utilizaremos para configurar el control de estandarizar duplicados
    /// </summary>
    public partial class FormEstandarizarDuplicados : FormBaseEntradaSalida
    {
        #region Constructor
        /// <summary>
        /// Constructor de la clase Form del control estandarizar
        /// </summary>
        /// <param name="controlAsociado">El control sobre el que se nos pide mostrar la interfaz de configuración</param>
        public FormEstandarizarDuplicados(ControlBase controlAsociado)
            : base(controlAsociado, new InterfazGrafico.LibreriaClases.Propiedades.PEstandarizarDuplicados())
        {
            // InitializeComponent must run first, because abrir() works on the grid and combos
            // that it creates.
            InitializeComponent();
            abrir();

            // Set on the columns, the lists also reach the rows the user adds, for which Mono raises
            // no RowsAdded.
            ColumnaFuncion.DataSource = new CListasFunciones().ListaFuncionesEstandarizacion;
            // The field column gets a list only when an input structure is already selected;
            // otherwise it stays empty until RowsAdded or a column-2 click sets a list on each
            // row.
            string ficheroEstructura = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada);
            if (!string.Empty.Equals(ficheroEstructura))
                ColumnaCampoExaminar.DataSource = new Estructura(ficheroEstructura).obtenerCampos(false);

            // The handlers are attached only after abrir() and the column setup. Rows added before
            // this point therefore do not append extra empty lists to the destination and origin
            // lists.
            this.dataGridViewConfiguracion.RowsAdded += new DataGridViewRowsAddedEventHandler(dataGridViewConfiguracion_RowsAdded);
            this.dataGridViewConfiguracion.UserAddedRow += new DataGridViewRowEventHandler(dataGridViewConfiguracion_UserAddedRow);
            this.dataGridViewConfiguracion.CellContentClick += new DataGridViewCellEventHandler(dataGridViewConfiguracion_CellContentClick);
            this.dataGridViewConfiguracion.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dataGridViewConfiguracion_EditingControlShowing);
            this.dataGridViewConfiguracion.RowsRemoved += new DataGridViewRowsRemovedEventHandler(dataGridViewConfiguracion_RowsRemoved);
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// Propiedad que nos permitirá acceder a las propiedades del control de una manera mas cómoda
        /// </summary>
        private InterfazGrafico.LibreriaClases.Propiedades.PEstandarizarDuplicados Propiedades
        {
            get
            {
                // The cast holds because the constructor passes a PEstandarizarDuplicados to the
                // base class.
                return (InterfazGrafico.LibreriaClases.Propiedades.PEstandarizarDuplicados)_propiedades;
            }
        }
        #endregion
        
        #region Métodos
        
        /// <summary>
        /// Método encargado de cargar los datos del objeto de propiedades del control en la interfaz
        /// </summary>
        public override void cargarParametros()
        {
            #region Código de implementación del método
            base.cargarParametros();
            textBoxEntrada.Text = Propiedades.Entrada;
            textBoxSalida.Text = Propiedades.Salida;

            // The combos are refreshed before the structure file is read below, so the field lists
            // come from the saved input structure.
            ProyectoBase.actualizarComboEstructuras(comboBoxEstructuraEntrada, Propiedades.EstructuraEntrada);
            ProyectoBase.actualizarComboEstructuras(comboBoxEstructuraSalida, Propiedades.EstructuraSalida);
            int fila;
            string ficheroEstructura = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada);
            // Adds one row per saved function and reads the parameter and field lists at the same
            // index. Those lists must therefore be at least as long as the function list.
            foreach(string funcion in Propiedades.ListaFuncionesEstandarizacion)
            {
                // Rows.Add returns the index of the row it creates, which is used to address that
                // row's cells.
                fila = dataGridViewConfiguracion.Rows.Add();
                ((DataGridViewComboBoxCell)dataGridViewConfiguracion[0, fila]).DataSource = new CListasFunciones().ListaFuncionesEstandarizacion;
                establecerValorCombo((DataGridViewComboBoxCell)dataGridViewConfiguracion[0, fila],funcion);
                dataGridViewConfiguracion[1, fila].Value = Propiedades.ListaParametrosEstandarizacion[fila];
                if (!string.Empty.Equals(ficheroEstructura))
                {
                    ((DataGridViewComboBoxCell)dataGridViewConfiguracion[2, fila]).DataSource = new Estructura(ficheroEstructura).obtenerCampos(false);
                    // A saved field is selected only if it still exists in the structure;
                    // otherwise the cell stays empty.
                    if (((List<string>)((DataGridViewComboBoxCell)dataGridViewConfiguracion[2, fila]).DataSource).Contains(Propiedades.ListaCamposFuncionesEstandarizacion[fila]))
                        ((DataGridViewComboBoxCell)dataGridViewConfiguracion[2, fila]).Value = Propiedades.ListaCamposFuncionesEstandarizacion[fila];
                }
            }
            #endregion
        }
        
        /// <summary>
        /// Método encargado de guardar los datos que hay en el interfaz en el objeto de propiedades del control
        /// </summary>
        public override void guardarParametros()
        {
            #region Código de implementación del método
            base.guardarParametros();
            Propiedades.Entrada = textBoxEntrada.Text;
            Propiedades.Salida = textBoxSalida.Text;
            Propiedades.EstructuraEntrada = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada);
            Propiedades.EstructuraSalida = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraSalida);
            // These three lists are cleared and refilled from the grid on each save. The
            // destination and origin lists are not cleared, because they are edited in place by
            // the grid handlers.
            Propiedades.ListaCamposFuncionesEstandarizacion.Clear();
            Propiedades.ListaFuncionesEstandarizacion.Clear();
            Propiedades.ListaParametrosEstandarizacion.Clear();
            foreach (DataGridViewRow fila in dataGridViewConfiguracion.Rows)
            {
                // Every row but the new one keeps its index, as in the destination and origin
                // lists; a row without a function gets an empty one, which escribir skips.
                if (!fila.IsNewRow)
                {
                    // A null cell is stored as an empty string, so the three lists stay the same
                    // length and keep the row order.
                    if (fila.Cells[0].Value != null)
                        Propiedades.ListaFuncionesEstandarizacion.Add(fila.Cells[0].Value.ToString());
                    else
                        Propiedades.ListaFuncionesEstandarizacion.Add(string.Empty);
                    if (fila.Cells[1].Value != null)
                        Propiedades.ListaParametrosEstandarizacion.Add(fila.Cells[1].Value.ToString());
                    else
                        Propiedades.ListaParametrosEstandarizacion.Add(string.Empty);
                    if (fila.Cells[2].Value != null)
                        Propiedades.ListaCamposFuncionesEstandarizacion.Add(fila.Cells[2].Value.ToString());
                    else
                        Propiedades.ListaCamposFuncionesEstandarizacion.Add(string.Empty);
                }
            }
            #endregion
        }
        #endregion
    }
}
