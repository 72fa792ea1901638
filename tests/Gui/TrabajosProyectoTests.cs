/*
 * End-to-end tests drive the main window `principal` through menus, dialogs and component context
 * menus. They build projects, save them as `.prj` files under the folder `d`, reopen them and
 * check both the reloaded model and the files on disk. Most tests start from `LeerYEscribir`,
 * which creates an empty project with a linked read/write pair. `Estructura`, `Configurar` and
 * `Enlazar` fill that project in, and `Guardar` and `Reabrir` round-trip it. Model and control
 * state is read and changed inside `EnHilo`, and dialogs opened by a click are answered afterwards
 * with `ResponderFichero`, `ResponderMensaje` or `ResponderCarpeta`.
 */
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
        /// <summary>
        /// Round-trips a project that holds two linked components, a comment, a registered
        /// structure and a configured component, then compares what the reopened project loaded.
        /// </summary>
        [Fact]
        public void ProyectoGuardadoSeAbreConComponentesEnlaceComentarioYEstructura()
        {
            var (p, leer, escribir) = LeerYEscribir("demo");
            Interfaz.Menu(principal, "Insertar", "Comentario");
            FormComentario comentario = Esperar<FormComentario>();
            EnHilo(() => comentario.textBoxComentario.Text = "Clientes");
            Pulsar(comentario, "Aceptar");
            // The comment must reach the project model before saving, or the `texto` element
            // checked below would be missing from the `.prj`.
            Esperar(() => p.Proy.Comentarios.Count == 1, "el comentario");
            Guardar();
            string prj = d + "/demo/demo.prj";
            // The raw file is searched: the link is saved by the destination's type name, and the
            // comment by its text.
            Assert.Contains("<destino>Escribir Datos</destino>", File.ReadAllText(prj));
            Assert.Contains("<texto>Clientes</texto>", File.ReadAllText(prj));

            // The second save adds the structure and the reader configuration, so the reopened
            // project is checked on those as well.
            Estructura(p);
            Configurar(leer, d + "/entrada.txt", d + "/fijo.txt");
            Guardar();
            // The project is closed and opened from disk, so every value checked below comes from
            // the saved file and not from the live model.
            FormProyecto abierto = Reabrir("demo");
            EnHilo(() =>
            {
                var controles = abierto.Proy.Componentes.obtenerListaControles();
                // Components come back in insertion order, so index 0 is the reader and index 1 is
                // the writer.
                Assert.Equal(new[] { "Leer Datos", "Escribir Datos" }, controles.Select(c => c.Tipo.Nombre));
                Assert.Equal(new[] { leer.Tipo.FicheroConfiguracion, escribir.Tipo.FicheroConfiguracion }, controles.Select(c => c.Tipo.FicheroConfiguracion));
                // The writer's link start is the reader, so the link survived the save.
                Assert.Equal(controles[0], abierto.Proy.Enlaces.obtenerInicioEnlace(controles[1]));
                Assert.Equal("Clientes", abierto.Proy.Comentarios.Single().TextoComentario);
                Assert.Equal(d + "/clientes.xml", abierto.Proy.FicherosEstructuras.obtenerFichero("clientes"));
                Assert.Equal(p.Proy.RutaAplicaciones, abierto.Proy.RutaAplicaciones);
            });
        }

        /// <summary>
        /// The new name "Escribir los clientes en texto" is exactly 30 characters long
        /// (8+1+3+1+8+1+2+1+5).
        /// </summary>
        [Fact]
        public void NombreDeTreintaCaracteresSeGuardaConSusEnlaces()
        {
            var (p, leer, escribir) = LeerYEscribir("nombre");
            FormBase f = Abrir<FormBase>(escribir);
            EnHilo(() => Campo<TextBox>(f, "textBoxNombre").Text = "Escribir los clientes en texto");
            // Cambiar raises a "Nombre cambiado" message, which has to be answered before the form
            // can be accepted.
            Pulsar(f, "Cambiar");
            Assert.Equal("Nombre cambiado", ResponderMensaje());
            Aceptar(f);
            Guardar();
            FormProyecto abierto = Reabrir("nombre");
            EnHilo(() =>
            {
                var controles = abierto.Proy.Componentes.obtenerListaControles();
                Assert.Equal("Escribir los clientes en texto", controles[1].Tipo.Nombre);
                // The rename must not break the link, which still resolves from the writer back to
                // the reader.
                Assert.Equal(controles[0], abierto.Proy.Enlaces.obtenerInicioEnlace(controles[1]));
            });
        }

        [Fact]
        public void FicheroDeConfiguracionGuardadoConOtroNombreSeGuardaEnElProyecto()
        {
            // Checks that saving a component's configuration to a new path makes the project point
            // at that path.
            var (p, leer, escribir) = LeerYEscribir("guardar");
            Guardar();
            FormBase f = Abrir<FormBase>(leer);
            Pulsar(f, "Guardar");
            // Answers the save dialog opened by Guardar with a new file outside the project
            // folder.
            ResponderFichero(d + "/otro.cfg");
            // The project is saved only once the configuration file exists, so the path written
            // below is the new one.
            Esperar(() => File.Exists(d + "/otro.cfg"), "el fichero de configuración");
            Aceptar(f);
            Guardar();
            Assert.Contains("<configuracion>" + d + "/otro.cfg</configuracion>", File.ReadAllText(d + "/guardar/guardar.prj"));
        }

        /// <summary>
        /// Opening a structure XML as a project must fail with a message and leave the XML
        /// byte-for-byte unchanged.
        /// </summary>
        [Fact]
        public void AbrirUnXmlQueNoEsProyectoLoRechazaSinTocarlo()
        {
            // This overload writes `d/clientes.xml`, which is read back on the next line as the
            // original content.
            Estructura("clientes", "c", 3);
            string fichero = d + "/clientes.xml", contenido = File.ReadAllText(fichero);
            Interfaz.Menu(principal, "Proyecto", "Abrir...");
            ResponderFichero(fichero);
            Assert.Equal("El formato del fichero indicado no es un formato de proyecto válido", ResponderMensaje());
            // No queda ventana de proyecto atada al fichero, ni los menús de un proyecto abierto
            Esperar(() => principal.MdiChildren.Length == 0 && !principal.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "Insertar").Available, "ninguna ventana de proyecto");
            // Saving with no project open must not write over the file that was rejected.
            Guardar();
            Assert.Equal(contenido, File.ReadAllText(fichero));
        }

        /// <summary>
        /// A component inserted after reopening must not reuse a configuration file that the loaded
        /// components already hold.
        /// </summary>
        [Fact]
        public void ComponenteInsertadoTrasAbrirElProyectoTieneSuPropioFichero()
        {
            var (p, leer, escribir) = LeerYEscribir("insertar");
            Guardar();
            FormProyecto abierto = Reabrir("insertar");
            Insertar(abierto, "Estandarización", "Leer", "Delimitado");
            // Backslashes are turned into '/' so that two spellings of one path count as the same
            // file.
            string[] ficheros = EnHilo(() => abierto.Proy.Componentes.obtenerListaControles().Select(c => c.Tipo.FicheroConfiguracion.Replace('\\', '/')).ToArray());
            // The list equals its `Distinct` only when no two components share a file.
            Assert.Equal(ficheros.Distinct(), ficheros);
        }

        /// <summary>
        /// The reader feeds two writers of the same type, and each writer must keep its own output
        /// file after the reopen.
        /// </summary>
        [Fact]
        public void DosComponentesDelMismoTipoGuardanCadaUnoSuConfiguracion()
        {
            var (p, leer, escribir) = LeerYEscribir("dos");
            ControlBase otro = Insertar(p, "Estandarización", "Escribir", "Delimitado");
            // The second writer is linked from the same reader, so running the flow reaches both
            // writers.
            Enlazar(p, leer, otro);
            Estructura(p);
            Configurar(leer, d + "/entrada.txt", d + "/fijo.txt");
            Configurar(escribir, d + "/fijo.txt", d + "/salida.txt");
            Configurar(otro, d + "/fijo.txt", d + "/otra.txt");
            // Points the project at `Bin` for the programs that the run steps use.
            EnHilo(() => p.Proy.RutaAplicaciones = Bin);
            // The input has a header line "c;n" and one data row.
            File.WriteAllText(d + "/entrada.txt", "c;n\nA01;JUAN\n");
            Guardar();
            FormProyecto abierto = Reabrir("dos");
            // The flow is started from the reopened reader at index 0, so both outputs depend on
            // the configurations that were loaded from disk.
            Ejecutar(EnHilo(() => abierto.Proy.Componentes.obtenerListaControles()[0]), "Ejecutar Flujo");
            Assert.Equal(new[] { "c;n", "A01;JUAN" }, File.ReadAllLines(d + "/salida.txt"));
            Assert.Equal(new[] { "c;n", "A01;JUAN" }, File.ReadAllLines(d + "/otra.txt"));
        }

        /// <summary>
        /// Runs one component on its own and then the whole flow, and checks the files each run
        /// produces.
        /// </summary>
        [Fact]
        public void ComponenteYFlujoSeEjecutanConSusConsolas()
        {
            var (p, leer, escribir) = LeerYEscribir("ejecutar");
            Estructura(p);
            Configurar(leer, d + "/entrada.txt", d + "/fijo.txt");
            Configurar(escribir, d + "/fijo.txt", d + "/salida.txt");
            EnHilo(() => p.Proy.RutaAplicaciones = Bin);
            File.WriteAllText(d + "/entrada.txt", "c;n\nA01;JUAN\nB02;ANA\n");

            // The console text returned by Ejecutar must report "Registros".
            Assert.Contains("Registros", Ejecutar(leer, "Ejecutar"));
            // The 3+6 structure pads fields to width: "A01"+"JUAN  " and "B02"+"ANA   ". The
            // header line is not written.
            Assert.Equal(new[] { "A01JUAN  ", "B02ANA   " }, File.ReadAllLines(d + "/fijo.txt"));
            // Running only the reader must not start the linked writer.
            Assert.False(File.Exists(d + "/salida.txt"));
            Ejecutar(leer, "Ejecutar Flujo");
            // The flow runs the writer as well, which puts the header back and joins the fields
            // with ';'.
            Assert.Equal(new[] { "c;n", "A01;JUAN", "B02;ANA" }, File.ReadAllLines(d + "/salida.txt"));
        }

        /// <summary>
        /// The wizard is set to 2 inputs, 1 table and 1 output, and must yield 8 components with 8
        /// distinct configuration files.
        /// </summary>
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
                // Three Siguiente clicks step through the wizard pages before Finalizar.
                for (int i = 0; i < 3; i++)
                    Campo<Button>(asistente, "buttonSiguiente").PerformClick();
                Campo<Button>(asistente, "buttonFinalizar").PerformClick();
            });
            FormProyecto p = Esperar<FormProyecto>(f => f.Text == "asistente");
            string[] ficheros = EnHilo(() => p.Proy.Componentes.obtenerListaControles().Select(c => c.Tipo.FicheroConfiguracion).ToArray());
            Assert.Equal(8, ficheros.Distinct().Count());
            XmlDocument prj = new XmlDocument();
            prj.Load(d + "/asistente/asistente.prj");
            // The `configuracion` elements in the `.prj` must match the component list, in the
            // same order.
            Assert.Equal(ficheros, prj.SelectNodes("//componente/configuracion").Cast<XmlNode>().Select(n => n.InnerText));
        }

        /// <summary>
        /// A project used as a template is copied with its paths rebased into the new project
        /// folder, and closing hides the project menus.
        /// </summary>
        [Fact]
        public void PlantillaSeCopiaConSusRutasYAlCerrarSeOcultanLosMenus()
        {
            FormProyecto plantilla = Nuevo("plantilla", "Proyecto Vacío");
            ControlBase leer = Insertar(plantilla, "Estandarización", "Leer", "Delimitado");
            // The input sits in the template's Datos folder, joined with '\\', which is the path
            // that has to be rebased.
            Configurar(leer, EnHilo(() => plantilla.Proy.RutasProyecto.Datos) + "\\entrada.txt", d + "/fijo.txt");
            // A file in the template's bin folder checks that this folder is copied too.
            File.WriteAllText(d + "/plantilla/bin/lotes.bat", "exit 0\n");
            Guardar();
            Interfaz.Menu(principal, "Proyecto", "Cerrar");

            // Seleccionar Plantilla opens a file dialog, which is answered with the template
            // `.prj`.
            Nuevo("copia", "Seleccionar Plantilla", false);
            ResponderFichero(d + "/plantilla/plantilla.prj");
            FormProyecto copia = Esperar<FormProyecto>(f => f.Text == "copia");
            string configuracion = EnHilo(() => copia.Proy.Componentes.obtenerListaControles().Single().Tipo.FicheroConfiguracion);
            // The copied component gets its own configuration file inside `copia\config`.
            Assert.Equal(d + "\\copia\\config\\leer_datos.cfg", configuracion);
            // The input path that pointed into the template's Datos folder now points to
            // `copia\datos`.
            Assert.Contains("<entrada>" + d + "\\copia\\datos\\entrada.txt</entrada>", File.ReadAllText(configuracion));
            Assert.Equal("exit 0\n", File.ReadAllText(d + "/copia/bin/lotes.bat"));

            Interfaz.Menu(principal, "Proyecto", "Cerrar");
            Esperar(() => !principal.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Any(i => i.Text == "Insertar" && i.Available), "los menús sin proyecto");
        }

        /// <summary>
        /// Creates a structure file through the editor, registers it from Gestionar Estructuras,
        /// and checks that a new component picks it up.
        /// </summary>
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
                // Rows hold name, start and length: "c" at 0 with length 3, then "n" at 3 with
                // length 6.
                rejilla.Rows.Add("c", "0", "3");
                rejilla.Rows.Add("n", "3", "6");
            });
            // The Guardar como click is started with `Iniciar`, and its save dialog is answered on
            // the next line.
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
            // Registers the name "clientes" for the file, which `Configurar` later selects in the
            // combo.
            Pulsar(detalle, "Aceptar");
            Pulsar(gestion, "Cerrar");
            EsperarCierre(gestion);

            ControlBase leer = Insertar(p, "Estandarización", "Leer", "Delimitado");
            Configurar(leer, d + "/entrada.txt", d + "/fijo.txt");
            Guardar();
            XmlDocument cfg = new XmlDocument();
            cfg.Load(EnHilo(() => leer.Tipo.FicheroConfiguracion));
            // The reader's `estructura_salida` holds the registered file path.
            Assert.Equal(fichero, cfg.SelectSingleNode("/LeerDatos/configuracion/estructura_salida").InnerText);
            Assert.Contains("<fichero>" + fichero + "</fichero>", File.ReadAllText(d + "/estructuras/estructuras.prj"));
            // The saved structure keeps the second field's length of 6.
            Assert.Contains("<longitud>6</longitud>", File.ReadAllText(fichero));
        }

        /// <summary>
        /// A duplicate name and a missing file are rejected without being registered, and Modificar
        /// changes only the file of an existing entry.
        /// </summary>
        [Fact]
        public void GestionarEstructurasRechazaNombreEnUsoYFicheroQueFaltaYModificaSinRenombrar()
        {
            FormProyecto p = Nuevo("gestion", "Proyecto Vacío");
            Estructura(p);
            Estructura("otra", "c", 5);
            Interfaz.Menu(principal, "Estructuras", "Gestionar Estructuras");
            FormGestionarEstructuras gestion = Esperar<FormGestionarEstructuras>();
            Pulsar(gestion, "Nueva");
            FormDetalleEstructura detalle = Esperar<FormDetalleEstructura>();
            // Case 1 reuses "clientes", which is already registered by `Estructura(p)`. Case 2
            // points at `falta.xml`, which does not exist.
            foreach (var (nombre, fichero, mensaje) in new[] { ("clientes", d + "/otra.xml", "ya se encuentra en uso"), ("otra", d + "/falta.xml", "Error al abrir la estructura") })
            {
                EnHilo(() => { Campo<TextBox>(detalle, "textBoxNombre").Text = nombre; Campo<TextBox>(detalle, "textBoxFichero").Text = fichero; });
                Pulsar(detalle, "Aceptar");
                Assert.Contains(mensaje, ResponderMensaje());
            }
            Pulsar(detalle, "Cancelar");
            EsperarCierre(detalle);
            // After both rejections and the cancel, "clientes" is still the only registered
            // structure.
            Assert.Equal(new[] { "clientes" }, EnHilo(() => p.Proy.FicherosEstructuras.obtenerNombresEstructuras()));

            // Selects the first row, "clientes", so that Modificar edits it.
            EnHilo(() => Campo<DataGridView>(gestion, "dataGridViewEstructuras").Rows[0].Selected = true);
            Pulsar(gestion, "Modificar");
            // The filter skips the cancelled `detalle` form and takes the newly opened one.
            FormDetalleEstructura modificar = Esperar<FormDetalleEstructura>(f => f != detalle);
            // Only the file changes, and the name stays "clientes".
            EnHilo(() => Campo<TextBox>(modificar, "textBoxFichero").Text = d + "/otra.xml");
            Aceptar(modificar);
            Pulsar(gestion, "Cerrar");
            EsperarCierre(gestion);
            Guardar();
            XmlDocument prj = new XmlDocument();
            prj.Load(d + "/gestion/gestion.prj");
            // The entry named "clientes" must now hold the new file.
            Assert.Equal(d + "/otra.xml", prj.SelectSingleNode("//estructura[nombre='clientes']/fichero").InnerText);
        }

        [Fact]
        public void RutaAplicacionesSeGuardaEnConfigYLaTomaUnProyectoNuevo()
        {
            // `config.xml` in the base directory is shared with other runs, so its content is kept
            // and restored in `finally`.
            string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.xml"), original = File.ReadAllText(config);
            try
            {
                FormProyecto uno = Nuevo("uno", "Proyecto Vacío");
                // A new project's default path is the full base directory with any trailing '/'
                // removed.
                Assert.Equal(Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory).TrimEnd('/'), EnHilo(() => uno.Proy.RutaAplicaciones));
                EnHilo(() => uno.Proy.RutaAplicaciones = d);
                Interfaz.Menu(principal, "Configuración", "Ruta aplicaciones");
                // Answers the folder dialog opened by "Ruta aplicaciones".
                ResponderCarpeta();
                // The test waits until `config.xml` holds `d` before going on.
                Esperar(() => File.ReadAllText(config).Contains(d), "la ruta en config.xml");
                Guardar();
                Assert.Contains("<ruta_aplicaciones>" + d + "</ruta_aplicaciones>", File.ReadAllText(d + "/uno/uno.prj"));

                // El programa vuelve a arrancar: lee config.xml
                FormProyecto dos = EnHilo(() => { FormProyecto f = new FormProyecto(AbrirPrincipal(), "Proyecto Vacío", d + "\\dos\\dos.prj"); f.Show(); return f; });
                // The second project was created after `config.xml` changed and takes `d` as its
                // default path.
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
            // Inserts both components from the Insertar menu, reader first, so indexes 0 and 1
            // keep that order after a reload.
            FormProyecto p = Nuevo(nombre, "Proyecto Vacío");
            ControlBase leer = Insertar(p, "Estandarización", "Leer", "Delimitado"), escribir = Insertar(p, "Estandarización", "Escribir", "Delimitado");
            Enlazar(p, leer, escribir);
            return (p, leer, escribir);
        }

        /// <summary>Enlaza los dos componentes con sus menús Iniciar y Finalizar Enlace.</summary>
        static void Enlazar(FormProyecto p, ControlBase origen, ControlBase destino)
        {
            Contexto(origen, "Iniciar Enlace");
            Contexto(destino, "Finalizar Enlace");
            // Waits until the origin's link ends include the destination, so callers can rely on
            // the link right away.
            Esperar(() => p.Proy.Enlaces.obtenerFinEnlaces(origen).Contains(destino), "el enlace");
        }

        /// <summary>Cierra el proyecto guardado (sin que pregunte) y lo vuelve a abrir desde Proyecto ▸ Abrir.</summary>
        FormProyecto Reabrir(string nombre)
        {
            Interfaz.Menu(principal, "Proyecto", "Cerrar");
            // A saved project closes without a prompt. If a prompt appeared, the MDI count would
            // stay above 0 and the wait would not pass.
            Esperar(() => principal.MdiChildren.Length == 0, "el cierre sin preguntar");
            Interfaz.Menu(principal, "Proyecto", "Abrir...");
            ResponderFichero(d + "/" + nombre + "/" + nombre + ".prj");
            // The project form is found by its caption, which equals the project name.
            return Esperar<FormProyecto>(f => f.Text == nombre);
        }

        /// <summary>Registra en el proyecto la estructura "clientes" (código de 3 y nombre de 6).</summary>
        void Estructura(FormProyecto p)
        {
            // Writes the structure file, with a code of 3 and a name of 6, before registering it.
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
                // Choosing "clientes" requires it to be registered first through `Estructura(p)`.
                Campo<ComboBox>(f, "comboBoxEstructuras").SelectedItem = "clientes";
            });
            Aceptar(f);
        }

        void Guardar()
        {
            Interfaz.Menu(principal, "Proyecto", "Guardar");
            // An empty `EnHilo` call follows the menu click, so callers read the saved files only
            // after that call returns.
            EnHilo(() => { });
        }
    }
}
