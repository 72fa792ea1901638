/*
 * Lets the user choose a data file that acts as a table and that table's structure, then pair each
 * field of the input structure with a key field of the table and each field of the output
 * structure with a table field that feeds it. The constructor fills the structure combo through
 * proyecto, then cargarGrid builds one row per non-empty field and preselects pairings passed in
 * as parallel lists. Changing the structure combo rebinds every row's choice list and keeps only
 * choices still present. After the dialog returns OK, the caller reads the result back through
 * obtenerDatos.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Estructuras.Estructura;
using InterfazGrafico.LibreriaClases.Clases;

namespace InterfazGrafico.LibreriaClases.Formularios {
     public partial class FormEstablecerActualizaciones : Form {

          /// <summary>
          /// Set by the constructor; used to fill the structure combo and to read the structure
          /// file selected in it.
          /// </summary>
          private Proyecto proyecto = null;

          /// <summary>
          /// The lists come in pairs read by position: listaClavesMaestro[i] goes with
          /// listaClavesTabla[i], and listaDestinoMaestro[i] with listaFuentesTabla[i].
          /// </summary>
          public FormEstablecerActualizaciones(Proyecto proyecto, String tablaDatos, String estructuraEntrada, String estructuraSalida, String estructuraTabla,
                                               List<String> listaClavesMaestro, List<String> listaClavesTabla, List<String> listaDestinoMaestro, List<String> listaFuentesTabla) {
               InitializeComponent();

               this.proyecto = proyecto;

               this.textBoxTabla.Text = tablaDatos;
               // Must run before cargarGrid, which reads the table structure from this combo.
               proyecto.actualizarComboEstructuras(this.comboBoxEstructura, estructuraTabla);

               this.cargarGrid(estructuraEntrada, estructuraSalida, listaClavesMaestro, listaClavesTabla, listaDestinoMaestro, listaFuentesTabla);

               // Handlers are attached only after loading, so selecting the initial structure
               // during construction does not run actualizarGrids.
               this.buttonAbrirTabla.Click += new EventHandler(buttonAbrirTabla_Click);
               this.buttonAceptar.Click += new EventHandler(buttonAceptar_Click);
               this.dataGridViewClaves.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dataGridView_EditingControlShowing);
               this.dataGridViewDestino.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dataGridView_EditingControlShowing);
               this.comboBoxEstructura.SelectedIndexChanged += new EventHandler(comboBoxEstructura_SelectedIndexChanged);
          }

          /// <summary>
          /// Sets OK in code, because buttonAceptar, unlike buttonCancelar, has no DialogResult set
          /// in InitializeComponent.
          /// </summary>
          private void buttonAceptar_Click(Object sender, EventArgs e) {
               this.DialogResult = System.Windows.Forms.DialogResult.OK;
               this.Close();
          }

          /// <summary>
          /// Mono opens a field cell's list on its first item, which leaving the cell would store;
          /// the list shows the cell's own field instead.
          /// </summary>
          private void dataGridView_EditingControlShowing(Object sender, DataGridViewEditingControlShowingEventArgs e) {
               if (e.Control is ComboBox)
                    ((ComboBox)e.Control).SelectedItem = ((DataGridView)sender).CurrentCell.Value;
          }

          private void comboBoxEstructura_SelectedIndexChanged(Object sender, EventArgs e) {
               this.actualizarGrids();
          }

          private void buttonAbrirTabla_Click(Object sender, EventArgs e) {

               // The path in the text box changes only when the dialog returns OK; cancelling
               // keeps the current text.
               OpenFileDialog openFileDialog = new OpenFileDialog();
               if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    this.textBoxTabla.Text = openFileDialog.FileName;

          }

          /// <summary>
          /// For each row, saves the current choice, clears it, binds the cell to the selected
          /// structure's field list and restores the choice only if that list contains it. For
          /// example, a row set to "NIF" keeps it if the new structure has a field named "NIF";
          /// otherwise it stays empty and obtenerDatos leaves the row out.
          /// </summary>
          private void actualizarGrids() {
               String estructura = proyecto.obtenerFicheroComboEstructura(this.comboBoxEstructura);

               List<String> lEstructura = new Estructura(estructura).obtenerCampos(true);

               foreach (DataGridViewRow row in this.dataGridViewClaves.Rows) {

                    // ToString needs a non-null value; cargarGrid sets every combo cell to a
                    // value, String.Empty when there is no match.
                    String campo = row.Cells[1].Value.ToString();
                    row.Cells[1].Value = String.Empty;

                    ((DataGridViewComboBoxCell)row.Cells[1]).DataSource = lEstructura;

                    if (lEstructura.Contains(campo)) ((DataGridViewComboBoxCell)row.Cells[1]).Value = campo;

               }

               foreach (DataGridViewRow row in this.dataGridViewDestino.Rows) {

                    String campo = row.Cells[1].Value.ToString();
                    row.Cells[1].Value = String.Empty;

                    ((DataGridViewComboBoxCell)row.Cells[1]).DataSource = lEstructura;

                    if (lEstructura.Contains(campo)) ((DataGridViewComboBoxCell)row.Cells[1]).Value = campo;

               }
          }

          private void cargarGrid(String estructuraEntrada, String estructuraSalida, 
                                       List<String> listaClavesMaestro,  List<String> listaClavesTabla,
                                       List<String> listaDestinoMaestro, List<String> listaFuentesTabla ) {


               // Input and output fields are read with obtenerCampos(false), while the table
               // fields below use obtenerCampos(true), the same call actualizarGrids uses.
               List<String> lClavesEntrada  = new Estructura(estructuraEntrada).obtenerCampos(false);
               List<String> lClavesSalida   = new Estructura(estructuraSalida).obtenerCampos(false);

               String estructuraTabla       = proyecto.obtenerFicheroComboEstructura(this.comboBoxEstructura);
               List<String> lClavesTabla    = new Estructura(estructuraTabla).obtenerCampos(true);

               for (int i = 0; i < lClavesEntrada.Count; i++) {

                    // Empty field names get no row.
                    if (!String.Empty.Equals(lClavesEntrada[i])) { 
                    
                         int iFilaEntrada = this.dataGridViewClaves.Rows.Add();

                         this.dataGridViewClaves[0, iFilaEntrada].Value = lClavesEntrada[i];
                        ((DataGridViewComboBoxCell) this.dataGridViewClaves[1, iFilaEntrada]).DataSource = lClavesTabla;

                        // IndexOf finds the first match, so with duplicate names only the first
                        // pairing is used. Example: listaClavesMaestro [A, B] and listaClavesTabla
                        // [X, Y] give input field B index 1, so Y is preselected if the table has
                        // Y; otherwise the cell is left empty.
                        if (listaClavesMaestro.Contains(lClavesEntrada[i]))
                        {
                             int indice = listaClavesMaestro.IndexOf(lClavesEntrada[i]);
                             if (lClavesTabla.Contains(listaClavesTabla[indice]))
                                  ((DataGridViewComboBoxCell)this.dataGridViewClaves[1, iFilaEntrada]).Value = listaClavesTabla[indice];
                             else 
                                  ((DataGridViewComboBoxCell)this.dataGridViewClaves[1, iFilaEntrada]).Value = String.Empty;
                        } 
                        else 
                             ((DataGridViewComboBoxCell)this.dataGridViewClaves[1, iFilaEntrada]).Value = String.Empty;
                    }
               }

               for (int i = 0; i < lClavesSalida.Count; i++) {

                    if (!String.Empty.Equals(lClavesSalida[i])) {

                         int iFilaSalida = this.dataGridViewDestino.Rows.Add();

                         this.dataGridViewDestino[0, iFilaSalida].Value = lClavesSalida[i];
                        ((DataGridViewComboBoxCell) this.dataGridViewDestino[1, iFilaSalida]).DataSource = lClavesTabla;

                        // Same lookup as for keys, using the destination and source lists.
                        if (listaDestinoMaestro.Contains(lClavesSalida[i]))
                        {
                             int indice = listaDestinoMaestro.IndexOf(lClavesSalida[i]);
                             if (lClavesTabla.Contains(listaFuentesTabla[indice]))
                                  ((DataGridViewComboBoxCell)this.dataGridViewDestino[1, iFilaSalida]).Value = listaFuentesTabla[indice];
                             else
                                  ((DataGridViewComboBoxCell)this.dataGridViewDestino[1, iFilaSalida]).Value = String.Empty;
                        }
                        else
                             ((DataGridViewComboBoxCell)this.dataGridViewDestino[1, iFilaSalida]).Value = String.Empty;
                    }
               }
          }

          /// <summary>
          /// Replaces all four lists with new ones instead of adding to the caller's lists. Rows
          /// with no choice are skipped, so each pair of lists grows together and keeps the same
          /// length. The table path is returned as typed, without any check.
          /// </summary>
          public void obtenerDatos(ref String tablaDatos,      ref String estructuraTabla, 
                                      ref List<String> listaClavesMaestro, ref List<String> listaClavesTabla,
                                      ref List<String> listaDestinoMaestro, ref List<String> listaFuentesTabla) {

               listaClavesMaestro = new List<string>();
               listaClavesTabla   = new List<string>();

               listaDestinoMaestro = new List<string>();
               listaFuentesTabla   = new List<string>();

               tablaDatos = this.textBoxTabla.Text;
               estructuraTabla = proyecto.obtenerFicheroComboEstructura(this.comboBoxEstructura);

               foreach (DataGridViewRow row in this.dataGridViewClaves.Rows) {

                    // Treats both null and empty as no choice.
                    if (row.Cells[1].Value != null && !String.Empty.Equals(row.Cells[1].Value.ToString())) {
                         listaClavesMaestro.Add(row.Cells[0].Value.ToString());
                         listaClavesTabla.Add(row.Cells[1].Value.ToString());
                    }
               }

               foreach (DataGridViewRow row in this.dataGridViewDestino.Rows) {

                    if (row.Cells[1].Value != null && !String.Empty.Equals(row.Cells[1].Value.ToString())) {
                         listaDestinoMaestro.Add(row.Cells[0].Value.ToString());
                         listaFuentesTabla.Add(row.Cells[1].Value.ToString());
                    }
               }
          }
     }
}
