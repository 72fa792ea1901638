/*
 * Lets the user edit a record layout as a grid of field name, start position and length, and load,
 * save or import it through menu commands. Each load and save goes through one shared PEstructura
 * object that holds three parallel lists (names, positions, lengths): loading copies those lists
 * into grid rows, and saving rebuilds them from the rows before writing. The `modificado` flag
 * tracks unsaved edits; every command that would discard the grid first offers to save. The
 * closing handler offers the same before the form closes. Numeric cells are checked as they change
 * and are reset to the value captured when the cell was entered.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using InterfazGrafico.LibreriaClases.Propiedades;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    public partial class FormEstructura : Form
    {

        #region atributos
        /// <summary>
        /// Unsaved-changes flag: grid edits and imports set it, and successful loads and saves
        /// clear it. Callers read it again after a save to learn whether the save actually
        /// happened.
        /// </summary>
        private bool _modificado = false;
        /// <summary>
        /// Path the grid is saved to; empty means no file yet, so Guardar falls back to Guardar
        /// como.
        /// </summary>
        private string ficheroAbierto = string.Empty;
        private PEstructura _estructura = null;
        /// <summary>
        /// Value a numeric cell held when it was entered, written back if an edit in that cell does
        /// not parse.
        /// </summary>
        private long NumeroTemp = 0;
        private bool modificado { get { return _modificado; } set { _modificado = value; } }
        /// <summary>
        /// Creates the PEstructura on first use, so every method shares the same instance.
        /// </summary>
        private PEstructura Estructura { get { if (_estructura == null) _estructura = new PEstructura(); return _estructura; } }
        #endregion

        #region constructores
        public FormEstructura()
        {
            InitializeComponent();

            FormClosing += FormEstructura_FormClosing;
            
        }

        /// <summary>
        /// Opens the given file at construction; if loading fails the error is shown and the form
        /// starts empty with no file path.
        /// </summary>
        public FormEstructura(string ficheroEstructura)
        {
            InitializeComponent();
            
            if (AbrirEstructura(ficheroEstructura))
            {
                ficheroAbierto = ficheroEstructura;
                // Filling the grid raises CellValueChanged, which sets the flag, so it is cleared
                // afterwards to show the freshly loaded layout as unmodified.
                modificado = false;
            }

            FormClosing += FormEstructura_FormClosing;
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Loads the file into the shared PEstructura and rebuilds the grid from it, returning
        /// false after showing the message if anything throws.
        /// </summary>
        private bool AbrirEstructura(string ficheroEstructura)
        {
            try
            {
                Estructura.borrarPropiedades();
                Estructura.leer(ficheroEstructura);
                dataGridViewEstructura.Rows.Clear();

                int posicion = 0;
                // The three lists are read in step by index, so row n takes the name, start
                // position and length at index n.
                foreach (string campo in Estructura.ListaNombresCampos)
                {
                    int fila = dataGridViewEstructura.Rows.Add();
                    dataGridViewEstructura[0, fila].Value = campo;
                    dataGridViewEstructura[1, fila].Value = Estructura.ListaPosicionInicialCampos[posicion];
                    dataGridViewEstructura[2, fila].Value = Estructura.ListaLongitudCampos[posicion];
                    posicion++;
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
                return false;
            }
        }

        /// <summary>
        /// Opens another layout file, first offering to save pending changes; Cancel leaves
        /// everything as it is.
        /// </summary>
        private void abrirToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (modificado)
                {
                    DialogResult resul = MessageBox.Show("¿Desea guardar los cambios?", "Nuevo", MessageBoxButtons.YesNoCancel);
                    if (resul == DialogResult.Cancel)
                    {

                    }
                    else
                    {
                        if (resul == DialogResult.Yes)
                        {
                            guardarToolStripMenuItem_Click(sender, e);
                            // The flag is still set if the save failed or its Save As dialog was
                            // cancelled, so the open is abandoned rather than losing the edits.
                            if (modificado)
                                return;
                        }
                        OpenFileDialog fileDialog = new OpenFileDialog();
                        if (fileDialog.ShowDialog() == DialogResult.OK)
                        {
                            // The grid and structure are cleared before loading; the path and flag
                            // change only when the load succeeds.
                            borrarContenido();
                            if (AbrirEstructura(fileDialog.FileName))
                            {
                                ficheroAbierto = fileDialog.FileName;
                                modificado = false;
                            }
                        }
                    }
                }
                else
                {
                    OpenFileDialog fileDialog = new OpenFileDialog();
                    if (fileDialog.ShowDialog() == DialogResult.OK)
                    {
                        borrarContenido();
                        if (AbrirEstructura(fileDialog.FileName))
                        {
                            ficheroAbierto = fileDialog.FileName;
                            modificado = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Empties the grid and structure after offering to save; on Yes the grid is cleared only
        /// if the save succeeded.
        /// </summary>
        private void nuevoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (modificado)
                {
                    DialogResult resul = MessageBox.Show("¿Desea guardar los cambios?", "Nuevo", MessageBoxButtons.YesNoCancel);
                    if (resul == DialogResult.Cancel)
                    {

                    }
                    else
                    {
                        if (resul == DialogResult.Yes)
                        {
                            guardarToolStripMenuItem_Click(sender, e);
                            if (!modificado)
                            {
                                borrarContenido();
                                modificado = false;
                            }
                        }
                        else
                        {
                            borrarContenido();
                            modificado = false;
                        }
                    }
                }
                else
                {
                    borrarContenido();
                    modificado = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Clears both the visible rows and the lists in the shared structure so neither keeps
        /// stale fields.
        /// </summary>
        private void borrarContenido()
        {
            dataGridViewEstructura.Rows.Clear();
            Estructura.borrarPropiedades();
        }

        /// <summary>
        /// Does nothing when there are no pending changes; otherwise writes to the current file or
        /// asks for a name when none is set.
        /// </summary>
        private void guardarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (modificado)
            {
                if (String.Empty.Equals(ficheroAbierto))
                    guardarComoToolStripMenuItem_Click(sender, e);
                else
                {
                    if (guardarDatos(ficheroAbierto))
                        modificado = false;
                }
            }
        }

        /// <summary>
        /// Asks for a target file; the path and flag are updated only after the write succeeds, so
        /// a cancelled dialog leaves the flag set.
        /// </summary>
        private void guardarComoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                if (guardarDatos(fileDialog.FileName))
                {
                    ficheroAbierto = fileDialog.FileName;
                    modificado = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds the shared structure from the grid rows and writes it out, returning true on
        /// success and false after showing an error message.
        /// </summary>
        private bool guardarDatos(string nombreFichero)
        {
            try
            {
                Estructura.borrarPropiedades();
                int posicion;
                foreach (DataGridViewRow fila in dataGridViewEstructura.Rows)
                {
                    // Rows without a name are skipped, which includes the empty entry row at the
                    // bottom of the grid.
                    if (fila.Cells[0].Value != null && !String.Empty.Equals(fila.Cells[0].Value.ToString()))
                    {
                        Estructura.ListaNombresCampos.Add(fila.Cells[0].Value.ToString());
                        try
                        {
                            // A blank or non-numeric position or length makes Parse or ToString
                            // throw; it is rethrown with the field name so the outer catch shows
                            // which field failed.
                            posicion = Int32.Parse(fila.Cells[1].Value.ToString());
                            Estructura.ListaPosicionInicialCampos.Add(posicion);
                        }
                        catch (Exception)
                        {
                            throw new ApplicationException("Error al guardar la posición inicial del campo " + fila.Cells[0].Value.ToString());
                        }
                        try
                        {
                            Estructura.ListaLongitudCampos.Add(Int32.Parse(fila.Cells[2].Value.ToString()));
                        }
                        catch (Exception)
                        {
                            throw new ApplicationException("Error al guardar la longitud del campo " + fila.Cells[0].Value.ToString());
                        }
                    }
                }

                Estructura.escribir(nombreFichero);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
                return false;
            }
        }

        /// <summary>
        /// Marks the form as modified for any cell edit and checks that the position and length
        /// columns hold non-negative integers.
        /// </summary>
        private void dataGridViewEstructura_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for header cells, which are not data.
            if (e.RowIndex != -1)
            {
                modificado = true;
                if (e.ColumnIndex == 1 || e.ColumnIndex == 2)
                {
                    try
                    {
                        ulong posicion = 0;
                        // An empty or null cell is accepted without parsing; otherwise
                        // UInt64.Parse rejects text and negatives, for example "-5" or "abc".
                        if (dataGridViewEstructura[e.ColumnIndex, e.RowIndex].Value != null && !String.Empty.Equals(dataGridViewEstructura[e.ColumnIndex, e.RowIndex].Value))
                            posicion = UInt64.Parse(dataGridViewEstructura[e.ColumnIndex, e.RowIndex].Value.ToString());
                        NumeroTemp = 0;
                    }
                    catch (Exception)
                    {
                        // Restores the value captured on CellEnter, for example 12 when the user
                        // typed "abc" over 12; this assignment raises the event again, the number
                        // parses, and NumeroTemp goes back to 0.
                        dataGridViewEstructura[e.ColumnIndex, e.RowIndex].Value = NumeroTemp;
                    }
                }
            }
        }

        /// <summary>
        /// Loads another layout file's fields into the grid as a starting point without adopting
        /// that file's path, so the result is marked modified and a later save goes to the current
        /// file or to Save As.
        /// </summary>
        private void desdeEstructuraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (modificado)
                {
                    DialogResult resul = MessageBox.Show("¿Desea guardar los cambios?", "Nuevo", MessageBoxButtons.YesNoCancel);
                    if (resul == DialogResult.Cancel)
                    {

                    }
                    else
                    {
                        if (resul == DialogResult.Yes)
                            guardarToolStripMenuItem_Click(sender, e);
                        OpenFileDialog fileDialog = new OpenFileDialog();
                        if (fileDialog.ShowDialog() == DialogResult.OK)
                        {
                            borrarContenido();
                            if (AbrirEstructura(fileDialog.FileName))
                                modificado = true;
                        }
                    }
                }
                else
                {
                    OpenFileDialog fileDialog = new OpenFileDialog();
                    if (fileDialog.ShowDialog() == DialogResult.OK)
                    {
                        borrarContenido();
                        if (AbrirEstructura(fileDialog.FileName))
                            modificado = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Builds the layout from a delimited data file chosen in FormImportarEstructuraFichero,
        /// first offering to save pending changes.
        /// </summary>
        private void desdeFicheroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (modificado)
            {
                DialogResult resul = MessageBox.Show("¿Desea guardar los cambios?", "Nuevo", MessageBoxButtons.YesNoCancel);
                if (resul == DialogResult.Cancel)
                {

                }
                else
                {
                    if (resul == DialogResult.Yes)
                        guardarToolStripMenuItem_Click(sender, e);
                    FormImportarEstructuraFichero f = new FormImportarEstructuraFichero();
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        borrarContenido();
                        // The grid is already cleared when either field is left empty, so the
                        // import stops with an empty grid.
                        if (String.Empty.Equals(f.textBoxDelimitador.Text))
                        {
                            MessageBox.Show("Debe indicar un delimitador de campos", "Error", MessageBoxButtons.OK);
                            return;
                        }

                        if (String.Empty.Equals(f.textBoxFicheroDatos.Text))
                        {
                            MessageBox.Show("Debe indicar un nombre de fichero del que importar la estructura", "Error", MessageBoxButtons.OK);
                            return;
                        }
                        importarEstructuraDesdeFichero(f.textBoxFicheroDatos.Text, f.textBoxDelimitador.Text);
                    }
                }
            }
            else
            {
                FormImportarEstructuraFichero f = new FormImportarEstructuraFichero();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    borrarContenido();
                    if (String.Empty.Equals(f.textBoxDelimitador.Text))
                    {
                        MessageBox.Show("Debe indicar un delimitador de campos", "Error", MessageBoxButtons.OK);
                        return;
                    }

                    if (String.Empty.Equals(f.textBoxFicheroDatos.Text))
                    {
                        MessageBox.Show("Debe indicar un nombre de fichero del que importar la estructura", "Error", MessageBoxButtons.OK);
                        return;
                    }

                    importarEstructuraDesdeFichero(f.textBoxFicheroDatos.Text, f.textBoxDelimitador.Text);
                }
            }
        }

        /// <summary>
        /// Uses the first line of the data file as field names, and sets each field's length to the
        /// longest value or name in its column. Start positions are then laid end to end.
        /// </summary>
        private void importarEstructuraDesdeFichero(string fichero, string delimitador)
        {
            dataGridViewEstructura.Rows.Clear();
            try
            {
                StreamReader lector = new StreamReader(fichero, System.Text.Encoding.Default);
                string linea = lector.ReadLine();

                if (linea == null)
                {
                    MessageBox.Show("Debe indicar un fichero de datos válido", "Error", MessageBoxButtons.OK);
                    return;
                }


                char[] delimitadorArray = new char[1];
                // Only the first character of the delimiter is used, except that the two-character
                // text \t means a tab; for example ";" gives ';' and "ab" gives 'a'.
                delimitadorArray[0] = delimitador[0];
                if (delimitador.Length > 1)
                {
                    delimitadorArray[0] = delimitador[0];
                    if ("\\t".Equals(delimitador))
                        delimitadorArray[0] = '\t';
                }

                List<int> listaLongitudesMaximas = new List<int>();
                string campo;
                int fila;

                // Each header value becomes one row, and its name length is the starting maximum
                // for that column.
                foreach (string c in linea.Split(delimitadorArray, StringSplitOptions.RemoveEmptyEntries))
                {
                    campo = c;
                    fila = dataGridViewEstructura.Rows.Add();
                    dataGridViewEstructura.Rows[fila].Cells[0].Value = campo;
                    listaLongitudesMaximas.Add(campo.Length);
                }

                linea = lector.ReadLine();
                int posicion; 
                while (linea != null)
                {
                    posicion = 0;
                    // Empty fields are dropped by the split, so the values after them count toward
                    // earlier columns. A line with more values than the header indexes past the
                    // list and ends the import with the generic error.
                    foreach (string c in linea.Split(delimitadorArray, StringSplitOptions.RemoveEmptyEntries))
                    {
                        campo = c;
                        if (listaLongitudesMaximas[posicion] < campo.Length)
                            listaLongitudesMaximas[posicion] = campo.Length;
                        posicion++;
                    }

                    linea = lector.ReadLine();
                }

                // Example: header "id;nombre" with lines "1;Ana" and "22;Bo" gives lengths 2 and
                // 6, and then start positions 0 and 2.
                int contador = 0;
                foreach (int longitudMax in listaLongitudesMaximas)
                {
                    dataGridViewEstructura[2, contador].Value = longitudMax;
                    contador++;
                }

                recalcularPosicionesIniciales();

                modificado = true;
                lector.Close();
            }
            catch (Exception)
            {
                MessageBox.Show("Error al obtener los datos del fichero", "Error", MessageBoxButtons.OK);
                return;
            }
        }

        private void recalcularPosicionesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            recalcularPosicionesIniciales();
        }

        /// <summary>
        /// On Yes the form stays open if the save did not clear the flag; Cancel keeps it open and
        /// No closes without saving.
        /// </summary>
        private void FormEstructura_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (modificado)
            {
                // The caption shows the current file path, which is empty for a layout never
                // saved.
                DialogResult resul = MessageBox.Show("¿Desea guardar los cambios?", ficheroAbierto, MessageBoxButtons.YesNoCancel);
                if (resul == DialogResult.Yes)
                {
                    guardarToolStripMenuItem_Click(sender, e);
                    e.Cancel = modificado;
                }
                else
                    if (resul == DialogResult.Cancel)
                        e.Cancel = true;
            }
        }

        /// <summary>
        /// Lays named rows end to end from position 0 in grid order, giving each the sum of the
        /// lengths before it. Rows without a name are skipped and do not advance the position.
        /// </summary>
        private void recalcularPosicionesIniciales()
        {
            int posicionInicial = 0;
            int longitud;
            foreach (DataGridViewRow fila in dataGridViewEstructura.Rows)
            {
                if (fila.Cells[0].Value != null && !String.Empty.Equals(fila.Cells[0].Value.ToString()))
                {
                    // A missing, empty or zero length becomes 1, so each named field takes at
                    // least one position; for example lengths 3, empty, 5 give positions 0, 3 and
                    // 4.
                    if (fila.Cells[2].Value == null)
                    {
                        fila.Cells[2].Value = 1;
                        fila.Cells[1].Value = posicionInicial;
                        posicionInicial++;
                    }
                    else
                    {
                        if (String.Empty.Equals(fila.Cells[2].Value.ToString()))
                        {
                            fila.Cells[2].Value = 1;
                            fila.Cells[1].Value = posicionInicial;
                            posicionInicial++;
                        }
                        else
                        {
                            // A length that is not an integer makes Int32.Parse throw, and rows
                            // after it are left unchanged.
                            longitud = Int32.Parse(fila.Cells[2].Value.ToString());
                            if (longitud == 0)
                            {
                                fila.Cells[2].Value = 1;
                                fila.Cells[1].Value = posicionInicial;
                                posicionInicial++;
                            }
                            else
                            {
                                fila.Cells[1].Value = posicionInicial;
                                posicionInicial += longitud;
                            }
                        }
                    }
                    // Writing the cells already raises CellValueChanged; the flag is set here as
                    // well for each named row.
                    modificado = true;
                }
            }
        }

        /// <summary>
        /// Records the current number in a position or length cell so CellValueChanged can restore
        /// it after a bad edit; unparsable content stores 0.
        /// </summary>
        private void dataGridViewEstructura_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1 || e.ColumnIndex == 2)
            {
                try
                {
                    // An empty cell leaves NumeroTemp holding whatever it had before.
                    if (dataGridViewEstructura[e.ColumnIndex, e.RowIndex].Value != null && !String.Empty.Equals(dataGridViewEstructura[e.ColumnIndex, e.RowIndex].Value))
                        NumeroTemp = long.Parse(dataGridViewEstructura[e.ColumnIndex, e.RowIndex].Value.ToString());
                }
                catch (Exception)
                {
                    NumeroTemp = 0;
                }
            }
        }

        /// <summary>
        /// Swaps the selected row's three values with the row below by copying values, so positions
        /// are not recomputed until Recalcular posiciones is run.
        /// </summary>
        private void buttonBajar_Click(object sender, EventArgs e)
        {
            if (dataGridViewEstructura.SelectedRows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar una fila", "Aviso", MessageBoxButtons.OK);
            }
            else
            {
                // The last row and the one above it are excluded, so a field is never swapped into
                // the grid's bottom entry row.
                if (dataGridViewEstructura.Rows.Count > 1 && dataGridViewEstructura.SelectedRows[0].Index != (dataGridViewEstructura.Rows.Count - 2) && dataGridViewEstructura.SelectedRows[0].Index != (dataGridViewEstructura.Rows.Count - 1))
                {
                    int fila = dataGridViewEstructura.SelectedRows[0].Index;
                    object campo = dataGridViewEstructura[0, fila].Value;
                    object inicio = dataGridViewEstructura[1, fila].Value;
                    object longitud = dataGridViewEstructura[2, fila].Value;

                    dataGridViewEstructura[0, fila].Value = dataGridViewEstructura[0, fila + 1].Value;
                    dataGridViewEstructura[1, fila].Value = dataGridViewEstructura[1, fila + 1].Value;
                    dataGridViewEstructura[2, fila].Value = dataGridViewEstructura[2, fila + 1].Value;

                    dataGridViewEstructura[0, fila + 1].Value = campo;
                    dataGridViewEstructura[1, fila + 1].Value = inicio;
                    dataGridViewEstructura[2, fila + 1].Value = longitud;
                    
                    // Moves the selection with the row so repeated clicks keep moving the same
                    // field down.
                    dataGridViewEstructura.Rows[fila + 1].Selected = true;
                }
            }
        }

        /// <summary>
        /// Swaps the selected row's values with the row above; each copied value raises
        /// CellValueChanged and marks the form modified.
        /// </summary>
        private void buttonSubir_Click(object sender, EventArgs e)
        {
            if (dataGridViewEstructura.SelectedRows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar una fila", "Aviso", MessageBoxButtons.OK);
            }
            else
            {
                // The first row has nothing above it, and the bottom entry row is excluded from
                // moving.
                if (dataGridViewEstructura.Rows.Count > 1 && dataGridViewEstructura.SelectedRows[0].Index != 0 && dataGridViewEstructura.SelectedRows[0].Index != (dataGridViewEstructura.Rows.Count - 1))
                {
                    int fila = dataGridViewEstructura.SelectedRows[0].Index;
                    object campo = dataGridViewEstructura[0, fila].Value;
                    object inicio = dataGridViewEstructura[1, fila].Value;
                    object longitud = dataGridViewEstructura[2, fila].Value;

                    dataGridViewEstructura[0, fila].Value = dataGridViewEstructura[0, fila - 1].Value;
                    dataGridViewEstructura[1, fila].Value = dataGridViewEstructura[1, fila - 1].Value;
                    dataGridViewEstructura[2, fila].Value = dataGridViewEstructura[2, fila - 1].Value;

                    dataGridViewEstructura[0, fila - 1].Value = campo;
                    dataGridViewEstructura[1, fila - 1].Value = inicio;
                    dataGridViewEstructura[2, fila - 1].Value = longitud;
                    
                    dataGridViewEstructura.Rows[fila - 1].Selected = true;
                }
            }
        }
        #endregion
    }
}
