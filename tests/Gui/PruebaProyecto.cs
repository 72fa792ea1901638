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
    /// Base de las pruebas del interfaz: una carpeta temporal d, la ventana principal abierta, y los pasos comunes para
    /// crear proyectos y estructuras, insertar y abrir componentes y ejecutar sus consolas.
    /// </summary>
    public abstract class PruebaProyecto : IDisposable
    {
        /// <summary>La carpeta bin de la solución, donde están las consolas.</summary>
        protected static readonly string Bin = BuscarBin();
        protected readonly string d = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        protected readonly FormPrincipal principal = AbrirPrincipal();
        protected FormProyecto proyecto;

        public void Dispose()
        {
            CerrarTodo();
            Directory.Delete(d, true);
        }

        static string BuscarBin()
        {
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(raiz, "Estructuras.slnx")))
                raiz = Path.GetDirectoryName(raiz.TrimEnd('/'));
            return Path.Combine(raiz, "bin");
        }

        protected static FormPrincipal AbrirPrincipal()
        {
            return EnHilo(() => { FormPrincipal p = new FormPrincipal(); p.Show(); return p; });
        }

        /// <summary>Proyecto ▸ Nuevo en la carpeta de la prueba (con el tipo indicado, si lo hay); espera su ventana si se pide.</summary>
        protected FormProyecto Nuevo(string nombre, string tipo = null, bool esperar = true)
        {
            Interfaz.Menu(principal, "Proyecto", "Nuevo");
            FormNuevoProyecto dialogo = Esperar<FormNuevoProyecto>();
            EnHilo(() =>
            {
                Campo<TextBox>(dialogo, "textBoxNombre").Text = nombre;
                Campo<TextBox>(dialogo, "textBoxDirectorio").Text = d;
                if (tipo != null) Campo<ComboBox>(dialogo, "comboBoxTipoProyecto").SelectedItem = tipo;
            });
            Pulsar(dialogo, "Aceptar");
            return esperar ? Esperar<FormProyecto>(f => f.Text == nombre) : null;
        }

        /// <summary>Abre un proyecto vacío d\nombre\nombre.prj con las estructuras indicadas (nombre = fichero d/nombre.xml).</summary>
        protected FormProyecto Proyecto(string nombre, params string[] estructuras)
        {
            return EnHilo(() =>
            {
                FormProyecto p = new FormProyecto(principal, "Proyecto Vacío", d + "\\" + nombre + "\\" + nombre + ".prj");
                p.Show();
                foreach (string e in estructuras) p.Proy.agregarEstructura(e, d + "/" + e + ".xml");
                return p;
            });
        }

        /// <summary>Escribe la estructura d/nombre.xml de campos seguidos, dados como nombre, longitud, nombre, longitud...</summary>
        protected void Estructura(string nombre, params object[] campos)
        {
            string xml = "";
            for (int i = 0, posicion = 0; i < campos.Length; posicion += (int)campos[i + 1], i += 2)
                xml += "<campo><nombre>" + campos[i] + "</nombre><posicion_inicial>" + posicion + "</posicion_inicial><longitud>" + campos[i + 1] + "</longitud></campo>";
            File.WriteAllText(d + "/" + nombre + ".xml", "<Estructura><nombre>" + nombre + "</nombre><campos>" + xml + "</campos></Estructura>");
        }

        /// <summary>Inserta un componente en el proyecto por el menú Insertar (camino que sigue a "Insertar") y lo devuelve.</summary>
        protected ControlBase Insertar(FormProyecto p, params string[] menu)
        {
            int n = EnHilo(() => p.Proy.Componentes.obtenerListaControles().Count);
            Interfaz.Menu(principal, new[] { "Insertar" }.Concat(menu).ToArray());
            Esperar(() => p.Proy.Componentes.obtenerListaControles().Count == n + 1, "el componente");
            return EnHilo(() => p.Proy.Componentes.obtenerListaControles()[n]);
        }

        /// <summary>Crea (la primera vez) el proyecto con las estructuras, inserta el componente y abre su formulario.</summary>
        protected (ControlBase, T) Insertar<T>(string[] menu, params string[] estructuras) where T : Form
        {
            if (proyecto == null) proyecto = Proyecto("proyecto", estructuras);
            ControlBase control = Insertar(proyecto, menu);
            return (control, Abrir<T>(control));
        }

        /// <summary>Pulsa la opción del menú contextual del componente.</summary>
        protected static void Contexto(ControlBase control, string opcion)
        {
            Iniciar(() => control.Imagen.ContextMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == opcion).PerformClick());
        }

        /// <summary>Abre el formulario del componente desde su menú contextual.</summary>
        protected static T Abrir<T>(ControlBase control) where T : Form
        {
            Contexto(control, "Abrir");
            return Esperar<T>();
        }

        /// <summary>Acepta el formulario, lo vuelve a abrir (lee su fichero de parámetros) y lo acepta otra vez.</summary>
        protected static void AceptarDosVeces<T>(ControlBase control, T f) where T : Form
        {
            Aceptar(f);
            Aceptar(Abrir<T>(control));
        }

        /// <summary>Rellena entrada d/entrada.txt, salida d/salida.txt y sus estructuras.</summary>
        protected void Rellenar(FormBaseEntradaSalida f, string entrada, string salida)
        {
            EnHilo(() =>
            {
                f.textBoxEntrada.Text = d + "/entrada.txt";
                f.textBoxSalida.Text = d + "/salida.txt";
                f.comboBoxEstructuraEntrada.SelectedItem = entrada;
                f.comboBoxEstructuraSalida.SelectedItem = salida;
            });
        }

        /// <summary>Abre Herramientas ▸ Ver datos con el fichero de datos y la estructura d/e.xml.</summary>
        protected FormVerDatos VerDatos(string datos)
        {
            Interfaz.Menu(principal, "Herramientas", "Ver datos");
            FormSeleccionarDatosYEstructura dialogo = Esperar<FormSeleccionarDatosYEstructura>();
            EnHilo(() =>
            {
                dialogo.textBoxEntradaDatos.Text = datos;
                dialogo.textBoxEstructuraDatos.Text = d + "/e.xml";
            });
            Pulsar(dialogo, "Aceptar");
            return Esperar<FormVerDatos>();
        }

        /// <summary>Pulsa el botón que abre el diálogo, trabaja en su rejilla y lo acepta.</summary>
        protected static void Rejilla<T>(Form f, string boton, string rejilla, Action<DataGridView> accion) where T : Form
        {
            Pulsar(f, boton);
            T dialogo = Esperar<T>();
            EnHilo(() => accion(Campo<DataGridView>(dialogo, rejilla)));
            Aceptar(dialogo);
        }

        /// <summary>Analizar Datos de e (d) a s (d, v, n), con CALLE de tag VIA, el registro "VIA_0 palabra" (alias via, nom → v, n) y d analizado.</summary>
        protected (ControlBase, FormAnalizarDatos) AnalizarDatos(string entrada, string palabra)
        {
            Estructura("e", "d", 12);
            Estructura("s", "d", 12, "v", 6, "n", 6);
            File.WriteAllText(d + "/entrada.txt", entrada);
            File.WriteAllText(d + "/datos.xml", "<DefinicionDatos><dato><tipo>Valor</tipo><valor>CALLE</valor><tag>VIA</tag><valor_salida>C/</valor_salida><otros_tags/></dato></DefinicionDatos>");
            File.WriteAllText(d + "/registros.xml", "<DefinicionRegistros><registro><formato>VIA_0 " + palabra + "</formato><lista_alias><alias><nombre>via</nombre><salida><campo>VIA_0</campo></salida></alias>"
                + "<alias><nombre>nom</nombre><salida><campo>" + palabra + "</campo></salida></alias></lista_alias></registro></DefinicionRegistros>");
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
            return (control, f);
        }

        /// <summary>Ejecuta desde el menú del componente; devuelve lo que muestra la ventana de resultados.</summary>
        protected static string Ejecutar(ControlBase control, string opcion = "Ejecutar")
        {
            Contexto(control, opcion);
            string mensaje = ResponderMensaje();
            FormMostrarResultados resultados = Esperar<FormMostrarResultados>();
            string texto = EnHilo(() => Campo<RichTextBox>(resultados, "richTextBoxResultados").Text);
            Assert.True(mensaje == "Ejecucion finalizada con exito", texto);
            EnHilo(() => resultados.Close());
            return texto;
        }

        /// <summary>Ejecuta la consola con el fichero de parámetros del componente, exige que acabe bien (o mal) y devuelve sus errores.</summary>
        protected static string Consola(string consola, ControlBase control, bool correcta = true)
        {
            ProcessStartInfo inicio = new ProcessStartInfo("mono", "\"" + Bin + "/" + consola + ".exe\" \"" + control.Tipo.FicheroConfiguracion + "\"") { UseShellExecute = false, RedirectStandardError = true };
            inicio.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process proceso = Process.Start(inicio))
            {
                string error = proceso.StandardError.ReadToEnd();
                proceso.WaitForExit();
                Assert.True((proceso.ExitCode == 0) == correcta, error);
                return error;
            }
        }
    }
}
