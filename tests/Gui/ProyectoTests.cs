using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using InterfazGrafico.LibreriaClases.Formularios;
using InterfazGrafico.LibreriaClases.Formularios.Controles;
using InterfazGrafico.LibreriaConstantes;
using Xunit;

namespace InterfazGrafico.Tests
{
    /// <summary>
    /// Ventana principal, proyecto nuevo, notas, comentarios e importación de estructuras, manejados desde los menús.
    /// </summary>
    public class ProyectoTests : IDisposable
    {
        readonly string directorio = Path.Combine(Path.GetTempPath(), "gui_proyecto_" + Guid.NewGuid().ToString("N"));

        public ProyectoTests()
        {
            Directory.CreateDirectory(directorio);
        }

        public void Dispose()
        {
            Interfaz.CerrarTodo();
            Directory.Delete(directorio, true);
        }

        static FormPrincipal AbrirPrincipal()
        {
            return Interfaz.EnHilo(() => { FormPrincipal principal = new FormPrincipal(); principal.Show(); return principal; });
        }

        /// <summary>Proyecto ▸ Nuevo, rellenando el diálogo como un usuario.</summary>
        FormProyecto CrearProyecto(FormPrincipal principal, string nombre)
        {
            Interfaz.Menu(principal, "Proyecto", "Nuevo");
            FormNuevoProyecto dialogo = Interfaz.Esperar<FormNuevoProyecto>();
            Interfaz.EnHilo(() =>
            {
                Interfaz.Campo<TextBox>(dialogo, "textBoxNombre").Text = nombre;
                Interfaz.Campo<TextBox>(dialogo, "textBoxDirectorio").Text = directorio;
            });
            Interfaz.Pulsar(dialogo, "Aceptar");
            return Interfaz.Esperar<FormProyecto>(f => f.Text == nombre);
        }

        [Fact]
        public void PrincipalAbreConSusMenusYAcercaDe()
        {
            FormPrincipal principal = AbrirPrincipal();
            string[] menus = Interfaz.EnHilo(() => principal.MainMenuStrip.Items.OfType<ToolStripMenuItem>()
                .Where(i => i.Available).Select(i => i.Text).ToArray());
            Assert.Equal(new[] { "Proyecto", "Estructuras", "Configuración", "Herramientas", "Ayuda" }, menus);

            Interfaz.Menu(principal, "Ayuda", "Acerca de V-Data...");
            AboutBoxEstructuras acerca = Interfaz.Esperar<AboutBoxEstructuras>();
            Assert.Equal("Acerca De Estructuras", Interfaz.EnHilo(() => acerca.Text));
        }

        [Fact]
        public void NuevoProyectoVacioCreaCarpetasYPrj()
        {
            FormPrincipal principal = AbrirPrincipal();
            Interfaz.Menu(principal, "Proyecto", "Nuevo");
            FormNuevoProyecto sinNombre = Interfaz.Esperar<FormNuevoProyecto>();
            Interfaz.Pulsar(sinNombre, "Aceptar");
            Assert.Equal(Constantes.MensajeNombreProyectoNoValido, Interfaz.ResponderMensaje());
            Interfaz.EnHilo(() => sinNombre.Close());

            CrearProyecto(principal, "demo");
            string carpeta = Path.Combine(directorio, "demo");
            foreach (string subcarpeta in new[] { "bin", "config", "datos", "estr" })
                Assert.True(Directory.Exists(Path.Combine(carpeta, subcarpeta)), subcarpeta);
            XmlDocument prj = new XmlDocument();
            prj.Load(Path.Combine(carpeta, "demo.prj"));
            Assert.Equal("ProyectoVData", prj.DocumentElement.Name);
            Assert.Contains("Insertar", Interfaz.EnHilo(() => principal.MainMenuStrip.Items.OfType<ToolStripMenuItem>()
                .Where(i => i.Available).Select(i => i.Text).ToArray()));
        }

        [Fact]
        public void NotaNuevaSeGuardaEnElPrj()
        {
            FormPrincipal principal = AbrirPrincipal();
            CrearProyecto(principal, "notas");
            Interfaz.Menu(principal, "Herramientas", "Ver notas");
            FormVerNotas notas = Interfaz.Esperar<FormVerNotas>();
            FormNombreNota nombre = null;
            for (int vez = 0; vez < 2; vez++)
            {
                Interfaz.Menu(notas, "Notas", "Crear nueva nota");
                FormNombreNota anterior = nombre;
                nombre = Interfaz.Esperar<FormNombreNota>(f => f != anterior);
                Interfaz.EnHilo(() => nombre.textBoxNombre.Text = "Pendiente");
                Interfaz.Pulsar(nombre, "Aceptar");
            }
            Assert.Equal(Constantes.MensajeErrorNombreNotaExiste, Interfaz.ResponderMensaje());
            Interfaz.EnHilo(() =>
            {
                TabNotas pestanas = Interfaz.Campo<TabNotas>(notas, "tabNotas");
                Assert.Equal(1, pestanas.TabCount);
                pestanas.TabPages[0].Controls[0].Text = "Revisar estructuras";
                notas.Close();
            });
            Interfaz.Menu(principal, "Proyecto", "Guardar");

            string prj = Path.Combine(directorio, "notas", "notas.prj");
            Interfaz.Esperar(() => File.ReadAllText(prj).Contains("Revisar"), "la nota en el proyecto");
            XmlDocument documento = new XmlDocument();
            documento.Load(prj);
            Assert.Equal("Pendiente", documento.SelectSingleNode("/ProyectoVData/notas/nota/nombre").InnerText);
            Assert.Equal("Revisar estructuras", documento.SelectSingleNode("/ProyectoVData/notas/nota/texto").InnerText);
        }

        [Fact]
        public void ComentarioSeAgregaAlProyecto()
        {
            FormPrincipal principal = AbrirPrincipal();
            FormProyecto proyecto = CrearProyecto(principal, "comentario");
            Interfaz.Menu(principal, "Insertar", "Comentario");
            FormComentario dialogo = Interfaz.Esperar<FormComentario>();
            Interfaz.EnHilo(() => dialogo.textBoxComentario.Text = "Revisar la entrada");
            Interfaz.Pulsar(dialogo, "Aceptar");

            Interfaz.Esperar(() => proyecto.Proy.Comentarios.Count == 1, "el comentario");
            Assert.True(Interfaz.EnHilo(() => proyecto.Proy.Comentarios[0].TextoComentario == "Revisar la entrada"
                && proyecto.panelControles.Controls.Contains(proyecto.Proy.Comentarios[0])));
        }

        [Fact]
        public void EstructuraSeImportaDesdeFicheroDelimitado()
        {
            string datos = Path.Combine(directorio, "clientes.txt");
            File.WriteAllText(datos, "ID;NOMBRE\n7;Ana\n123;Bo\n");
            FormPrincipal principal = AbrirPrincipal();
            Interfaz.Menu(principal, "Estructuras", "Crear Estructura");
            FormEstructura estructura = Interfaz.Esperar<FormEstructura>();
            Interfaz.Iniciar(() => Interfaz.Campo<ToolStripMenuItem>(estructura, "desdeFicheroToolStripMenuItem").PerformClick());
            FormImportarEstructuraFichero dialogo = Interfaz.Esperar<FormImportarEstructuraFichero>();
            Interfaz.EnHilo(() => { dialogo.textBoxFicheroDatos.Text = datos; dialogo.textBoxDelimitador.Text = ";"; });
            Interfaz.Pulsar(dialogo, "Aceptar");

            DataGridView rejilla = Interfaz.EnHilo(() => Interfaz.Campo<DataGridView>(estructura, "dataGridViewEstructura"));
            Func<string[]> campos = () => rejilla.Rows.Cast<DataGridViewRow>().Where(f => f.Cells[0].Value != null)
                .Select(f => f.Cells[0].Value + " " + f.Cells[1].Value + " " + f.Cells[2].Value).ToArray();
            Interfaz.Esperar(() => campos().Length == 2, "los campos importados");
            Assert.Equal(new[] { "ID 0 3", "NOMBRE 3 6" }, Interfaz.EnHilo(campos));
        }
    }
}
