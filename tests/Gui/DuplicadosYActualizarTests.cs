using System;
using System.Diagnostics;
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
    public class DuplicadosYActualizarTests : IDisposable
    {
        readonly string d = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public void Dispose()
        {
            CerrarTodo();
        }

        [Fact]
        public void BuscarDuplicadosMarcaLosQueCumplenLasReglasDelEditor()
        {
            Estructura("e", "grupo", 1, "id", 2, "nombre", 6);
            Estructura("s", "grupo", 1, "id", 2, "nombre", 6, "marca", 3, "clave", 2);
            File.WriteAllText(d + "/entrada.txt", "A01JUAN  \nA02JUAN  \nA03PEDRO \nB04LUIS  \n");
            var (control, f) = Insertar<FormBuscarDuplicados>(new[] { "Estandarización", "Buscar duplicados", "Una fuente" }, "e", "s");
            Rellenar(f, "e", "s", "id", "clave");

            Boton(f, "buttonReglasBusqueda");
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
            Pulsar(regla, "Aceptar");
            Esperar(() => !regla.Visible, "el cierre de la regla");
            AceptarPatron(editor, "DUP", "mismo_nombre");

            Ventana(f, "buttonVentana", "grupo");
            Aceptar(control, f);

            Consola("ConsolaBuscarDuplicados", control.Tipo.FicheroConfiguracion);
            Assert.Equal(new[] { "A01JUAN  DUP02", "A02JUAN  DUP01", "A03PEDRO      ", "B04LUIS       " }, File.ReadAllLines(d + "/salida.txt"));
        }

        [Fact]
        public void BuscarDuplicadosConTablaUsaLasReglasCargadasEnElEditor()
        {
            Estructura("e", "grupo", 1, "id", 2, "nombre", 6);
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
            Rellenar(f, "e", "s", "cod", "clave");

            Boton(f, "buttonReglasBusqueda");
            AceptarPatron(Esperar<FormReglasBusquedaDuplicados>(), "DUP", "mismo_nombre");

            Ventana(f, "buttonVentana", "grupo");
            Ventana(f, "buttonVentanaTabla", "grupo");
            Aceptar(control, f);

            Consola("ConsolaBuscarDuplicadosConTabla", control.Tipo.FicheroConfiguracion);
            Assert.Equal(new[] { "A01JUAN  DUPT1", "A02LUIS       " }, File.ReadAllLines(d + "/salida.txt"));
        }

        [Fact]
        public void ActualizarDatosTomaLosCamposDeLaTabla()
        {
            Estructura("e", "id", 2, "nombre", 5, "ciudad", 6);
            Estructura("t", "id", 2, "ciudad", 6);
            File.WriteAllText(d + "/entrada.txt", "01JUAN       \n03LUIS       \n02ANA        \n");
            File.WriteAllText(d + "/tabla.txt", "01MADRID\n02LUGO  \n");
            var (control, f) = Insertar<FormActualizarDatos>(new[] { "Enriquecer", "Actualizar Datos" }, "e", "t");
            EnHilo(() =>
            {
                f.textBoxEntrada.Text = d + "/entrada.txt";
                f.textBoxSalida.Text = d + "/salida.txt";
            });

            Boton(f, "buttonNuevaTabla");
            FormEstablecerActualizaciones tabla = Esperar<FormEstablecerActualizaciones>();
            EnHilo(() =>
            {
                Campo<TextBox>(tabla, "textBoxTabla").Text = d + "/tabla.txt";
                Campo<ComboBox>(tabla, "comboBoxEstructura").SelectedItem = "t";
                Fila(Campo<DataGridView>(tabla, "dataGridViewClaves"), "id").Cells[1].Value = "id";
                Fila(Campo<DataGridView>(tabla, "dataGridViewDestino"), "ciudad").Cells[1].Value = "ciudad";
            });
            Pulsar(tabla, "Aceptar");
            Esperar(() => !tabla.Visible, "el cierre de la tabla");
            Aceptar(control, f);

            Consola("ConsolaActualizarDatos", control.Tipo.FicheroConfiguracion);
            Assert.Equal(new[] { "01JUAN MADRID", "03LUIS       ", "02ANA  LUGO  " }, File.ReadAllLines(d + "/salida.txt"));
        }

        /// <summary>
        /// Crea un proyecto con las estructuras indicadas (nombre = fichero d/nombre.xml), inserta el componente por el
        /// menú Insertar y abre su formulario desde el menú del componente.
        /// </summary>
        (ControlBase, T) Insertar<T>(string[] menu, params string[] estructuras) where T : Form
        {
            FormPrincipal principal = EnHilo(() => { FormPrincipal p = new FormPrincipal(); p.Show(); return p; });
            FormProyecto proyecto = EnHilo(() =>
            {
                FormProyecto p = new FormProyecto(principal, "Proyecto Vacío", d + "\\proyecto\\proyecto.prj");
                p.Show();
                foreach (string e in estructuras) p.Proy.agregarEstructura(e, d + "/" + e + ".xml");
                return p;
            });
            Interfaz.Menu(principal, new[] { "Insertar" }.Concat(menu).ToArray());
            Esperar(() => proyecto.Proy.Componentes.obtenerListaControles().Count == 1, "el componente");
            ControlBase control = EnHilo(() => proyecto.Proy.Componentes.obtenerListaControles()[0]);
            return (control, Abrir<T>(control));
        }

        static T Abrir<T>(ControlBase control) where T : Form
        {
            Iniciar(() => control.Imagen.ContextMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "Abrir").PerformClick());
            return Esperar<T>();
        }

        /// <summary>Acepta el formulario, lo vuelve a abrir (lee su fichero de parámetros) y lo acepta otra vez.</summary>
        static void Aceptar<T>(ControlBase control, T f) where T : Form
        {
            Pulsar(f, "Aceptar");
            Esperar(() => !f.Visible, "el cierre del formulario");
            T otra = Abrir<T>(control);
            Pulsar(otra, "Aceptar");
            Esperar(() => !otra.Visible, "el cierre del formulario");
        }

        void Rellenar(FormBaseEntradaSalida f, string entrada, string salida, string campoOrigen, string campoDestino)
        {
            EnHilo(() =>
            {
                f.textBoxEntrada.Text = d + "/entrada.txt";
                f.textBoxSalida.Text = d + "/salida.txt";
                f.comboBoxEstructuraEntrada.SelectedItem = entrada;
                f.comboBoxEstructuraSalida.SelectedItem = salida;
                Campo<TextBox>(f, "textBoxFicheroReglas").Text = d + "/reglas.xml";
                Campo<TextBox>(f, "textBoxFicheroPatrones").Text = d + "/patrones.xml";
                Campo<ComboBox>(f, "comboBoxCampoOrigen").SelectedItem = campoOrigen;
                Campo<ComboBox>(f, "comboBoxCampoDestino").SelectedItem = campoDestino;
            });
            // El tipo 0 es el de los registros sin duplicado; el 1 escribe el nombre del patrón en "marca"
            Boton(f, "buttonTiposPatrones");
            FormTiposPatrones tipos = Esperar<FormTiposPatrones>();
            EnHilo(() =>
            {
                DataGridView g = Campo<DataGridView>(tipos, "dataGridViewTipos");
                g.Rows.Add();
                g.Rows.Add();
                g[1, 0].Value = "marca";
                g[1, 1].Value = "marca";
            });
            Pulsar(tipos, "Aceptar");
            Esperar(() => !tipos.Visible, "el cierre de los tipos de patrones");
        }

        /// <summary>Añade en el editor un patrón de tipo 1 que exige un 100 en la regla y guarda los ficheros.</summary>
        static void AceptarPatron(FormReglasBusquedaDuplicados editor, string patron, string regla)
        {
            EnHilo(() => Campo<DataGridView>(editor, "dataGridViewPatrones").Rows.Add(patron, "1", regla, "=", "100"));
            Pulsar(editor, "Aceptar");
            Esperar(() => !editor.Visible, "el cierre del editor");
        }

        static void Ventana(Form f, string boton, string campo)
        {
            Boton(f, boton);
            FormEstablecerClaves claves = Esperar<FormEstablecerClaves>();
            EnHilo(() => Fila(Campo<DataGridView>(claves, "dataGridViewCampos"), campo).Cells[1].Value = true);
            Pulsar(claves, "Aceptar");
            Esperar(() => !claves.Visible, "el cierre de las claves");
        }

        /// <summary>Pulsa un botón del formulario tras mostrar la pestaña en la que está, como haría el usuario.</summary>
        static void Boton(Form f, string boton)
        {
            Iniciar(() =>
            {
                Button b = Campo<Button>(f, boton);
                ((TabControl)b.Parent.Parent).SelectedTab = (TabPage)b.Parent;
                b.PerformClick();
            });
        }

        static DataGridViewRow Fila(DataGridView g, string campo)
        {
            return g.Rows.Cast<DataGridViewRow>().First(r => campo.Equals(r.Cells[0].Value));
        }

        void Estructura(string nombre, params object[] campos)
        {
            string xml = "";
            for (int i = 0, posicion = 0; i < campos.Length; posicion += (int)campos[i + 1], i += 2)
                xml += "<campo><nombre>" + campos[i] + "</nombre><posicion_inicial>" + posicion + "</posicion_inicial><longitud>" + campos[i + 1] + "</longitud></campo>";
            File.WriteAllText(d + "/" + nombre + ".xml", "<Estructura><nombre>" + nombre + "</nombre><campos>" + xml + "</campos></Estructura>");
        }

        static void Consola(string consola, string parametros)
        {
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(raiz, "Estructuras.slnx")))
                raiz = Path.GetDirectoryName(raiz.TrimEnd('/'));
            ProcessStartInfo inicio = new ProcessStartInfo("mono", "\"" + raiz + "/bin/" + consola + ".exe\" \"" + parametros + "\"") { UseShellExecute = false, RedirectStandardError = true };
            inicio.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process proceso = Process.Start(inicio))
            {
                string error = proceso.StandardError.ReadToEnd();
                proceso.WaitForExit();
                Assert.True(proceso.ExitCode == 0, error);
            }
        }
    }
}
