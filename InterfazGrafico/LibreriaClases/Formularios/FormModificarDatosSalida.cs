/*
 * Loads the words and record formats that a data analysis could not match, shows in two grids
 * those still missing from the data and record definitions, and writes the rows the user ticks
 * back into both definition files. VerificacionInicial must run first: it reads the four files,
 * stores the two definition objects and their paths in fields, and fills the grids. The button
 * handlers then read and change those same objects. Aliases picked for a format in a secondary
 * dialog stay in aliasFormatos until Aceptar copies them into the record definition.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Clases;
using InterfazGrafico.LibreriaClases.Propiedades;
using InterfazGrafico.LibreriaConstantes;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Ventana que muestra lo que el análisis de datos no encontró en las definiciones (las palabras
    /// sin dato y los formatos de registro sin patrón) para que el usuario agregue lo que elija a
    /// los ficheros de definición de datos y de registros, que se escriben al pulsar Aceptar.
    /// </summary>
    public partial class FormModificarDatosSalida : Form
    {
        /// <summary>
        /// Stays null until VerificacionInicial runs; the handlers assume it has already been set.
        /// </summary>
        private PDefinicionDatos definicionDatos = null;
        private PDefinicionRegistro definicionRegistro = null;
        /// <summary>
        /// Set only after all four reads succeed; Aceptar writes to these paths.
        /// </summary>
        private string ficheroDefinicionDatos = string.Empty;
        private string ficheroDefinicionRegistros = string.Empty;
        /// <summary>
        /// Alias asignados en esta ventana a cada formato no encontrado.
        /// </summary>
        private Dictionary<string, Dictionary<string, List<string>>> aliasFormatos = new Dictionary<string, Dictionary<string, List<string>>>();

        public FormModificarDatosSalida()
        {
            InitializeComponent();
            // Aceptar and Cancelar close the form from their own handlers.
            buttonAceptar.Click += new EventHandler(buttonAceptar_Click);
            buttonCancelar.Click += new EventHandler(buttonCancelar_Click);
            buttonAsignarCampos.Click += new EventHandler(buttonAsignarCampos_Click);
        }

        /// <summary>
        /// Comprueba que existen los cuatro ficheros, los lee y llena las rejillas con las palabras
        /// y los formatos que aún no están en las definiciones.
        /// </summary>
        /// <returns>false, tras avisar al usuario, si falta un fichero o no se puede leer.</returns>
        public bool VerificacionInicial(string ficheroDatosNoEncontrados, string ficheroRegistrosNoEncontrados, string ficheroDefinicionDatos, string ficheroDefinicionRegistros)
        {
            string error = string.Empty;
            // The checks run in this order, so only the first missing file is reported.
            if (!File.Exists(ficheroDatosNoEncontrados)) error = Constantes.MensajeErrorFicheroDatosNoEncontradosNoExiste;
            else if (!File.Exists(ficheroRegistrosNoEncontrados)) error = Constantes.MensajeErrorFicheroRegistrosNoEncontradosNoExiste;
            else if (!File.Exists(ficheroDefinicionDatos)) error = Constantes.MensajeErrorFicheroDefinicionDatosNoExiste;
            else if (!File.Exists(ficheroDefinicionRegistros)) error = Constantes.MensajeErrorFicheroDefinicionRegistrosNoExiste;
            // An empty error means all four files exist.
            if (!string.Empty.Equals(error))
            {
                MessageBox.Show(error, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return false;
            }

            // The definition objects are assigned to the fields before reading, while the paths
            // are stored only after every read finishes.
            PDatosNoEncontrados datosNoEncontrados = new PDatosNoEncontrados();
            PRegistrosNoEncontrados registrosNoEncontrados = new PRegistrosNoEncontrados();
            definicionDatos = new PDefinicionDatos();
            definicionRegistro = new PDefinicionRegistro();
            try
            {
                datosNoEncontrados.leer(ficheroDatosNoEncontrados);
                registrosNoEncontrados.leer(ficheroRegistrosNoEncontrados);
                definicionDatos.leer(ficheroDefinicionDatos);
                definicionRegistro.leer(ficheroDefinicionRegistros);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return false;
            }
            this.ficheroDefinicionDatos = ficheroDefinicionDatos;
            this.ficheroDefinicionRegistros = ficheroDefinicionRegistros;

            // Cada palabra o formato sale una vez, en el orden en que apareció, con los valores
            // originales del campo en que se dio.
            Dictionary<string, List<string>> palabras = new Dictionary<string, List<string>>();
            List<string> ordenPalabras = new List<string>();
            // Only DiccionarioValores is checked, so a word counts as missing unless it is a key
            // there.
            foreach (DatosNoEncontrados dato in datosNoEncontrados.ListaDatos)
                foreach (string palabra in dato.ListaDatos)
                    if (!definicionDatos.DiccionarioValores.ContainsKey(palabra))
                        agregarOriginal(palabras, ordenPalabras, palabra, dato.RegistroOriginal);
            foreach (string palabra in ordenPalabras)
            {
                // Column 0 starts unticked, and column 2 defaults to the Valor type. Columns 3 and
                // 4 (tag and output) are left empty for the user. If a word appeared in originals
                // r1, r2 and r1 again, column 5 shows "r1; r2".
                int fila = dataGridViewDatos.Rows.Add();
                dataGridViewDatos[0, fila].Value = false;
                dataGridViewDatos[1, fila].Value = palabra;
                dataGridViewDatos[2, fila].Value = ConversorTiposNodosDefinicionDatos.Convertir(TiposNodosDefinicionDatos.Valor);
                dataGridViewDatos[5, fila].Value = string.Join("; ", palabras[palabra].ToArray());
            }

            Dictionary<string, List<string>> formatos = new Dictionary<string, List<string>>();
            List<string> ordenFormatos = new List<string>();
            // A format is listed only if it is not already a key in DiccionarioPatrones.
            foreach (RegistroNoEncontrado registro in registrosNoEncontrados.ListaRegistros)
                if (!definicionRegistro.DiccionarioPatrones.ContainsKey(registro.PatronRegistro))
                    agregarOriginal(formatos, ordenFormatos, registro.PatronRegistro, registro.RegistroOriginal);
            foreach (string formato in ordenFormatos)
            {
                // Column 2 stays empty until aliases are assigned through buttonAsignarCampos.
                int fila = dataGridViewRegistros.Rows.Add();
                dataGridViewRegistros[0, fila].Value = false;
                dataGridViewRegistros[1, fila].Value = formato;
                dataGridViewRegistros[3, fila].Value = string.Join("; ", formatos[formato].ToArray());
            }
            return true;
        }

        /// <summary>
        /// The separate orden list keeps the order in which keys were first seen, because the grids
        /// are filled from it rather than from the dictionary. Duplicate originals for a key are
        /// dropped with a linear Contains check.
        /// </summary>
        private static void agregarOriginal(Dictionary<string, List<string>> originales, List<string> orden, string clave, string original)
        {
            if (!originales.ContainsKey(clave))
            {
                originales.Add(clave, new List<string>());
                orden.Add(clave);
            }
            if (!originales[clave].Contains(original)) originales[clave].Add(original);
        }

        /// <summary>
        /// Asigna los alias del formato seleccionado y lo marca para agregarlo.
        /// </summary>
        private void buttonAsignarCampos_Click(object sender, EventArgs e)
        {
            // Only the first selected row is used.
            if (dataGridViewRegistros.SelectedRows.Count == 0)
            {
                MessageBox.Show(Constantes.MensajeFilaNoSeleccionada, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }
            DataGridViewRow fila = dataGridViewRegistros.SelectedRows[0];
            string formato = fila.Cells[1].Value.ToString();
            // Aliases assigned earlier are passed back in, so reopening the dialog shows the
            // previous choices.
            Dictionary<string, List<string>> alias = aliasFormatos.ContainsKey(formato) ? aliasFormatos[formato] : new Dictionary<string, List<string>>();
            FormAgregarDefinicionRegistro formulario = new FormAgregarDefinicionRegistro(definicionRegistro.DiccionarioPatrones, formato, alias, true);
            if (formulario.ShowDialog(this) == DialogResult.OK)
            {
                // Replaces the whole alias set for this format. For example, {"c1": ["a", "b"],
                // "c2": ["d"]} is summarised as "c1: a b; c2: d".
                aliasFormatos[formato] = formulario.obtenerAlias();
                List<string> resumen = new List<string>();
                foreach (string nombre in aliasFormatos[formato].Keys)
                    resumen.Add(nombre + ": " + string.Join(" ", aliasFormatos[formato][nombre].ToArray()));
                fila.Cells[2].Value = string.Join("; ", resumen.ToArray());
                // Ticking the row makes Aceptar include this format.
                fila.Cells[0].Value = true;
            }
        }

        /// <summary>
        /// Agrega a las definiciones las filas marcadas y escribe los dos ficheros. Una palabra como
        /// máscara entra con su máscara (Mascara.obtenerMascara), que es lo que busca el análisis.
        /// </summary>
        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited, such as a checkbox just clicked, so that
            // marcada and the tag checks read the new values.
            dataGridViewDatos.EndEdit();
            dataGridViewRegistros.EndEdit();
            // This first pass only validates. If any ticked non-Enlace row lacks a tag, the method
            // returns before any definition is changed.
            foreach (DataGridViewRow fila in dataGridViewDatos.Rows)
            {
                if (!marcada(fila)) continue;
                string dato = fila.Cells[1].Value.ToString();
                TiposNodosDefinicionDatos tipo = ConversorTiposNodosDefinicionDatos.Convertir((string)fila.Cells[2].Value);
                string tag = fila.Cells[3].Value == null ? string.Empty : fila.Cells[3].Value.ToString();
                // La definición descarta los valores y máscaras sin tag.
                if (!TiposNodosDefinicionDatos.Enlace.Equals(tipo) && string.Empty.Equals(tag))
                {
                    MessageBox.Show("Debe indicar el tag del dato " + dato, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                    return;
                }
            }
            foreach (DataGridViewRow fila in dataGridViewDatos.Rows)
            {
                if (!marcada(fila)) continue;
                string dato = fila.Cells[1].Value.ToString();
                TiposNodosDefinicionDatos tipo = ConversorTiposNodosDefinicionDatos.Convertir((string)fila.Cells[2].Value);
                string tag = fila.Cells[3].Value == null ? string.Empty : fila.Cells[3].Value.ToString();
                string salida = fila.Cells[4].Value == null ? string.Empty : fila.Cells[4].Value.ToString();
                // Valor stores the tag and the output. Enlace stores only the output. Mascara is
                // keyed by the word's mask rather than by the word itself. The indexer overwrites
                // any existing entry, and a type other than these three adds nothing.
                if (TiposNodosDefinicionDatos.Valor.Equals(tipo))
                    definicionDatos.DiccionarioValores[dato] = new Valor(tag, salida);
                else if (TiposNodosDefinicionDatos.Enlace.Equals(tipo))
                    definicionDatos.DiccionarioValores[dato] = new Valor(salida);
                else if (TiposNodosDefinicionDatos.Mascara.Equals(tipo))
                    definicionDatos.DiccionarioMascaras[Mascara.obtenerMascara(dato)] = new Mascara(salida, tag);
            }
            // A ticked format without aliases is stored with an empty alias dictionary.
            foreach (DataGridViewRow fila in dataGridViewRegistros.Rows)
            {
                if (!marcada(fila)) continue;
                string formato = fila.Cells[1].Value.ToString();
                definicionRegistro.DiccionarioPatrones[formato] = aliasFormatos.ContainsKey(formato) ? aliasFormatos[formato] : new Dictionary<string, List<string>>();
            }
            // The data file is written first. If that write throws, the record file is not
            // written.
            try
            {
                definicionDatos.escribir(ficheroDefinicionDatos);
                definicionRegistro.escribir(ficheroDefinicionRegistros);
            }
            catch (Exception ex)
            {
                // The form stays open, and the definitions in memory keep the changes already
                // applied.
                MessageBox.Show(ex.Message, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }
            // Reached only when both writes succeed.
            Close();
        }

        /// <summary>
        /// A null cell counts as unticked. The value is parsed from its text, so a boxed bool gives
        /// "True" or "False".
        /// </summary>
        private static bool marcada(DataGridViewRow fila)
        {
            return fila.Cells[0].Value != null && bool.Parse(fila.Cells[0].Value.ToString());
        }

        /// <summary>
        /// Closes without writing either file.
        /// </summary>
        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
