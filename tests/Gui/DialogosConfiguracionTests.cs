using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using InterfazGrafico.LibreriaClases;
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
    public class DialogosConfiguracionTests : IDisposable
    {
        readonly string d = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public void Dispose()
        {
            CerrarTodo();
        }

        [Fact]
        public void AnalizarDatosAgregaLoNoEncontradoALaDefinicionYLoEncuentraDespues()
        {
            Estructura("e", "d", 12);
            Estructura("s", "d", 12, "v", 6, "n", 6);
            File.WriteAllText(d + "/entrada.txt", "C/ Mayor.   \n");
            File.WriteAllText(d + "/datos.xml", "<DefinicionDatos><dato><tipo>Valor</tipo><valor>CALLE</valor><tag>VIA</tag><valor_salida>C/</valor_salida><otros_tags/></dato></DefinicionDatos>");
            File.WriteAllText(d + "/registros.xml", "<DefinicionRegistros><registro><formato>VIA_0 NOMBRE_0</formato><lista_alias><alias><nombre>via</nombre><salida><campo>VIA_0</campo></salida></alias>"
                + "<alias><nombre>nom</nombre><salida><campo>NOMBRE_0</campo></salida></alias></lista_alias></registro></DefinicionRegistros>");
            var (control, f) = Insertar<FormAnalizarDatos>(new[] { "Estandarización", "Analizar Datos" }, "e", "s");
            Rellenar(f, "e", "s");
            EnHilo(() =>
            {
                Campo<TextBox>(f, "textBoxDefinicionDatos").Text = d + "/datos.xml";
                Campo<TextBox>(f, "textBoxDefinicionRegistros").Text = d + "/registros.xml";
                Campo<TextBox>(f, "textBoxSalidaDatos").Text = d + "/palabras.xml";
                Campo<TextBox>(f, "textBoxSalidaRegistros").Text = d + "/patrones.xml";
            });
            Rejilla<FormEstablecerClaves>(f, "Establecer Campos Analizar", "dataGridViewCampos", g => g[1, 0].Value = true);
            Rejilla<FormEstablecerAlias>(f, "Asignar campos", "dataGridViewCampos", g => { g.Rows.Add("via", "v"); g.Rows.Add("nom", "n"); });
            Rejilla<FormEstablecerListas>(f, "Establecer caracteres separadores", "dataGridViewDatos", g => g.Rows.Add("' '"));
            Rejilla<FormEstablecerListas>(f, "Establecer datos a eliminar", "dataGridViewDatos", g => g.Rows.Add("."));
            Rejilla<FormEstablecerModificaciones>(f, "Establecer datos a modificar", "dataGridViewModificaciones", g => g.Rows.Add("C/", "CALLE"));
            Aceptar(f);
            Consola("ConsolaAnalizarDatos", control);
            // MAYOR no está definido: el patrón VIA_0 PALABRA_0 no tiene alias y la salida queda sin rellenar
            Assert.Equal("C/ Mayor.".PadRight(24), File.ReadAllLines(d + "/salida.txt")[0]);
            Assert.Contains("<palabra>MAYOR</palabra>", File.ReadAllText(d + "/palabras.xml"));

            FormAnalizarDatos g2 = Abrir<FormAnalizarDatos>(control);
            PulsarEnSuPestana(g2, "Modificar tablas");
            FormModificarDatosSalida m = Esperar<FormModificarDatosSalida>();
            EnHilo(() =>
            {
                DataGridView datos = Campo<DataGridView>(m, "dataGridViewDatos");
                Assert.Equal("MAYOR", datos[1, 0].Value);
                Assert.StartsWith("C/ Mayor.", (string)datos[5, 0].Value);
                datos[0, 0].Value = true;
                datos[3, 0].Value = "NOMBRE";
                Campo<DataGridView>(m, "dataGridViewRegistros").Rows[0].Selected = true;
            });
            Rejilla<FormAgregarDefinicionRegistro>(m, "Asignar campos", "dataGridViewAlias", g => g.Rows.Add("via", "VIA_0"));
            Pulsar(m, "Aceptar");
            Cerrado(m);
            Aceptar(g2);
            Consola("ConsolaAnalizarDatos", control);
            Assert.Equal("C/ Mayor.   C/    MAYOR ", File.ReadAllLines(d + "/salida.txt")[0]);
            Assert.DoesNotContain("<palabra>", File.ReadAllText(d + "/palabras.xml"));
            Assert.Equal("VIA_0 PALABRA_0 via VIA_0", string.Join(" ", XDocument.Load(d + "/registros.xml").Root.Elements().Last().Descendants().Where(e => !e.HasElements).Select(e => e.Value)));
        }

        [Fact]
        public void LasDefinicionesDeDatosYRegistrosGuardanLoDelDetalle()
        {
            Estructura("e", "d", 12);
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
            Assert.Equal(Constantes.MensajeErrorDatoExiste, ResponderMensaje());
            EnHilo(() =>
            {
                Campo<TextBox>(dato, "textBoxDato").Text = "AVDA";
                Campo<TextBox>(dato, "textBoxSalida").Text = "AV.";
                Campo<DataGridView>(dato, "dataGridViewOtrosTags").Rows.Add("tipo", "AVENIDA");
            });
            Pulsar(dato, "Aceptar");
            Cerrado(dato);
            Pulsar(datos, "Aceptar");
            Cerrado(datos);
            XElement avda = XDocument.Load(d + "/datos.xml").Root.Elements("dato").Last();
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
                g.Rows.Add("nom", "PALABRA_0  PALABRA_1");
            });
            Pulsar(registro, "Aceptar");
            Cerrado(registro);
            Pulsar(registros, "Aceptar");
            Cerrado(registros);
            Assert.Equal("<DefinicionRegistros><registro><formato>VIA_0 PALABRA_0 PALABRA_1</formato><lista_alias><alias><nombre>via</nombre><salida><campo>VIA_0</campo></salida></alias>"
                + "<alias><nombre>nom</nombre><salida><campo>PALABRA_0</campo><campo>PALABRA_1</campo></salida></alias></lista_alias></registro></DefinicionRegistros>",
                XDocument.Load(d + "/registros.xml").ToString(SaveOptions.DisableFormatting));
        }

        [Fact]
        public void SeleccionarDuplicadosGuardaLasClavesEnElOrdenElegido()
        {
            Estructura("e", "c", 3, "n", 6, "x", 2);
            var (control, f) = Insertar<FormSeleccionarDuplicados>(new[] { "Otras utilidades", "Seleccionar Duplicados" }, "e");
            EnHilo(() => Campo<ComboBox>(f, "comboBoxEstructuraEntrada").SelectedItem = "e");
            PulsarEnSuPestana(f, "Claves");
            FormEstablecerClaves claves = Esperar<FormEstablecerClaves>();
            EnHilo(() =>
            {
                DataGridView g = Campo<DataGridView>(claves, "dataGridViewCampos");
                g[1, 0].Value = true;
                g[1, 2].Value = true;
                g[1, 1].Value = true;
                g[1, 0].Value = false;
                Campo<ListBox>(claves, "listBoxClaves").SelectedIndex = 1;
            });
            Pulsar(claves, "Subir");
            Pulsar(claves, "Aceptar");
            Cerrado(claves);
            Aceptar(f);
            Assert.Equal(new[] { "n", "x" }, XDocument.Load(control.Tipo.FicheroConfiguracion).Descendants("clave").Select(e => e.Value));
        }

        [Fact]
        public void TransformarCondicionalAplicaLasCondicionesDelDialogo()
        {
            Estructura("e", "c", 3, "n", 6);
            File.WriteAllText(d + "/entrada.txt", "A01juan  \nB02pedro \n");
            var (control, f) = Insertar<FormTransformarCondicional>(new[] { "Transformación", "Transformar Condicional" }, "e");
            Rellenar(f, "e", "e");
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
            Rejilla<FormEstablecerCondicionesTransformaciones>(g2, "Transformaciones", "dataGridViewCondiciones", g => Assert.Equal("X", g[12, 0].Value));
            Aceptar(g2);
            Consola("ConsolaTransformarCondicional", control);
            Assert.Equal(new[] { "A01JUAN  ", "B02X     " }, File.ReadAllLines(d + "/salida.txt"));
        }

        [Fact]
        public void CrearEstadisticasLeeLaDefinicionDelDialogo()
        {
            Estructura("e", "c", 3, "n", 6);
            File.WriteAllText(d + "/entrada.txt", "A01JUAN  \nB02PEDRO \nA03ANA   \n");
            var (control, f) = Insertar<FormCrearEstadisticas>(new[] { "Estadísticas", "Crear Estadisticas" }, "e");
            Rellenar(f, "e", "e");
            Pulsar(f, "Modificar estadisticas");
            Assert.Equal(Constantes.MensajeErrorNombreFicheroDefinicionEstadisticasVacio, ResponderMensaje());
            Esperar(() => !Application.OpenForms.OfType<FormEstablecerEstadisticas>().Any(e => e.Visible), "el cierre sin fichero");
            EnHilo(() =>
            {
                Campo<TextBox>(f, "textBoxFicheroEstadisticas").Text = d + "/definicion.xml";
                Campo<TextBox>(f, "textBoxSalidaEstadisticas").Text = d + "/estadisticas.xml";
                Campo<TextBox>(f, "textBoxNombreEstadisticas").Text = "lote";
            });
            Rejilla<FormEstablecerEstadisticas>(f, "Modificar estadisticas", "dataGridViewEstadisticas", g => g.Rows.Add("conA", "c LIKE 'A%'"));
            Rejilla<FormEstablecerEstadisticas>(f, "Modificar estadisticas", "dataGridViewEstadisticas", g =>
            {
                Assert.Equal("c LIKE 'A%'", g[1, 0].Value);
                g.Rows.Add("juan", "n LIKE 'JUAN%'");
            });
            Aceptar(f);
            Consola("ConsolaCrearEstadisticas", control);
            XElement lote = XDocument.Load(d + "/estadisticas.xml").Root.Element("lote");
            Assert.Equal(new[] { "2", "1" }, new[] { lote.Element("conA").Value, lote.Element("juan").Value });
        }

        FormPrincipal principal;
        FormProyecto proyecto;

        /// <summary>
        /// Crea un proyecto con las estructuras indicadas (nombre = fichero d/nombre.xml), inserta el componente por el
        /// menú Insertar y abre su formulario desde el menú del componente.
        /// </summary>
        (ControlBase, T) Insertar<T>(string[] menu, params string[] estructuras) where T : Form
        {
            principal = EnHilo(() => { FormPrincipal p = new FormPrincipal(); p.Show(); return p; });
            proyecto = EnHilo(() =>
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

        static void Aceptar(Form f)
        {
            Pulsar(f, "Aceptar");
            Cerrado(f);
        }

        /// <summary>
        /// Espera a que el formulario se cierre y, si era modal, a que acabe su bucle (Modal vuelve a false al salir
        /// de él), de modo que quien lo abrió ya ha recogido el resultado antes del siguiente paso.
        /// </summary>
        static void Cerrado(Form f)
        {
            Esperar(() => !f.Visible && !f.Modal, "el cierre de " + f.GetType().Name);
        }

        /// <summary>Muestra la pestaña del botón, como haría el usuario (un botón oculto no se pulsa), y lo pulsa.</summary>
        static void PulsarEnSuPestana(Form f, string boton)
        {
            EnHilo(() =>
            {
                for (Control c = Todos(f).OfType<Button>().First(b => b.Text == boton); c != null; c = c.Parent)
                    if (c is TabPage pestana) ((TabControl)pestana.Parent).SelectedTab = pestana;
            });
            Pulsar(f, boton);
        }

        /// <summary>Pulsa el botón que abre el diálogo, trabaja en su rejilla y lo acepta.</summary>
        static void Rejilla<T>(Form f, string boton, string rejilla, Action<DataGridView> accion) where T : Form
        {
            PulsarEnSuPestana(f, boton);
            T dialogo = Esperar<T>();
            EnHilo(() => accion(Campo<DataGridView>(dialogo, rejilla)));
            Aceptar(dialogo);
        }

        /// <summary>Ejecuta la consola con el fichero de parámetros del componente y exige que acabe bien.</summary>
        static void Consola(string consola, ControlBase control)
        {
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(raiz, "Estructuras.slnx")))
                raiz = Path.GetDirectoryName(raiz.TrimEnd('/'));
            ProcessStartInfo inicio = new ProcessStartInfo("mono", "\"" + raiz + "/bin/" + consola + ".exe\" \"" + control.Tipo.FicheroConfiguracion + "\"") { UseShellExecute = false, RedirectStandardError = true };
            inicio.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process proceso = Process.Start(inicio))
            {
                string error = proceso.StandardError.ReadToEnd();
                proceso.WaitForExit();
                Assert.True(proceso.ExitCode == 0, error);
            }
        }

        void Rellenar(FormBaseEntradaSalida f, string entrada, string salida)
        {
            EnHilo(() =>
            {
                f.textBoxEntrada.Text = d + "/entrada.txt";
                f.textBoxSalida.Text = d + "/salida.txt";
                f.comboBoxEstructuraEntrada.SelectedItem = entrada;
                f.comboBoxEstructuraSalida.SelectedItem = salida;
            });
        }

        void Estructura(string nombre, params object[] campos)
        {
            string xml = "";
            for (int i = 0, posicion = 0; i < campos.Length; posicion += (int)campos[i + 1], i += 2)
                xml += "<campo><nombre>" + campos[i] + "</nombre><posicion_inicial>" + posicion + "</posicion_inicial><longitud>" + campos[i + 1] + "</longitud></campo>";
            File.WriteAllText(d + "/" + nombre + ".xml", "<Estructura><nombre>" + nombre + "</nombre><campos>" + xml + "</campos></Estructura>");
        }
    }
}
