/*
 * Drives the main window, new projects, notes, comments and structure import the way a user would,
 * on top of PruebaProyecto, which gives each test a fresh temporary folder d and an open
 * FormPrincipal. Every step that may open a modal dialog (Menu, Pulsar, Iniciar) returns at once.
 * The test then waits with Esperar for the form, message or file content it expects. Controls are
 * read and written only inside EnHilo, so the work runs on the single UI thread that Interfaz
 * keeps. The assembly turns off xUnit parallelization, so tests run one after another and share
 * that thread.
 */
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
    public class ProyectoTests : PruebaProyecto
    {
        [Fact]
        public void PrincipalAbreConSusMenusYAcercaDe()
        {
            // Only Available items are compared, so menus hidden before any project is open are
            // left out; "Insertar" is not in this list but does appear once a project exists, as
            // the test further down checks.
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
            Interfaz.Menu(principal, "Proyecto", "Nuevo");
            FormNuevoProyecto sinNombre = Interfaz.Esperar<FormNuevoProyecto>();
            // Accepting with an empty name brings up a MessageBox. The dialog stays open after it,
            // so it is closed by hand on the UI thread before Nuevo opens a fresh one.
            Interfaz.Pulsar(sinNombre, "Aceptar");
            Assert.Equal(Constantes.MensajeNombreProyectoNoValido, Interfaz.ResponderMensaje());
            Interfaz.EnHilo(() => sinNombre.Close());

            Nuevo("demo");
            string carpeta = Path.Combine(d, "demo");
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
            Nuevo("notas");
            Interfaz.Menu(principal, "Herramientas", "Ver notas");
            FormVerNotas notas = Interfaz.Esperar<FormVerNotas>();
            FormNombreNota nombre = null;
            // Both passes use the same name, "Pendiente", so the second Aceptar must raise the
            // duplicate-name message read below.
            for (int vez = 0; vez < 2; vez++)
            {
                Interfaz.Menu(notas, "Notas", "Crear nueva nota");
                FormNombreNota anterior = nombre;
                // Waiting for a dialog other than the previous one keeps the second pass from
                // grabbing the first, already filled and accepted dialog if it is still listed as
                // open.
                nombre = Interfaz.Esperar<FormNombreNota>(f => f != anterior);
                Interfaz.EnHilo(() => nombre.textBoxNombre.Text = "Pendiente");
                Interfaz.Pulsar(nombre, "Aceptar");
            }
            Assert.Equal(Constantes.MensajeErrorNombreNotaExiste, Interfaz.ResponderMensaje());
            // Lo escrito tras guardar, con la ventana de notas abierta, se guarda también
            Interfaz.Menu(principal, "Proyecto", "Guardar");
            Interfaz.EnHilo(() =>
            {
                TabNotas pestanas = Interfaz.Campo<TabNotas>(notas, "tabNotas");
                // A single tab shows that the rejected duplicate added no second note. The text is
                // then changed after the first save, to check that the second save picks it up.
                Assert.Equal(1, pestanas.TabCount);
                pestanas.TabPages[0].Controls[0].Text = "Revisar estructuras";
            });
            Interfaz.Menu(principal, "Proyecto", "Guardar");

            string prj = Path.Combine(d, "notas", "notas.prj");
            // Menu returns before the save runs, so the file is polled until the new text shows
            // up; only then is the XML parsed.
            Interfaz.Esperar(() => File.ReadAllText(prj).Contains("Revisar"), "la nota en el proyecto");
            XmlDocument documento = new XmlDocument();
            documento.Load(prj);
            Assert.Equal("Pendiente", documento.SelectSingleNode("/ProyectoVData/notas/nota/nombre").InnerText);
            Assert.Equal("Revisar estructuras", documento.SelectSingleNode("/ProyectoVData/notas/nota/texto").InnerText);
        }

        [Fact]
        public void NotaCreadaYEliminadaTrasGuardarLlegaAlPrj()
        {
            Nuevo("notas");
            Interfaz.Menu(principal, "Herramientas", "Ver notas");
            FormVerNotas notas = Interfaz.Esperar<FormVerNotas>();
            // Saving once before any note exists means the later saves must add the note to an
            // existing .prj and then remove it again.
            Interfaz.Menu(principal, "Proyecto", "Guardar");
            string prj = Path.Combine(d, "notas", "notas.prj");
            Interfaz.Menu(notas, "Notas", "Crear nueva nota");
            FormNombreNota nombre = Interfaz.Esperar<FormNombreNota>();
            Interfaz.EnHilo(() => nombre.textBoxNombre.Text = "Pendiente");
            Interfaz.Aceptar(nombre);
            Interfaz.Menu(principal, "Proyecto", "Guardar");
            Interfaz.Esperar(() => File.ReadAllText(prj).Contains("Pendiente"), "la nota nueva en el proyecto");
            Interfaz.Menu(notas, "Notas", "Eliminar nota seleccionada");
            Interfaz.Menu(principal, "Proyecto", "Guardar");
            Interfaz.Esperar(() => !File.ReadAllText(prj).Contains("Pendiente"), "la nota eliminada del proyecto");
        }

        [Fact]
        public void LaUltimaNotaSeEliminaMientrasSeEscribeEnElla()
        {
            Nuevo("escribir");
            Interfaz.Menu(principal, "Herramientas", "Ver notas");
            FormVerNotas notas = Interfaz.Esperar<FormVerNotas>();
            TabNotas pestanas = Interfaz.EnHilo(() => Interfaz.Campo<TabNotas>(notas, "tabNotas"));
            foreach (string nota in new[] { "Primera", "Segunda" })
            {
                Interfaz.Menu(notas, "Notas", "Crear nueva nota");
                // Both names are "Primera" and "Segunda", so matching an empty textbox means only
                // a freshly opened name dialog is taken, never the one just accepted.
                FormNombreNota nombre = Interfaz.Esperar<FormNombreNota>(f => f.textBoxNombre.Text == "");
                Interfaz.EnHilo(() => nombre.textBoxNombre.Text = nota);
                Interfaz.Aceptar(nombre);
            }
            Interfaz.EnHilo(() =>
            {
                // Focusing the selected tab's editor and typing into it means the delete happens
                // while that note is being edited; the selected tab here is taken to be the last
                // note, "Segunda".
                notas.Activate();
                pestanas.SelectedTab.Controls[0].Focus();
                pestanas.SelectedTab.Controls[0].Text = "a medio escribir";
            });
            Interfaz.Menu(notas, "Notas", "Eliminar nota seleccionada");
            Interfaz.Esperar(() => pestanas.TabCount == 1, "la nota eliminada");
            // Las ventanas siguen respondiendo: se crea otra nota y el proyecto se guarda
            Interfaz.Menu(notas, "Notas", "Crear nueva nota");
            FormNombreNota otra = Interfaz.Esperar<FormNombreNota>(f => f.textBoxNombre.Text == "");
            Interfaz.EnHilo(() => otra.textBoxNombre.Text = "Tercera");
            Interfaz.Aceptar(otra);
            Interfaz.Menu(principal, "Proyecto", "Guardar");
            string prj = Path.Combine(d, "escribir", "escribir.prj");
            Interfaz.Esperar(() => File.ReadAllText(prj).Contains("Tercera"), "la otra nota en el proyecto");
            // "Segunda" must not reach the saved file even though its text was being edited when
            // it was deleted.
            Assert.DoesNotContain("Segunda", File.ReadAllText(prj));
        }

        [Fact]
        public void ComentarioSeAgregaAlProyecto()
        {
            FormProyecto proyecto = Nuevo("comentario");
            Interfaz.Menu(principal, "Insertar", "Comentario");
            FormComentario dialogo = Interfaz.Esperar<FormComentario>();
            Interfaz.EnHilo(() => dialogo.textBoxComentario.Text = "Revisar la entrada");
            Interfaz.Pulsar(dialogo, "Aceptar");

            // Esperar polls because the Aceptar click was only queued. The comment must then be
            // both in the project's list and placed as a control in panelControles.
            Interfaz.Esperar(() => proyecto.Proy.Comentarios.Count == 1, "el comentario");
            Assert.True(Interfaz.EnHilo(() => proyecto.Proy.Comentarios[0].TextoComentario == "Revisar la entrada"
                && proyecto.panelControles.Controls.Contains(proyecto.Proy.Comentarios[0])));
        }

        [Fact]
        public void EstructuraSeImportaDesdeFicheroDelimitado()
        {
            string datos = Path.Combine(d, "clientes.txt");
            // The expected fields match the widest value in each column: "123" gives ID a length
            // of 3, and "NOMBRE" (6) is wider than "Ana" and "Bo". NOMBRE therefore starts at 0 +
            // 3 = 3.
            File.WriteAllText(datos, "ID;NOMBRE\n7;Ana\n123;Bo\n");
            Interfaz.Menu(principal, "Estructuras", "Crear Estructura");
            FormEstructura estructura = Interfaz.Esperar<FormEstructura>();
            // The import item is a private field of the form, read with Campo. It is clicked
            // through Iniciar because it opens a modal dialog that would block EnHilo.
            Interfaz.Iniciar(() => Interfaz.Campo<ToolStripMenuItem>(estructura, "desdeFicheroToolStripMenuItem").PerformClick());
            FormImportarEstructuraFichero dialogo = Interfaz.Esperar<FormImportarEstructuraFichero>();
            Interfaz.EnHilo(() => { dialogo.textBoxFicheroDatos.Text = datos; dialogo.textBoxDelimitador.Text = ";"; });
            Interfaz.Pulsar(dialogo, "Aceptar");

            DataGridView rejilla = Interfaz.EnHilo(() => Interfaz.Campo<DataGridView>(estructura, "dataGridViewEstructura"));
            // Rows with an empty first cell are skipped, so the grid's blank new-entry row is not
            // counted; each remaining row is joined as cells 0, 1 and 2.
            Func<string[]> campos = () => rejilla.Rows.Cast<DataGridViewRow>().Where(f => f.Cells[0].Value != null)
                .Select(f => f.Cells[0].Value + " " + f.Cells[1].Value + " " + f.Cells[2].Value).ToArray();
            Interfaz.Esperar(() => campos().Length == 2, "los campos importados");
            Assert.Equal(new[] { "ID 0 3", "NOMBRE 3 6" }, Interfaz.EnHilo(campos));
        }

        [Fact]
        public void CadaTipoDeComponenteSeInsertaSeAbreDentroDeSuVentanaYGuardaSuFichero()
        {
            FormProyecto p = Proyecto("tipos");
            // Hojas flattens the Insertar submenus into their clickable leaves. Comentario is
            // dropped because it opens a comment dialog rather than adding a component, and
            // exactly 22 component types must remain.
            ToolStripMenuItem[] tipos = Interfaz.EnHilo(() => Hojas(principal.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "Insertar"))
                .Where(i => i.Text != "Comentario").ToArray());
            Assert.Equal(22, tipos.Length);
            foreach (ToolStripMenuItem tipo in tipos)
            {
                // The component count is taken before each click, so the new component is the one
                // at index n once the count reaches n + 1.
                int n = Interfaz.EnHilo(() => p.Proy.Componentes.obtenerListaControles().Count);
                Interfaz.Iniciar(() => tipo.PerformClick());
                Interfaz.Esperar(() => p.Proy.Componentes.obtenerListaControles().Count == n + 1, tipo.Text);
                var control = Interfaz.EnHilo(() => p.Proy.Componentes.obtenerListaControles()[n]);
                Contexto(control, "Abrir");
                // The component's window is found as any modal form other than the main one, since
                // each type opens a different Form subclass.
                Form formulario = Interfaz.Esperar<Form>(f => f.Modal && f != principal);
                // Los botones de FormBase (Cambiar, en su pestaña) quedan dentro de la ventana
                string[] fuera = Interfaz.EnHilo(() => Interfaz.Todos(formulario).OfType<Button>().Where(b => new[] { "Aceptar", "Cancelar", "Ejecutar", "Cambiar" }.Contains(b.Text))
                    .Where(b => !formulario.ClientRectangle.Contains(formulario.RectangleToClient(b.Parent.RectangleToScreen(b.Bounds)))).Select(b => b.Text).ToArray());
                // Each button's bounds are mapped from its parent to screen coordinates and then
                // into the form's client area. Any button that falls outside it is named in the
                // failure message.
                Assert.True(fuera.Length == 0, tipo.Text + ": " + string.Join(", ", fuera));
                Interfaz.Aceptar(formulario);
                // Backslashes are turned into '/' because the project path built by Proyecto uses
                // '\\' separators, which a Unix file system does not read as folder breaks.
                Assert.True(File.Exists(control.Tipo.FicheroConfiguracion.Replace('\\', '/')), tipo.Text);
            }
        }

        /// <summary>
        /// Walks a menu depth first and yields only items with no dropdown of their own, so
        /// "Insertar ▸ Estandarización ▸ Analizar Datos" gives only Analizar Datos. OfType skips
        /// separators and other entries that are not menu items.
        /// </summary>
        static System.Collections.Generic.IEnumerable<ToolStripMenuItem> Hojas(ToolStripMenuItem menu)
        {
            foreach (ToolStripMenuItem item in menu.DropDownItems.OfType<ToolStripMenuItem>())
                foreach (ToolStripMenuItem hoja in item.DropDownItems.Count == 0 ? new[] { item } : Hojas(item))
                    yield return hoja;
        }
    }
}
