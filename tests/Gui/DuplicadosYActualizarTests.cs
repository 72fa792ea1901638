/*
 * Runs the duplicate search components (one and two sources), update data, and the select and
 * standardize duplicates components through their forms. The duplicate searches share a local
 * Rellenar that points the form at reglas.xml and patrones.xml, names the field copied from the
 * matching record and the field it lands in, and defines two pattern types. Rules and patterns are
 * then built or loaded in FormReglasBusquedaDuplicados and saved by accepting it, and Ventana
 * ticks a field in the window dialog. After AceptarDosVeces the console runs and the output file
 * is compared line by line. ConfigurarYEjecutar instead writes a component's .cfg directly, checks
 * what the form shows from it, and checks that running leaves the accepted .cfg unchanged.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using InterfazGrafico.LibreriaClases;
using InterfazGrafico.LibreriaClases.Formularios;
using Xunit;
using static InterfazGrafico.Tests.Interfaz;

namespace InterfazGrafico.Tests
{
    /// <summary>
    /// Componentes Buscar duplicados (una y dos fuentes) y Actualizar datos: se insertan en un proyecto, se rellena su
    /// formulario, y el fichero de parámetros que escribe se ejecuta con su consola. Las reglas y patrones se editan con el
    /// editor de reglas de búsqueda.
    /// </summary>
    public class DuplicadosYActualizarTests : PruebaProyecto
    {
        [Fact]
        public void BuscarDuplicadosMarcaLosQueCumplenLasReglasDelEditor()
        {
            // Input records are grupo(1), id(2) and nombre(6). The output adds marca(3) for the
            // pattern name and clave(2) for the id copied from the matching record.
            Estructura("e", "grupo", 1, "id", 2, "nombre", 6);
            Estructura("s", "grupo", 1, "id", 2, "nombre", 6, "marca", 3, "clave", 2);
            File.WriteAllText(d + "/entrada.txt", "A01JUAN  \nA02JUAN  \nA03PEDRO \nB04LUIS  \n");
            var (control, f) = Insertar<FormBuscarDuplicados>(new[] { "Estandarización", "Buscar duplicados", "Una fuente" }, "e", "s");
            // id is the field read from the duplicate that was found, and clave is where it is
            // written in the record being checked.
            Rellenar(f, "e", "s", "id", "clave");

            Pulsar(Campo<Button>(f, "buttonReglasBusqueda"));
            FormReglasBusquedaDuplicados editor = Esperar<FormReglasBusquedaDuplicados>();
            Pulsar(editor, "Nueva");
            FormDefinicionRegla regla = Esperar<FormDefinicionRegla>();
            EnHilo(() =>
            {
                Campo<TextBox>(regla, "textBoxNombre").Text = "mismo_nombre";
                Campo<ComboBox>(regla, "comboBoxFuncion").SelectedItem = "iguales";
                Campo<ComboBox>(regla, "comboBoxCampoOrigen").SelectedItem = "nombre";
                Campo<ComboBox>(regla, "comboBoxCampoDestino").SelectedItem = "nombre";
            });
            Aceptar(regla);
            AceptarPatron(editor, "DUP", "mismo_nombre");

            Ventana(f, "buttonVentana", "grupo");
            AceptarDosVeces(control, f);

            Consola("ConsolaBuscarDuplicados", control);
            // A01 and A02 share JUAN, so each gets DUP plus the other's id: 'DUP02' and 'DUP01'.
            // PEDRO and LUIS match nobody, so marca and clave stay blank.
            Assert.Equal(new[] { "A01JUAN  DUP02", "A02JUAN  DUP01", "A03PEDRO      ", "B04LUIS       " }, File.ReadAllLines(d + "/salida.txt"));
        }

        [Fact]
        public void BuscarDuplicadosConTablaUsaLasReglasCargadasEnElEditor()
        {
            Estructura("e", "grupo", 1, "id", 2, "nombre", 6);
            // The table has its own structure t, whose cod field stands where id stands in the
            // input.
            Estructura("t", "grupo", 1, "cod", 2, "nombre", 6);
            Estructura("s", "grupo", 1, "id", 2, "nombre", 6, "marca", 3, "clave", 2);
            File.WriteAllText(d + "/entrada.txt", "A01JUAN  \nA02LUIS  \n");
            File.WriteAllText(d + "/tabla.txt", "AT1JUAN  \nAT2PACO  \nBT3ANA   \n");
            // Una regla sin parámetros, escrita a mano; el editor la carga y la vuelve a guardar
            File.WriteAllText(d + "/reglas.xml", "<DefinicionFunciones><funcion nombre=\"mismo_nombre\"><comparacion>iguales</comparacion><invertido>false</invertido><origen>nombre</origen><destino>nombre</destino></funcion></DefinicionFunciones>");
            var (control, f) = Insertar<FormBuscarDuplicadosConTabla>(new[] { "Estandarización", "Buscar duplicados", "Dos fuentes" }, "e", "t", "s");
            EnHilo(() =>
            {
                Campo<TextBox>(f, "textBoxTabla").Text = d + "/tabla.txt";
                Campo<ComboBox>(f, "comboBoxEstructuraTabla").SelectedItem = "t";
            });
            // The copied field is now cod, taken from the table record, so a match writes the
            // table's code into clave.
            Rellenar(f, "e", "s", "cod", "clave");

            Pulsar(Campo<Button>(f, "buttonReglasBusqueda"));
            AceptarPatron(Esperar<FormReglasBusquedaDuplicados>(), "DUP", "mismo_nombre");

            Ventana(f, "buttonVentana", "grupo");
            // Each source gets its window field through its own button.
            Ventana(f, "buttonVentanaTabla", "grupo");
            AceptarDosVeces(control, f);

            Consola("ConsolaBuscarDuplicadosConTabla", control);
            // A01JUAN finds AT1JUAN in the table and gets 'DUPT1'. A02LUIS has no LUIS in the
            // table. The output holds the input records only.
            Assert.Equal(new[] { "A01JUAN  DUPT1", "A02LUIS       " }, File.ReadAllLines(d + "/salida.txt"));
        }

        [Fact]
        public void ActualizarDatosTomaLosCamposDeLaTabla()
        {
            Estructura("e", "id", 2, "nombre", 5, "ciudad", 6);
            Estructura("t", "id", 2, "ciudad", 6);
            // Records are id(2), nombre(5) and ciudad(6); ciudad is blank in all three input
            // lines.
            File.WriteAllText(d + "/entrada.txt", "01JUAN       \n03LUIS       \n02ANA        \n");
            File.WriteAllText(d + "/tabla.txt", "01MADRID\n02LUGO  \n");
            var (control, f) = Insertar<FormActualizarDatos>(new[] { "Enriquecer", "Actualizar Datos" }, "e", "t");
            EnHilo(() =>
            {
                f.textBoxEntrada.Text = d + "/entrada.txt";
                f.textBoxSalida.Text = d + "/salida.txt";
            });

            Pulsar(Campo<Button>(f, "buttonNuevaTabla"));
            FormEstablecerActualizaciones tabla = Esperar<FormEstablecerActualizaciones>();
            EnHilo(() =>
            {
                Campo<TextBox>(tabla, "textBoxTabla").Text = d + "/tabla.txt";
                Campo<ComboBox>(tabla, "comboBoxEstructura").SelectedItem = "t";
                // In each grid, column 0 names the row's field and column 1 is set to the matching
                // field. The key rows pair id with id, and the destination rows fill ciudad from
                // the table's ciudad.
                Fila(Campo<DataGridView>(tabla, "dataGridViewClaves"), "id").Cells[1].Value = "id";
                Fila(Campo<DataGridView>(tabla, "dataGridViewDestino"), "ciudad").Cells[1].Value = "ciudad";
            });
            Aceptar(tabla);
            AceptarDosVeces(control, f);

            Consola("ConsolaActualizarDatos", control);
            // 01 and 02 find MADRID and LUGO. 03 has no table row, so its ciudad stays blank. The
            // input order is kept.
            Assert.Equal(new[] { "01JUAN MADRID", "03LUIS       ", "02ANA  LUGO  " }, File.ReadAllLines(d + "/salida.txt"));
        }

        [Fact]
        public void SeleccionarYEstandarizarDuplicadosMuestranSusListasAlAbrirYEjecutanConEllas()
        {
            // k(2) is the key and n is 10 characters; the one-character v and s close each
            // 14-character record.
            Estructura("e", "k", 2, "n", 10, "v", 1, "s", 1);
            File.WriteAllText(d + "/entrada.txt", "01JUAN        \n01JUAN PEDRO  \n02LUIS        \n");
            // Unlike the other tests, this one creates its own project and sets RutaAplicaciones
            // to Bin before inserting the two components.
            proyecto = Proyecto("proyecto", "e");
            EnHilo(() => proyecto.Proy.RutaAplicaciones = Bin);
            string claves = "<claves><clave>k</clave></claves>", entrada = "<entrada>" + d + "/entrada.txt</entrada>";

            // Only column 2 is checked here (column 0 is null), and it must show the MD- prefix
            // taken from the <duplicados> element.
            ConfigurarYEjecutar<FormSeleccionarDuplicados>(Insertar(proyecto, "Otras utilidades", "Seleccionar Duplicados"), "dataGridViewSalidas", new[] { null, "MD-" },
                "<SeleccionarDuplicados>" + entrada + "<estructura>" + d + "/e.xml</estructura><configuracion>" + claves + "<salidas><salida><datos>" + d + "/dup.txt</datos><duplicados>MD-</duplicados></salida></salidas>"
                + "<campo_ventana>v</campo_ventana><campo_secuencia>s</campo_secuencia></configuracion></SeleccionarDuplicados>");
            // The two records with key 01 go to dup.txt, while 02LUIS, alone on its key, does not.
            // The last two characters change from blanks, with s taking 0 and then 1.
            Assert.Equal(new[] { "01JUAN      00", "01JUAN PEDRO01" }, File.ReadAllLines(d + "/dup.txt"));

            // Both columns are checked: column 0 must show largo and column 2 must show n, read
            // from <funcion> and <campo_funcion>.
            ConfigurarYEjecutar<FormEstandarizarDuplicados>(Insertar(proyecto, "Estandarización", "Estandarizar Duplicados"), "dataGridViewConfiguracion", new[] { "largo", "n" },
                "<EstandarizarDuplicados>" + entrada + "<salida>" + d + "/salida.txt</salida><estructura_entrada>" + d + "/e.xml</estructura_entrada><estructura_salida>" + d + "/e.xml</estructura_salida><configuracion>" + claves
                + "<funciones><funcion><funcion>largo</funcion><campo_funcion>n</campo_funcion><campos_estandarizar><campos><campo_origen>n</campo_origen><campo_destino>n</campo_destino></campos></campos_estandarizar></funcion></funciones></configuracion></EstandarizarDuplicados>");
            // In the 01 group, n becomes 'JUAN PEDRO', the longer of its two values, in both
            // records; 02LUIS is unchanged.
            Assert.Equal(new[] { "01JUAN PEDRO  ", "01JUAN PEDRO  ", "02LUIS        " }, File.ReadAllLines(d + "/salida.txt"));
        }

        /// <summary>
        /// Escribe el .cfg del componente y lo abre: la primera fila de la rejilla muestra los valores de sus combos (columnas 0
        /// y 2; null, sin comprobar). Lo acepta y lo ejecuta: el .cfg sigue como lo dejó Aceptar.
        /// </summary>
        static void ConfigurarYEjecutar<T>(ControlBase control, string rejilla, string[] valores, string cfg) where T : Form
        {
            string fichero = control.Tipo.FicheroConfiguracion.Replace('\\', '/');
            // Writing the .cfg before opening the form means the grid is filled from this content.
            File.WriteAllText(fichero, cfg);
            T f = Abrir<T>(control);
            // Select pairs index i with a column, so valores[0] goes with column 0 and valores[1]
            // with column 2. A null entry yields null without reading the cell, which leaves that
            // column unchecked.
            Assert.Equal(valores, EnHilo(() => new[] { 0, 2 }.Select((columna, i) => valores[i] == null ? null : Campo<DataGridView>(f, rejilla)[columna, 0].Value as string)));
            Aceptar(f);
            // The file exactly as Aceptar left it is the reference, and running the component must
            // not change it.
            string aceptado = File.ReadAllText(fichero);
            Ejecutar(control);
            Assert.Equal(aceptado, File.ReadAllText(fichero));
        }

        void Rellenar(FormBaseEntradaSalida f, string entrada, string salida, string campoOrigen, string campoDestino)
        {
            // The base Rellenar sets input, output and structures; this overload adds the rules
            // and patterns files and the source and target fields for a found duplicate.
            Rellenar(f, entrada, salida);
            EnHilo(() =>
            {
                Campo<TextBox>(f, "textBoxFicheroReglas").Text = d + "/reglas.xml";
                Campo<TextBox>(f, "textBoxFicheroPatrones").Text = d + "/patrones.xml";
                Campo<ComboBox>(f, "comboBoxCampoOrigen").SelectedItem = campoOrigen;
                Campo<ComboBox>(f, "comboBoxCampoDestino").SelectedItem = campoDestino;
            });
            // El tipo 0 es el de los registros sin duplicado; el 1 escribe el nombre del patrón en "marca"
            Pulsar(Campo<Button>(f, "buttonTiposPatrones"));
            FormTiposPatrones tipos = Esperar<FormTiposPatrones>();
            EnHilo(() =>
            {
                DataGridView g = Campo<DataGridView>(tipos, "dataGridViewTipos");
                // Two rows are added first, one each for types 0 and 1, so that their column 1
                // cells exist before both are set to marca.
                g.Rows.Add();
                g.Rows.Add();
                g[1, 0].Value = "marca";
                g[1, 1].Value = "marca";
            });
            Aceptar(tipos);
        }

        /// <summary>Añade en el editor un patrón de tipo 1 que exige un 100 en la regla y guarda los ficheros.</summary>
        static void AceptarPatron(FormReglasBusquedaDuplicados editor, string patron, string regla)
        {
            // The columns are pattern name, type, rule name, operator and value.
            EnHilo(() => Campo<DataGridView>(editor, "dataGridViewPatrones").Rows.Add(patron, "1", regla, "=", "100"));
            Aceptar(editor);
        }

        static void Ventana(Form f, string boton, string campo)
        {
            Pulsar(Campo<Button>(f, boton));
            FormEstablecerClaves claves = Esperar<FormEstablecerClaves>();
            // Column 1 of the named field's row is the tick box that selects it.
            EnHilo(() => Fila(Campo<DataGridView>(claves, "dataGridViewCampos"), campo).Cells[1].Value = true);
            Aceptar(claves);
        }

        static DataGridViewRow Fila(DataGridView g, string campo)
        {
            // First throws InvalidOperationException when no row's column 0 equals campo. Because
            // string.Equals(object) is used, null cells and non-string values never match.
            return g.Rows.Cast<DataGridViewRow>().First(r => campo.Equals(r.Cells[0].Value));
        }
    }
}
