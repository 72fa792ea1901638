using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using InterfazGrafico.LibreriaClases;
using InterfazGrafico.LibreriaClases.Formularios;
using Xunit;
using static InterfazGrafico.Tests.Interfaz;

namespace InterfazGrafico.Tests
{
    /// <summary>
    /// Trabajos del proyecto de principio a fin desde la ventana principal: guardar y abrir, ejecutar un componente y
    /// un flujo, el asistente, la plantilla, las estructuras del proyecto y la ruta de las aplicaciones de config.xml.
    /// </summary>
    public class TrabajosProyectoTests : PruebaProyecto
    {
        [Fact]
        public void ProyectoGuardadoSeAbreConComponentesEnlaceComentarioYEstructura()
        {
            var (p, leer, escribir) = LeerYEscribir("demo");
            Interfaz.Menu(principal, "Insertar", "Comentario");
            FormComentario comentario = Esperar<FormComentario>();
            EnHilo(() => comentario.textBoxComentario.Text = "Clientes");
            Pulsar(comentario, "Aceptar");
            Esperar(() => p.Proy.Comentarios.Count == 1, "el comentario");
            Guardar();
            string prj = d + "/demo/demo.prj";
            Assert.Contains("<destino>Escribir Datos</destino>", File.ReadAllText(prj));
            Assert.Contains("<texto>Clientes</texto>", File.ReadAllText(prj));

            Estructura(p);
            Configurar(leer, d + "/entrada.txt", d + "/fijo.txt");
            Guardar();
            Interfaz.Menu(principal, "Proyecto", "Cerrar");
            Esperar(() => principal.MdiChildren.Length == 0, "el cierre sin preguntar");
            Interfaz.Menu(principal, "Proyecto", "Abrir...");
            ResponderFichero(prj);
            FormProyecto abierto = Esperar<FormProyecto>(f => f.Text == "demo");
            EnHilo(() =>
            {
                var controles = abierto.Proy.Componentes.obtenerListaControles();
                Assert.Equal(new[] { "Leer Datos", "Escribir Datos" }, controles.Select(c => c.Tipo.Nombre));
                Assert.Equal(new[] { leer.Tipo.FicheroConfiguracion, escribir.Tipo.FicheroConfiguracion }, controles.Select(c => c.Tipo.FicheroConfiguracion));
                Assert.Equal(controles[0], abierto.Proy.Enlaces.obtenerInicioEnlace(controles[1]));
                Assert.Equal("Clientes", abierto.Proy.Comentarios.Single().TextoComentario);
                Assert.Equal(d + "/clientes.xml", abierto.Proy.FicherosEstructuras.obtenerFichero("clientes"));
                Assert.Equal(p.Proy.RutaAplicaciones, abierto.Proy.RutaAplicaciones);
            });
        }

        [Fact]
        public void ComponenteYFlujoSeEjecutanConSusConsolas()
        {
            var (p, leer, escribir) = LeerYEscribir("ejecutar");
            Estructura(p);
            Configurar(leer, d + "/entrada.txt", d + "/fijo.txt");
            Configurar(escribir, d + "/fijo.txt", d + "/salida.txt");
            EnHilo(() => p.Proy.RutaAplicaciones = Bin);
            File.WriteAllText(d + "/entrada.txt", "c;n\nA01;JUAN\nB02;ANA\n");

            Assert.Contains("Registros", Ejecutar(leer, "Ejecutar"));
            Assert.Equal(new[] { "A01JUAN  ", "B02ANA   " }, File.ReadAllLines(d + "/fijo.txt"));
            Assert.False(File.Exists(d + "/salida.txt"));
            Ejecutar(leer, "Ejecutar Flujo");
            Assert.Equal(new[] { "c;n", "A01;JUAN", "B02;ANA" }, File.ReadAllLines(d + "/salida.txt"));
        }

        [Fact]
        public void AsistenteDaASuProyectoUnFicheroPorComponenteYLoGuarda()
        {
            Nuevo("asistente", "Usar asistente", false);
            FormAsistente asistente = Esperar<FormAsistente>();
            EnHilo(() =>
            {
                Campo<NumericUpDown>(asistente, "numericUpDownEntradas").Value = 2;
                Campo<NumericUpDown>(asistente, "numericUpDownTablas").Value = 1;
                Campo<NumericUpDown>(asistente, "numericUpDownSalidas").Value = 1;
                for (int i = 0; i < 3; i++)
                    Campo<Button>(asistente, "buttonSiguiente").PerformClick();
                Campo<Button>(asistente, "buttonFinalizar").PerformClick();
            });
            FormProyecto p = Esperar<FormProyecto>(f => f.Text == "asistente");
            string[] ficheros = EnHilo(() => p.Proy.Componentes.obtenerListaControles().Select(c => c.Tipo.FicheroConfiguracion).ToArray());
            Assert.Equal(8, ficheros.Distinct().Count());
            XmlDocument prj = new XmlDocument();
            prj.Load(d + "/asistente/asistente.prj");
            Assert.Equal(ficheros, prj.SelectNodes("//componente/configuracion").Cast<XmlNode>().Select(n => n.InnerText));
        }

        [Fact]
        public void PlantillaSeCopiaConSusRutasYAlCerrarSeOcultanLosMenus()
        {
            FormProyecto plantilla = Nuevo("plantilla", "Proyecto Vacío");
            ControlBase leer = Insertar(plantilla, "Estandarización", "Leer", "Delimitado");
            Configurar(leer, EnHilo(() => plantilla.Proy.RutasProyecto.Datos) + "\\entrada.txt", d + "/fijo.txt");
            File.WriteAllText(d + "/plantilla/bin/lotes.bat", "exit 0\n");
            Guardar();
            Interfaz.Menu(principal, "Proyecto", "Cerrar");

            Nuevo("copia", "Seleccionar Plantilla", false);
            ResponderFichero(d + "/plantilla/plantilla.prj");
            FormProyecto copia = Esperar<FormProyecto>(f => f.Text == "copia");
            string configuracion = EnHilo(() => copia.Proy.Componentes.obtenerListaControles().Single().Tipo.FicheroConfiguracion);
            Assert.Equal(d + "\\copia\\config\\leer_datos.cfg", configuracion);
            Assert.Contains("<entrada>" + d + "\\copia\\datos\\entrada.txt</entrada>", File.ReadAllText(configuracion));
            Assert.Equal("exit 0\n", File.ReadAllText(d + "/copia/bin/lotes.bat"));

            Interfaz.Menu(principal, "Proyecto", "Cerrar");
            Esperar(() => !principal.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Any(i => i.Text == "Insertar" && i.Available), "los menús sin proyecto");
        }

        [Fact]
        public void EstructuraCreadaSeRegistraEnElProyectoYLaUsaUnComponente()
        {
            FormProyecto p = Nuevo("estructuras", "Proyecto Vacío");
            string fichero = d + "/estructuras/estr/clientes.xml";
            Interfaz.Menu(principal, "Estructuras", "Crear Estructura");
            FormEstructura estructura = Esperar<FormEstructura>();
            EnHilo(() =>
            {
                DataGridView rejilla = Campo<DataGridView>(estructura, "dataGridViewEstructura");
                rejilla.Rows.Add("c", "0", "3");
                rejilla.Rows.Add("n", "3", "6");
            });
            Iniciar(() => Campo<ToolStripMenuItem>(estructura, "guardarComoToolStripMenuItem").PerformClick());
            ResponderFichero(fichero);
            Esperar(() => File.Exists(fichero), "la estructura");

            Interfaz.Menu(principal, "Estructuras", "Gestionar Estructuras");
            FormGestionarEstructuras gestion = Esperar<FormGestionarEstructuras>();
            Pulsar(gestion, "Nueva");
            FormDetalleEstructura detalle = Esperar<FormDetalleEstructura>();
            EnHilo(() =>
            {
                Campo<TextBox>(detalle, "textBoxNombre").Text = "clientes";
                Campo<TextBox>(detalle, "textBoxFichero").Text = fichero;
            });
            Pulsar(detalle, "Aceptar");
            Pulsar(gestion, "Cerrar");
            EsperarCierre(gestion);

            ControlBase leer = Insertar(p, "Estandarización", "Leer", "Delimitado");
            Configurar(leer, d + "/entrada.txt", d + "/fijo.txt");
            Guardar();
            XmlDocument cfg = new XmlDocument();
            cfg.Load(EnHilo(() => leer.Tipo.FicheroConfiguracion));
            Assert.Equal(fichero, cfg.SelectSingleNode("/LeerDatos/configuracion/estructura_salida").InnerText);
            Assert.Contains("<fichero>" + fichero + "</fichero>", File.ReadAllText(d + "/estructuras/estructuras.prj"));
            Assert.Contains("<longitud>6</longitud>", File.ReadAllText(fichero));
        }

        [Fact]
        public void RutaAplicacionesSeGuardaEnConfigYLaTomaUnProyectoNuevo()
        {
            string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.xml"), original = File.ReadAllText(config);
            try
            {
                FormProyecto uno = Nuevo("uno", "Proyecto Vacío");
                Assert.Equal(Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory).TrimEnd('/'), EnHilo(() => uno.Proy.RutaAplicaciones));
                EnHilo(() => uno.Proy.RutaAplicaciones = d);
                Interfaz.Menu(principal, "Configuración", "Ruta aplicaciones");
                ResponderCarpeta();
                Esperar(() => File.ReadAllText(config).Contains(d), "la ruta en config.xml");
                Guardar();
                Assert.Contains("<ruta_aplicaciones>" + d + "</ruta_aplicaciones>", File.ReadAllText(d + "/uno/uno.prj"));

                // El programa vuelve a arrancar: lee config.xml
                FormProyecto dos = EnHilo(() => { FormProyecto f = new FormProyecto(AbrirPrincipal(), "Proyecto Vacío", d + "\\dos\\dos.prj"); f.Show(); return f; });
                Assert.Equal(d, EnHilo(() => dos.Proy.RutaAplicaciones));
            }
            finally
            {
                File.WriteAllText(config, original);
            }
        }

        /// <summary>Proyecto nuevo con un Leer Datos enlazado a un Escribir Datos (menús Insertar y del componente).</summary>
        (FormProyecto, ControlBase, ControlBase) LeerYEscribir(string nombre)
        {
            FormProyecto p = Nuevo(nombre, "Proyecto Vacío");
            ControlBase leer = Insertar(p, "Estandarización", "Leer", "Delimitado"), escribir = Insertar(p, "Estandarización", "Escribir", "Delimitado");
            Contexto(leer, "Iniciar Enlace");
            Contexto(escribir, "Finalizar Enlace");
            Esperar(() => p.Proy.Enlaces.obtenerFinEnlaces(leer).Contains(escribir), "el enlace");
            return (p, leer, escribir);
        }

        /// <summary>Registra en el proyecto la estructura "clientes" (código de 3 y nombre de 6).</summary>
        void Estructura(FormProyecto p)
        {
            Estructura("clientes", "c", 3, "n", 6);
            EnHilo(() => p.Proy.agregarEstructura("clientes", d + "/clientes.xml"));
        }

        /// <summary>Abre el formulario del componente, rellena entrada, salida, ';' y la estructura, y lo acepta.</summary>
        static void Configurar(ControlBase control, string entrada, string salida)
        {
            FormBase f = Abrir<FormBase>(control);
            EnHilo(() =>
            {
                Campo<TextBox>(f, "textBoxEntrada").Text = entrada;
                Campo<TextBox>(f, "textBoxSalida").Text = salida;
                Campo<TextBox>(f, "textBoxDelimitador").Text = ";";
                Campo<ComboBox>(f, "comboBoxEstructuras").SelectedItem = "clientes";
            });
            Aceptar(f);
        }

        void Guardar()
        {
            Interfaz.Menu(principal, "Proyecto", "Guardar");
            EnHilo(() => { });
        }

        /// <summary>Ejecuta desde el menú del componente; devuelve lo que muestra la ventana de resultados.</summary>
        static string Ejecutar(ControlBase control, string opcion)
        {
            Contexto(control, opcion);
            string mensaje = ResponderMensaje();
            FormMostrarResultados resultados = Esperar<FormMostrarResultados>();
            string texto = EnHilo(() => Campo<RichTextBox>(resultados, "richTextBoxResultados").Text);
            Assert.True(mensaje == "Ejecucion finalizada con exito", texto);
            EnHilo(() => resultados.Close());
            return texto;
        }
    }
}
