/*
 * Drives the configuration dialogs of the Analizar Datos, Seleccionar Duplicados, Transformar
 * Condicional and Crear Estadisticas forms from start to end, and checks both the files they save
 * and what the matching console program produces from those files. Each test writes its fixture
 * files first and then inserts or reopens a component. It edits child dialogs only after Esperar
 * returns them, with the field changes wrapped in EnHilo. The form must be accepted before Consola
 * runs, because the console reads the saved configuration. Output lines are fixed width and
 * compared exactly, trailing spaces included.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using InterfazGrafico.LibreriaClases.Formularios;
using InterfazGrafico.LibreriaConstantes;
using Xunit;
using static InterfazGrafico.Tests.Interfaz;

namespace InterfazGrafico.Tests
{
    /// <summary>
    /// Diálogos que abren los formularios de Analizar Datos, Seleccionar Duplicados, Transformar Condicional y Crear
    /// Estadísticas: se rellenan como lo haría el usuario y se comprueba lo que llega al fichero de parámetros o de
    /// definición, y a la consola que lo lee.
    /// </summary>
    public class DialogosConfiguracionTests : PruebaProyecto
    {
        [Fact]
        public void AnalizarDatosAgregaLoNoEncontradoALaDefinicionYLoEncuentraDespues()
        {
            var (control, f) = AnalizarDatos("C/ Mayor.   \n", "NOMBRE_0");
            Rejilla<FormEstablecerListas>(f, "Establecer caracteres separadores", "dataGridViewDatos", g => g.Rows.Add("' '"));
            Rejilla<FormEstablecerListas>(f, "Establecer datos a eliminar", "dataGridViewDatos", g => g.Rows.Add("."));
            Rejilla<FormEstablecerModificaciones>(f, "Establecer datos a modificar", "dataGridViewModificaciones", g => g.Rows.Add("C/", "CALLE"));
            Aceptar(f);
            // MAYOR is not a defined word on this first run, so it is listed in palabras.xml and
            // the output keeps only the padded input, as the next two asserts check.
            Consola("ConsolaAnalizarDatos", control);
            // MAYOR no está definido: el patrón VIA_0 PALABRA_0 no tiene alias y la salida queda sin rellenar
            Assert.Equal("C/ Mayor.".PadRight(24), File.ReadAllLines(d + "/salida.txt")[0]);
            Assert.Contains("<palabra>MAYOR</palabra>", File.ReadAllText(d + "/palabras.xml"));

            // The second pass resolves the unknown word through the Modificar tablas dialog, which
            // is opened from the reopened form.
            FormAnalizarDatos g2 = Abrir<FormAnalizarDatos>(control);
            Pulsar(g2, "Modificar tablas");
            FormModificarDatosSalida m = Esperar<FormModificarDatosSalida>();
            EnHilo(() =>
            {
                DataGridView datos = Campo<DataGridView>(m, "dataGridViewDatos");
                // Column 1 holds the unknown word and column 5 the record it came from. The edits
                // to columns 0 and 3 are what lets the second run find MAYOR.
                Assert.Equal("MAYOR", datos[1, 0].Value);
                Assert.StartsWith("C/ Mayor.", (string)datos[5, 0].Value);
                datos[0, 0].Value = true;
                datos[3, 0].Value = "NOMBRE";
                Campo<DataGridView>(m, "dataGridViewRegistros").Rows[0].Selected = true;
            });
            Rejilla<FormAgregarDefinicionRegistro>(m, "Asignar campos", "dataGridViewAlias", g => g.Rows.Add("via", "VIA_0"));
            Aceptar(m);
            Aceptar(g2);
            Consola("ConsolaAnalizarDatos", control);
            // The expected 24 characters are the 12-character input "C/ Mayor.   ", then "C/"
            // padded to 6 and "MAYOR" padded to 6. The first run's PadRight(24) is the same width
            // with both alias fields blank.
            Assert.Equal("C/ Mayor.   C/    MAYOR ", File.ReadAllLines(d + "/salida.txt")[0]);
            Assert.DoesNotContain("<palabra>", File.ReadAllText(d + "/palabras.xml"));
            // This joins the leaf values of the last registro: its format, then the alias name and
            // its campo. The pattern stays VIA_0 PALABRA_0 and gains the alias via → VIA_0.
            Assert.Equal("VIA_0 PALABRA_0 via VIA_0", string.Join(" ", XDocument.Load(d + "/registros.xml").Root.Elements().Last().Descendants().Where(e => !e.HasElements).Select(e => e.Value)));
        }

        [Fact]
        public void LasDefinicionesDeDatosYRegistrosGuardanLoDelDetalle()
        {
            Estructura("e", "d", 12);
            // The definition already holds CALLE with tag VIA, so entering the same pair in the
            // dialog is expected to be rejected.
            File.WriteAllText(d + "/datos.xml", "<DefinicionDatos><dato><tipo>Valor</tipo><valor>CALLE</valor><tag>VIA</tag><valor_salida>C/</valor_salida><otros_tags/></dato></DefinicionDatos>");
            var (control, f) = Insertar<FormAnalizarDatos>(new[] { "Estandarización", "Analizar Datos" }, "e");
            EnHilo(() =>
            {
                Campo<TextBox>(f, "textBoxDefinicionDatos").Text = d + "/datos.xml";
                Campo<TextBox>(f, "textBoxDefinicionRegistros").Text = d + "/registros.xml";
            });

            Pulsar(f, "Modificar Definición Datos");
            FormDefinicionDatos datos = Esperar<FormDefinicionDatos>();
            Pulsar(datos, "Nuevo");
            FormAgregarDefinicionDato dato = Esperar<FormAgregarDefinicionDato>();
            EnHilo(() =>
            {
                Campo<TextBox>(dato, "textBoxDato").Text = "CALLE";
                Campo<TextBox>(dato, "textBoxTag").Text = "VIA";
            });
            Pulsar(dato, "Aceptar");
            // The duplicate shows the "exists" message and the dialog stays open, so the corrected
            // values below go into the same dialog.
            Assert.Equal(Constantes.MensajeErrorDatoExiste, ResponderMensaje());
            EnHilo(() =>
            {
                Campo<TextBox>(dato, "textBoxDato").Text = "AVDA";
                Campo<TextBox>(dato, "textBoxSalida").Text = "AV.";
                Campo<DataGridView>(dato, "dataGridViewOtrosTags").Rows.Add("tipo", "AVENIDA");
            });
            Aceptar(dato);
            Aceptar(datos);
            XElement avda = XDocument.Load(d + "/datos.xml").Root.Elements("dato").Last();
            // The leaf values come in document order: tipo, valor, tag, valor_salida, then the
            // otros_tags pair. The leading "Valor" means the new dato is saved with that tipo.
            Assert.Equal("Valor AVDA VIA AV. tipo AVENIDA", string.Join(" ", avda.Descendants().Where(e => !e.HasElements).Select(e => e.Value)));

            Pulsar(f, "Modificar Definición Registros");
            FormDefinicionRegistro registros = Esperar<FormDefinicionRegistro>();
            Pulsar(registros, "Nuevo");
            FormAgregarDefinicionRegistro registro = Esperar<FormAgregarDefinicionRegistro>();
            EnHilo(() =>
            {
                Campo<TextBox>(registro, "textBoxFormato").Text = "VIA_0 PALABRA_0 PALABRA_1";
                DataGridView g = Campo<DataGridView>(registro, "dataGridViewAlias");
                g.Rows.Add("via", "VIA_0");
                // The double space must yield exactly two campo elements, as the exact XML below
                // requires.
                g.Rows.Add("nom", "PALABRA_0  PALABRA_1");
            });
            Aceptar(registro);
            Aceptar(registros);
            // DisableFormatting makes the comparison strict on element order and nesting as well
            // as on values.
            Assert.Equal("<DefinicionRegistros><registro><formato>VIA_0 PALABRA_0 PALABRA_1</formato><lista_alias><alias><nombre>via</nombre><salida><campo>VIA_0</campo></salida></alias>"
                + "<alias><nombre>nom</nombre><salida><campo>PALABRA_0</campo><campo>PALABRA_1</campo></salida></alias></lista_alias></registro></DefinicionRegistros>",
                XDocument.Load(d + "/registros.xml").ToString(SaveOptions.DisableFormatting));

            // Un fichero de definición que no se puede leer avisa y no se sobrescribe
            File.WriteAllText(d + "/registros.xml", "no es xml");
            Pulsar(f, "Modificar Definición Registros");
            Assert.StartsWith("No se pudo leer el fichero de definición", ResponderMensaje());
            registros = Esperar<FormDefinicionRegistro>();
            // With Aceptar disabled, the grid left empty by the failed read cannot be saved over
            // the file. The content check after cancelling confirms the file is left untouched.
            Assert.False(EnHilo(() => Campo<Button>(registros, "buttonAceptar").Enabled));
            Pulsar(registros, "Cancelar");
            EsperarCierre(registros);
            Assert.Equal("no es xml", File.ReadAllText(d + "/registros.xml"));
        }

        [Fact]
        public void SeleccionarDuplicadosGuardaLasClavesEnElOrdenElegido()
        {
            Estructura("e", "c", 3, "n", 6, "x", 2);
            var (control, f) = Insertar<FormSeleccionarDuplicados>(new[] { "Otras utilidades", "Seleccionar Duplicados" }, "e");
            EnHilo(() => Campo<ComboBox>(f, "comboBoxEstructuraEntrada").SelectedItem = "e");
            Pulsar(f, "Claves");
            FormEstablecerClaves claves = Esperar<FormEstablecerClaves>();
            EnHilo(() =>
            {
                DataGridView g = Campo<DataGridView>(claves, "dataGridViewCampos");
                // Rows are ticked in the order 0, 2, 1 and then row 0 is unticked, which leaves
                // the keys in tick order x, n. Selecting index 1 (n) and pressing Subir moves it
                // up, so n, x is expected.
                g[1, 0].Value = true;
                g[1, 2].Value = true;
                g[1, 1].Value = true;
                g[1, 0].Value = false;
                Campo<ListBox>(claves, "listBoxClaves").SelectedIndex = 1;
            });
            Pulsar(claves, "Subir");
            Aceptar(claves);
            Aceptar(f);
            // The keys are read back from the component's own configuration file, in stored order.
            Assert.Equal(new[] { "n", "x" }, XDocument.Load(control.Tipo.FicheroConfiguracion).Descendants("clave").Select(e => e.Value));
        }

        [Fact]
        public void TransformarCondicionalAplicaLasCondicionesDelDialogo()
        {
            Estructura("e", "c", 3, "n", 6);
            // With c three characters wide and n six, each nine-character record splits into c
            // ("A01", "B02") and n ("juan  ", "pedro ").
            File.WriteAllText(d + "/entrada.txt", "A01juan  \nB02pedro \n");
            var (control, f) = Insertar<FormTransformarCondicional>(new[] { "Transformación", "Transformar Condicional" }, "e");
            Rellenar(f, "e", "e");
            // Columns 0 to 2 hold the test (contiene on c with A), columns 4 to 6 the true branch
            // (mayusculas on n), and columns 9 to 12 the false branch (copiar_valor of X into n).
            Rejilla<FormEstablecerCondicionesTransformaciones>(f, "Transformaciones", "dataGridViewCondiciones", g =>
            {
                int fila = g.Rows.Add();
                g[0, fila].Value = "contiene";
                g[1, fila].Value = "c";
                g[2, fila].Value = "A";
                g[4, fila].Value = "mayusculas";
                g[5, fila].Value = "n";
                g[6, fila].Value = "n";
                g[9, fila].Value = "copiar_valor";
                g[10, fila].Value = "n";
                g[11, fila].Value = "n";
                g[12, fila].Value = "X";
            });
            Aceptar(f);
            // Al volver a abrirlo, el diálogo carga las condiciones guardadas y las devuelve igual
            FormTransformarCondicional g2 = Abrir<FormTransformarCondicional>(control);
            // Reopening must reload the false-branch parameter X into column 12, which shows the
            // saved conditions load back as they were entered.
            Rejilla<FormEstablecerCondicionesTransformaciones>(g2, "Transformaciones", "dataGridViewCondiciones", g => Assert.Equal("X", g[12, 0].Value));
            Aceptar(g2);
            Consola("ConsolaTransformarCondicional", control);
            // A01 contains A, so n becomes upper case (JUAN). B02 does not, so n gets X padded to
            // six.
            Assert.Equal(new[] { "A01JUAN  ", "B02X     " }, File.ReadAllLines(d + "/salida.txt"));
            // Una condición sin parametros en el fichero deja a la siguiente con los suyos al guardar
            File.WriteAllText(control.Tipo.FicheroConfiguracion.Replace('\\', '/'), "<TransformarCondicional><entrada>" + d + "/entrada.txt</entrada><salida>" + d + "/salida.txt</salida>"
                + "<estructura_entrada>" + d + "/e.xml</estructura_entrada><estructura_salida>" + d + "/e.xml</estructura_salida><configuracion><condiciones>"
                + "<condicion><funcion>es_numero</funcion><campo>c</campo></condicion><condicion><funcion>contiene</funcion><campo>c</campo><parametros><parametro>B</parametro></parametros>"
                + "<funcion_verdadero><funcion>mayusculas</funcion><campo_origen>n</campo_origen><campo_destino>n</campo_destino><parametros/></funcion_verdadero></condicion></condiciones></configuracion></TransformarCondicional>");
            // Opening and accepting rewrites the file from what the dialog loaded. The run then
            // checks that B stayed with contiene instead of moving onto es_numero: only B02 is
            // upper-cased.
            Aceptar(Abrir<FormTransformarCondicional>(control));
            Consola("ConsolaTransformarCondicional", control);
            Assert.Equal(new[] { "A01juan  ", "B02PEDRO " }, File.ReadAllLines(d + "/salida.txt"));
        }

        [Fact]
        public void CrearEstadisticasLeeLaDefinicionDelDialogo()
        {
            Estructura("e", "c", 3, "n", 6);
            File.WriteAllText(d + "/entrada.txt", "A01JUAN  \nB02PEDRO \nA03ANA   \n");
            var (control, f) = Insertar<FormCrearEstadisticas>(new[] { "Estadísticas", "Crear Estadisticas" }, "e");
            Rellenar(f, "e", "e");
            Pulsar(f, "Modificar estadisticas");
            // Opening the statistics dialog before a definition file name is set shows the
            // empty-name message. The next line waits until no such dialog is visible.
            Assert.Equal(Constantes.MensajeErrorNombreFicheroDefinicionEstadisticasVacio, ResponderMensaje());
            Esperar(() => !Application.OpenForms.OfType<FormEstablecerEstadisticas>().Any(e => e.Visible), "el cierre sin fichero");
            EnHilo(() =>
            {
                Campo<TextBox>(f, "textBoxFicheroEstadisticas").Text = d + "/definicion.xml";
                Campo<TextBox>(f, "textBoxSalidaEstadisticas").Text = d + "/estadisticas.xml";
                Campo<TextBox>(f, "textBoxNombreEstadisticas").Text = "lote";
            });
            Rejilla<FormEstablecerEstadisticas>(f, "Modificar estadisticas", "dataGridViewEstadisticas", g => g.Rows.Add("conA", "c LIKE 'A%'"));
            // The second opening must reload conA from the definition file before juan is added.
            Rejilla<FormEstablecerEstadisticas>(f, "Modificar estadisticas", "dataGridViewEstadisticas", g =>
            {
                Assert.Equal("c LIKE 'A%'", g[1, 0].Value);
                g.Rows.Add("juan", "n LIKE 'JUAN%'");
            });
            Aceptar(f);
            Consola("ConsolaCrearEstadisticas", control);
            XElement lote = XDocument.Load(d + "/estadisticas.xml").Root.Element("lote");
            // Of the three records, A01 and A03 have c starting with A, which gives 2. Only JUAN
            // matches n LIKE 'JUAN%', which gives 1. Both counts sit under the element named by
            // the "lote" text box.
            Assert.Equal(new[] { "2", "1" }, new[] { lote.Element("conA").Value, lote.Element("juan").Value });
        }
    }
}
