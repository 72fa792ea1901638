/*
 * Covers the project batch process and the tool windows reached from the main menu. The batch test
 * inserts two components, checks the empty-name error of the batch dialog, then adds the
 * components in reverse order and compares the whole generated .bat. The view-data test reads a
 * file through a structure, applies a two-condition filter and waits for the grid to shrink. The
 * statistics test builds its XML with CrearEstadisticas directly and opens it in the viewer. The
 * comparison test checks that primerosN asks for a character count before it gives a score.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Formularios;
using InterfazGrafico.LibreriaConstantes;
using Xunit;
using static InterfazGrafico.Tests.Interfaz;

namespace InterfazGrafico.Tests
{
    /// <summary>
    /// Proceso por lotes de un proyecto y las herramientas del menú Herramientas: ver datos (con su filtro), ver
    /// estadísticas y la comparación de las funciones de duplicados.
    /// </summary>
    public class HerramientasTests : PruebaProyecto
    {
        [Fact]
        public void ProcesoPorLotesEscribeLosPasosElegidosEnOrden()
        {
            FormProyecto proyecto = Proyecto("lotes");
            // The expected .bat calls each console by its full path under this folder.
            EnHilo(() => proyecto.Proy.RutaAplicaciones = "C:\\apps");
            Insertar(proyecto, "Estandarización", "Leer", "Delimitado");
            Insertar(proyecto, "Otras utilidades", "Ordenar Datos");

            Interfaz.Menu(principal, "Proyecto", "Crear proceso por lotes");
            FormCrearAplicacion dialogo = Esperar<FormCrearAplicacion>();
            Pulsar(dialogo, "Aceptar");
            Assert.Equal(Constantes.MensajeErrorNombreAplicacionVacio, ResponderMensaje());
            EnHilo(() =>
            {
                Campo<TextBox>(dialogo, "textBoxNombre").Text = "flujo";
                ListBox componentes = Campo<ListBox>(dialogo, "listBoxComponentes");
                // The components are added as Ordenar then Leer, the reverse of their insertion,
                // and the .bat follows this list order.
                foreach (string nombre in new[] { "Ordenar Datos", "Leer Datos" })
                {
                    componentes.SelectedItem = nombre;
                    Campo<Button>(dialogo, "buttonAgregar").PerformClick();
                }
            });
            Pulsar(dialogo, "Aceptar");
            Assert.Equal(Constantes.MensajeAplicacionGeneradaCorrectamente, ResponderMensaje());

            string config = d + "\\lotes\\config\\";
            // Each step has a rem line with the component name, the quoted console and its .cfg
            // from the project's config folder, and an ERRORLEVEL check that exits with 1; the
            // script ends with exit 0. The component inserted under Leer/Delimitado appears as
            // Leer Datos with ConsolaLeerDatos.exe.
            Assert.Equal("rem Proceso creado automaticamente por V-Data\n\n\n"
                + "rem Ordenar Datos\n\"C:\\apps\\ConsolaOrdenarDatos.exe\" \"" + config + "ordenar_datos.cfg\"\n\n"
                + "if not %ERRORLEVEL% == 0 exit 1\n\n\n"
                + "rem Leer Datos\n\"C:\\apps\\ConsolaLeerDatos.exe\" \"" + config + "leer_datos.cfg\"\n\n"
                + "if not %ERRORLEVEL% == 0 exit 1\n\n\n"
                + "exit 0\n", File.ReadAllText(d + "/lotes/bin/flujo.bat"));
        }

        [Fact]
        public void VerDatosSeparaLosRegistrosYLosFiltra()
        {
            Estructura("e", "id", 2, "nombre", 5, "edad", 3);
            // Cut by the structure, '01ANA    9' becomes '01', 'ANA  ' and '  9', and the cells
            // keep that padding.
            File.WriteAllText(d + "/datos.txt", "01ANA    9\n02LUIS  40\n03EVA  120\n");
            FormVerDatos ver = VerDatos(d + "/datos.txt");
            DataGridView rejilla = EnHilo(() => Campo<DataGridView>(ver, "dataGridViewDatos"));
            Func<string[]> filas = () => rejilla.Rows.Cast<DataGridViewRow>()
                .Select(f => string.Join("|", f.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
            Assert.Equal(new[] { "01|ANA  |  9", "02|LUIS | 40", "03|EVA  |120" }, EnHilo(filas));
            Assert.Equal("3", EnHilo(() => Campo<Label>(ver, "labelNumeroFilas").Text));

            // Edad > 10 y nombre distinto de LUIS: la edad se compara como número (" 9" < 10 < 120). La primera
            // condición se escribe en la fila nueva, como un usuario, sin elegir el And/Or.
            Interfaz.Menu(ver, "Datos", "Filtrar...");
            FormFiltrarVerDatos filtro = Esperar<FormFiltrarVerDatos>();
            EnHilo(() =>
            {
                DataGridView g = Campo<DataGridView>(filtro, "dataGridViewFiltro");
                g.CurrentCell = g[2, 0];
                g.BeginEdit(true);
                g.EditingControl.Text = "10";
                g.NotifyCurrentCellDirty(true);
                g.EndEdit();
                // The second condition goes into a row added by code. Columns are field, operator
                // and value.
                g.Rows.Add();
                g[0, 0].Value = "edad";
                g[1, 0].Value = ">";
                g[0, 1].Value = "nombre";
                g[1, 1].Value = "!=";
                g[2, 1].Value = "LUIS";
            });
            Pulsar(filtro, "Aceptar");
            // Checking: 9 fails > 10, LUIS fails != LUIS, and only EVA with 120 passes both
            // conditions. Esperar holds the assertions until the grid shows that single row.
            Esperar(() => rejilla.Rows.Count == 1, "el filtro");
            Assert.Equal(new[] { "03|EVA  |120" }, EnHilo(filas));
            Assert.Equal("1", EnHilo(() => Campo<Label>(ver, "labelNumeroFilas").Text));
        }

        [Fact]
        public void VerEstadisticasMuestraElFicheroDeCrearEstadisticas()
        {
            Estructura("e", "sexo", 1);
            // The same structure object is passed as both the input and the output format.
            Estructuras.Estructura.Estructura formato = new Estructuras.Estructura.Estructura(d + "/e.xml");
            Dictionary<string, string> reglas = new Dictionary<string, string> { { "hombres", "sexo = 'H'" }, { "mujeres", "sexo = 'M'" } };
            // Four records, one H and three M, give counts of 1 and 3, which are 25 and 75 per
            // cent.
            Estructuras.Estadisticas.Estadisticas.CrearEstadisticas(new StringReader("H\nM\nM\nM\n"), TextWriter.Null,
                d + "/estadisticas.xml", true, "censo", reglas, formato, formato);

            Interfaz.Menu(principal, "Herramientas", "Ver estadísticas");
            FormVerEstadisticas ver = Esperar<FormVerEstadisticas>();
            Pulsar(ver, "...");
            // This picks the statistics file in the dialog opened by the '...' button.
            ResponderFichero(d + "/estadisticas.xml");
            DataGridView rejilla = EnHilo(() => Campo<DataGridView>(ver, "dataGridViewEstadisticas"));
            Esperar(() => rejilla.Rows.Count == 2, "las estadísticas");
            // The percentages are formatted with the current culture, so the expected text uses
            // the same decimal separator the test runs under.
            Assert.Equal(new[] { "hombres 1 " + 25.ToString("0.00"), "mujeres 3 " + 75.ToString("0.00") }, EnHilo(() => rejilla.Rows.Cast<DataGridViewRow>()
                .Select(f => f.Cells[1].Value + " " + f.Cells[2].Value + " " + f.Cells[3].Value).ToArray()));
        }

        [Fact]
        public void HerramientaComparacionDaElResultadoDeLaFuncion()
        {
            Interfaz.Menu(principal, "Herramientas", "Funciones duplicados");
            FormHerramientaComparacion herramienta = Esperar<FormHerramientaComparacion>();
            EnHilo(() =>
            {
                Campo<ComboBox>(herramienta, "comboBoxFuncion").SelectedItem = "primerosN";
                Campo<TextBox>(herramienta, "textBoxValorA").Text = "GARCIA";
                Campo<TextBox>(herramienta, "textBoxValorB").Text = "GARCES";
            });
            Pulsar(herramienta, "Comparar");
            // primerosN needs a character count in textBoxParametros, and Comparar answers with
            // this message while it is empty.
            Assert.Equal(Constantes.MensajeErrorNumeroCaracteresCompararNoIndicado, ResponderMensaje());

            // Seis caracteres, de los que coinciden los cuatro primeros: 4 * (100 / 6) = 64
            EnHilo(() => Campo<TextBox>(herramienta, "textBoxParametros").Text = "6");
            Pulsar(herramienta, "Comparar");
            Esperar(() => Campo<TextBox>(herramienta, "textBoxResultado").Text == "64", "el resultado 64");
        }
    }
}
