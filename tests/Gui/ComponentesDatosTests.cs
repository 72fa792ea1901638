/*
 * Drives each data component end to end through its form. Every test writes structures and input
 * files, inserts the component into the project, fills named controls inside EnHilo, and then
 * calls the local Ejecutar. Ejecutar accepts the form, reopens it and accepts it again before the
 * component's console runs on the parameters file. As a result, each assertion on an output file
 * also checks that the form reloads what it wrote. Sub-dialogs opened from the form are fetched
 * with Esperar and accepted before the main form is run. The two database cases expect the console
 * to fail and assert on its error text instead.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using InterfazGrafico.LibreriaClases;
using InterfazGrafico.LibreriaClases.Formularios;
using Xunit;
using static InterfazGrafico.Tests.Interfaz;

namespace InterfazGrafico.Tests
{
    /// <summary>
    /// Componentes Leer XML, Ordenar, Unir, Seleccionar, Transformar, Analizar y los dos de base de datos: se insertan en
    /// un proyecto, se rellena su formulario y se acepta; se vuelve a abrir (lee el fichero) y se acepta otra vez, y el
    /// fichero de parámetros resultante se ejecuta con su consola.
    /// </summary>
    public class ComponentesDatosTests : PruebaProyecto
    {
        [Fact]
        public void LeerDatosXmlEscribeLosRegistrosConLaEstructura()
        {
            // Field c is 3 characters and n is 6, so each output record is nine characters: 'JUAN'
            // becomes 'JUAN  ' and 'PEDRO' becomes 'PEDRO '.
            Estructura("s", "c", 3, "n", 6);
            File.WriteAllText(d + "/entrada.xml", "<datos><registro><c>A01</c><n>JUAN</n></registro><registro><c>B02</c><n>PEDRO</n></registro></datos>");
            var (control, f) = Insertar<FormLeerDatosXML>(new[] { "Estandarización", "Leer", "XML" }, "s");
            EnHilo(() =>
            {
                Campo<TextBox>(f, "textBoxEntrada").Text = d + "/entrada.xml";
                Campo<TextBox>(f, "textBoxSalida").Text = d + "/salida.txt";
                Campo<ComboBox>(f, "comboBoxEstructuraSalida").SelectedItem = "s";
            });
            Ejecutar(control, f, "ConsolaLeerDatosXML");
            Assert.Equal(new[] { "A01JUAN  ", "B02PEDRO " }, File.ReadAllLines(d + "/salida.txt"));
        }

        [Fact]
        public void OrdenarDatosUsaLasClavesYSentidosDelDialogo()
        {
            Estructura("e", "c", 3, "n", 6);
            File.WriteAllText(d + "/entrada.txt", "A01JUAN  \nB02ANA   \nC03JUAN  \n");
            var (control, f) = Insertar<FormOrdenarDatos>(new[] { "Otras utilidades", "Ordenar Datos" }, "e");
            Rellenar(f, "e", "e");
            Pulsar(f, "Establecer criterios");
            FormEstablecerClavesOrdenar claves = Esperar<FormEstablecerClavesOrdenar>();
            EnHilo(() =>
            {
                DataGridView g = Campo<DataGridView>(claves, "dataGridViewCampos");
                // The expected order needs row 0 to be c and row 1 to be n, with n (ticked first)
                // taken as the first key. ANA then sorts before the two JUAN rows, and those come
                // out C03 before A01 because c is descending.
                g[1, 1].Value = true;
                g[2, 0].Value = "Descendente";
                g[1, 0].Value = true;
            });
            Aceptar(claves);
            Ejecutar(control, f, "ConsolaOrdenarDatos");
            Assert.Equal(new[] { "B02ANA   ", "C03JUAN  ", "A01JUAN  " }, File.ReadAllLines(d + "/salida.txt"));
        }

        [Fact]
        public void UnirDatosJuntaEntradasDeEstructurasDistintas()
        {
            Estructura("e1", "c", 3, "n", 6);
            Estructura("e2", "n", 6, "c", 3);
            Estructura("s", "c", 3, "n", 6, "o", 1);
            File.WriteAllText(d + "/entrada1.txt", "A01JUAN  \n");
            // The second input lists n before c, yet the output follows structure s (c, n, o), so
            // 'PEDRO B02' comes out as 'B02PEDRO 2'.
            File.WriteAllText(d + "/entrada2.txt", "PEDRO B02\n");
            var (control, f) = Insertar<FormUnirDatos>(new[] { "Estandarización", "Unir Datos" }, "e1", "e2", "s");
            EnHilo(() =>
            {
                DataGridView g = Campo<DataGridView>(f, "dataGridViewEntradas");
                for (int i = 1; i <= 2; i++)
                {
                    // Each input row holds the file in column 0, its structure in column 2, and in
                    // column 3 the value written into the field chosen in comboBoxCampoRellenar, o
                    // here.
                    int fila = g.Rows.Add();
                    g[0, fila].Value = d + "/entrada" + i + ".txt";
                    g[2, fila].Value = "e" + i;
                    g[3, fila].Value = i.ToString();
                }
                Campo<TextBox>(f, "textBoxSalida").Text = d + "/salida.txt";
                Campo<ComboBox>(f, "comboBoxEstructuraSalida").SelectedItem = "s";
                Campo<ComboBox>(f, "comboBoxCampoRellenar").SelectedItem = "o";
            });
            // Sin volver a abrirlo: al cargar, las celdas de estructura de la rejilla quedan vacías
            Ejecutar(control, f, "ConsolaUnirDatos");
            Assert.Equal(new[] { "A01JUAN  1", "B02PEDRO 2" }, File.ReadAllLines(d + "/salida.txt"));
        }

        [Fact]
        public void SeleccionarDatosReparteYOrdenaCadaSalida()
        {
            Estructura("e", "c", 3, "n", 6);
            File.WriteAllText(d + "/entrada.txt", "A01JUAN  \nB02PEDRO \nA03ANA   \n");
            var (control, f) = Insertar<FormSeleccionarDatos>(new[] { "Otras utilidades", "Seleccionar Datos" }, "e");
            EnHilo(() =>
            {
                Campo<TextBox>(f, "textBoxEntrada").Text = d + "/entrada.txt";
                Campo<ComboBox>(f, "comboBoxEstructuraEntrada").SelectedItem = "e";
                DataGridView g = Campo<DataGridView>(f, "dataGridViewSalidas");
                // Each output row holds a file, an unset column, a filter on the input fields and
                // an optional sort field. a.txt gets A01 and A03 reordered by n (ANA before JUAN),
                // while b.txt keeps its single B02 record without sorting.
                g.Rows.Add(d + "/a.txt", null, "c LIKE 'A%'", "n");
                g.Rows.Add(d + "/b.txt", null, "c LIKE 'B%'", null);
            });
            Ejecutar(control, f, "ConsolaSeleccionarDatos");
            Assert.Equal(new[] { "A03ANA   ", "A01JUAN  " }, File.ReadAllLines(d + "/a.txt"));
            Assert.Equal(new[] { "B02PEDRO " }, File.ReadAllLines(d + "/b.txt"));
        }

        [Fact]
        public void TransformarDatosAplicaLasTransformacionesYNumera()
        {
            Estructura("e", "c", 3, "n", 6);
            // Field q is 2 characters and receives the sequence number left-aligned, hence '1 '
            // and '2 ' at the end of the expected lines.
            Estructura("s", "c", 3, "n", 6, "q", 2);
            File.WriteAllText(d + "/entrada.txt", "A01juan  \nB02pedro \n");
            var (control, f) = Insertar<FormTransformarDatos>(new[] { "Transformación", "Transformar Datos" }, "e", "s");
            Rellenar(f, "e", "s");
            Pulsar(f, "Transformaciones");
            FormEstablecerTransformaciones t = Esperar<FormEstablecerTransformaciones>();
            EnHilo(() =>
            {
                DataGridView g = Campo<DataGridView>(t, "dataGridViewTransformaciones");
                int fila = g.Rows.Add();
                // The columns are the transformation name, the source field and the target field;
                // both are n here, so n is rewritten in upper case in place: 'juan  ' becomes
                // 'JUAN  '.
                g[0, fila].Value = "mayusculas";
                g[1, fila].Value = "n";
                g[2, fila].Value = "n";
            });
            Aceptar(t);
            EnHilo(() =>
            {
                // Al desplegarse, la lista de campos se toma de la estructura de salida elegida
                ComboBox secuencia = Campo<ComboBox>(f, "comboBoxCampoSecuencia");
                // OnDropDown is protected, so reflection raises the drop-down event without a
                // click. Selecting "q" only works once the list has been filled.
                typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(secuencia, new object[] { EventArgs.Empty });
                secuencia.SelectedItem = "q";
            });
            Ejecutar(control, f, "ConsolaTransformarDatos");
            Assert.Equal(new[] { "A01JUAN  1 ", "B02PEDRO 2 " }, File.ReadAllLines(d + "/salida.txt"));
        }

        [Fact]
        public void AnalizarDatosSeparaPorTabuladorYEspacioYRellenaLosAlias()
        {
            var (control, f) = AnalizarDatos("Calle\tMayor \nPLAZA SOL   \n", "PALABRA_0");
            // Separators are typed as text: \t for the tab and a quoted space. Each expected line
            // begins with its input text unchanged, and the second line's appended part is blank.
            Rejilla<FormEstablecerListas>(f, "Establecer caracteres separadores", "dataGridViewDatos", g => { g.Rows.Add("\\t"); g.Rows.Add("' '"); });
            Ejecutar(control, f, "ConsolaAnalizarDatos");
            Assert.Equal(new[] { "Calle\tMayor C/    MAYOR ", "PLAZA SOL               " }, File.ReadAllLines(d + "/salida.txt"));
        }

        [Fact]
        public void LasConsolasDeBaseDeDatosLeenLosParametrosDelFormulario()
        {
            Estructura("e", "c", 3, "n", 6);
            File.WriteAllText(d + "/entrada.txt", "A01JUAN  \n");
            File.WriteAllText(d + "/script.sql", "SELECT 1;\n");
            var (sql, f) = Insertar<FormBDSQL>(new[] { "Base de Datos", "Ejecutar script" }, "e");
            EnHilo(() =>
            {
                Campo<TextBox>(f, "textBoxEntrada").Text = d + "/entrada.txt";
                Campo<ComboBox>(f, "comboBoxEstructuras").SelectedItem = "e";
                // The driver name resolves to no installed driver, so both database consoles stop
                // at the connection. Passing false for correcta marks these runs as expected to
                // fail, and the returned error text is checked instead of an output file.
                Campo<TextBox>(f, "textBoxCadenaConexion").Text = "Driver={Inexistente}";
                Campo<TextBox>(f, "textBoxFicheroSQL").Text = d + "/script.sql";
                Campo<RadioButton>(f, "radioButtonODBC").Checked = true;
            });
            // Los parámetros se leen enteros: el error es ya el de la conexión
            Assert.Contains("Error al ejecutar la función", Ejecutar(sql, f, "ConsolaBDSQL", false));

            // No structure names are passed here, yet the combo is still set to "e", which was
            // written at the start of this test.
            var (seleccionar, g) = Insertar<FormBDSeleccionar>(new[] { "Base de Datos", "Seleccionar" });
            EnHilo(() =>
            {
                Campo<TextBox>(g, "textBoxSalida").Text = d + "/salida.txt";
                Campo<ComboBox>(g, "comboBoxEstructuras").SelectedItem = "e";
                Campo<TextBox>(g, "textBoxCadenaConexion").Text = "Driver={Inexistente}";
                // This form takes its SQL as text in a RichTextBox rather than from a script file,
                // and it writes an output file instead of reading an input.
                Campo<RichTextBox>(g, "textBoxCodigoSQL").Text = "SELECT c, n FROM tabla";
                Campo<RadioButton>(g, "radioButtonODBC").Checked = true;
            });
            Assert.Contains("Error al ejecutar la función", Ejecutar(seleccionar, g, "ConsolaBDSelect", false));
        }

        /// <summary>
        /// Acepta el formulario, lo vuelve a abrir y lo acepta otra vez, de modo que el fichero que llega a la consola es
        /// el que escribe el formulario cargado desde el primero; ejecuta la consola y devuelve lo que escribe en errores.
        /// </summary>
        static string Ejecutar<T>(ControlBase control, T f, string consola, bool correcta = true) where T : Form
        {
            // The console therefore reads the parameters written by the reloaded form, so a value
            // the form fails to load shows up as wrong output.
            AceptarDosVeces(control, f);
            // Consola's returned error output is only inspected by the database test.
            return Consola(consola, control, correcta);
        }
    }
}
