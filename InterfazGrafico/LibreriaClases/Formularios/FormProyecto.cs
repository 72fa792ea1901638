/*
 * Hosts one project in an MDI child window, with each component of the project shown as a control
 * on a large panel. Painting and selection for that panel are left to Proy. The constructor
 * creates, imports or opens a project according to tipoProyecto. The Insertar methods each add one
 * component through insertarControl, and AgregarComponentes lays out and links a whole process
 * from the wizard's answers. CrearFicheroAplicacion writes the chosen components as a batch file
 * that runs one program per step. On closing, the form offers to save unsaved changes and keeps
 * the main window's ProyectoAbierto and CerrandoFormHijo flags in step.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using InterfazGrafico.LibreriaClases.Tipos;
using InterfazGrafico.LibreriaClases.Clases;


namespace InterfazGrafico.LibreriaClases.Formularios
{
    public class FormProyecto : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Panel panelControles;
        private ContextMenuStrip contextMenuStripPanel;
        private ToolStripMenuItem toolStripMenuItemBloqueo;

        /// <summary>
        /// toolStripMenuItemBloqueo_Click flips this flag and keeps the menu check mark matching
        /// it.
        /// </summary>
        internal bool movimientoBloqueado = false;

        private Proyecto _proy = null;
        /// <summary>
        /// If this is read while _proy is still null, it creates a project with an empty file name.
        /// The constructor assigns _proy right after InitializeComponent.
        /// </summary>
        public Proyecto Proy
        {
            get
            {
                if (_proy == null)
                    _proy = new Proyecto(this, string.Empty);

                return _proy;
            }
        }

        /// <summary>
        /// tipoProyecto must match one of the four literal strings in the switch; any other value
        /// leaves the project neither created nor opened. On a caught error the message is shown
        /// and the constructor returns early; the form is still constructed, and disposed if it
        /// was opening a project.
        /// </summary>
        public FormProyecto(Form formularioPadre, string tipoProyecto, string nombreFicheroProyecto)
        {
            InitializeComponent();

            // The project is built before the existence check because that check reads the project
            // folder from Proy.RutasProyecto.
            _proy = new Proyecto(this, nombreFicheroProyecto);

            // The three creating modes refuse to overwrite anything. An existing project folder or
            // project file throws before the form is attached to its MDI parent, and the
            // constructor does not catch that exception.
            if ("Proyecto Vacío".Equals(tipoProyecto) || "Usar asistente".Equals(tipoProyecto) || "Seleccionar Plantilla".Equals(tipoProyecto))
            {
                if (Directory.Exists(Proy.RutasProyecto.Proyecto) || File.Exists(nombreFicheroProyecto))
                    throw new System.ApplicationException("El proyecto a crear ya existe");
            }

            // This must be set before the switch, because the cases reach the main window by
            // casting MdiParent to FormPrincipal.
            this.MdiParent = formularioPadre;

            this.MdiChildActivate += new EventHandler(FormProyecto_MdiChildActivate);
            this.panelControles.Paint += new PaintEventHandler(panelControles_Paint);
            this.panelControles.Click += new EventHandler(panelControles_Click);

            this.Text = this.Proy.RutasProyecto.NombreProyecto;
            
            switch (tipoProyecto)
            {
                case "Proyecto Vacío":
                    try
                    {
                        // The sequence is: create the project, tell the main window a project is
                        // open, then save it straight away.
                        Proy.nuevo();
                        ((FormPrincipal)this.MdiParent).ProyectoAbierto = true;
                        Proy.guardar();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK);
                        return;
                    }

                    break;
                case "Seleccionar Plantilla":
                    try
                    {
                        // For a template, the chosen file is imported and the project is closed
                        // again, and ProyectoAbierto is not set. Cancelling the file dialog does
                        // nothing.
                        OpenFileDialog f = new OpenFileDialog();
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            Proy.importarFicheros(f.FileName);
                            Proy.cerrar();
                        }
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK);
                        return;
                    }
                    break;

                case "Usar asistente":
                    try
                    {
                        Proy.nuevo();
                        ((FormPrincipal)this.MdiParent).ProyectoAbierto = true;
                        Proy.guardar();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK);
                        return;
                    }

                    // The wizard opens only after the empty project has been saved. If the wizard
                    // is cancelled, that saved empty project is left as it is.
                    FormAsistente f2 = new FormAsistente();
                    if (f2.ShowDialog() == DialogResult.OK)
                    {
                        // The wizard's counts and lists become linked controls on the panel, and
                        // the project is then saved a second time.
                        AgregarComponentes(f2.entradas, f2.salidas, f2.tablas, f2.estadisticas, f2.flujo, f2.tiposComponentes());
                        Proy.guardar();
                    }
                
                    break;

                // A project that fails to open leaves no window: the form is disposed, so nothing can
                // save it over the file, and the menus stay as they were.
                case "Abrir Proyecto":
                    try
                    {
                        Proy.abrir(nombreFicheroProyecto);
                        ((FormPrincipal)this.MdiParent).ProyectoAbierto = true;
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK);
                        this.Dispose();
                        return;
                    }
                    
                    break;
            }
        }

        /// <summary>
        /// Clicking empty panel space clears the selected control and has the project redraw the
        /// panel.
        /// </summary>
        private void panelControles_Click(object sender, EventArgs e)
        {
            Proy.ControlSeleccionado = null;
            Proy.refrescarPanel();
        }
        /// <summary>
        /// Activating any MDI child of this form marks a project as open in the main window.
        /// </summary>
        private void FormProyecto_MdiChildActivate(object sender, EventArgs e)
        {
            ((FormPrincipal)this.MdiParent).ProyectoAbierto = true;
        }
        /// <summary>
        /// All drawing on the panel is done by the project, which receives the paint arguments.
        /// </summary>
        private void panelControles_Paint(object sender, PaintEventArgs e)
        {
            Proy.pintarDatos(e);
        }
        /// <summary>
        /// Places controls left to right in 100-pixel steps starting at (10,10), and starts a new
        /// row 100 pixels lower once X passes the panel width. For example, with the panel at its
        /// designer width of 2000, the twentieth control in a row sits at X 1910; the next X would
        /// be 2010, so it wraps. The sections come in this order, each starting on a new row: a
        /// reader plus a step per input, the wizard's chain, a reader plus a step per table, and a
        /// step plus a writer per output.
        /// </summary>
        private void AgregarComponentes(int entradas, int salidas, int tablas, bool estadisticas, List<String> componentes, List<TipoControl> tiposComponentes)
        {
            Point posicion = new Point();
            posicion.X = 10;
            posicion.Y = 10;

            int incX = 100;
            int incY = 100;

            int anchoControl = this.panelControles.Width;

            ControlBase proy = null;
            ControlBase estad = null;

            TipoControl tipo = null;
            int i = 0;
            string nombreBase;
            for (; i < entradas; i++)
            {
                tipo = new TipoLeerDatos();
                tipo.Nombre = tipo.Nombre + "_" + i.ToString();
                // Drops the last four characters, which are a three-letter extension with its dot,
                // to get the base name. It then puts "_i" after that base, so for i = 1, "abc.cfg"
                // becomes "abc_1.cfg".
                nombreBase = tipo.FicheroConfiguracion.Substring(0, tipo.FicheroConfiguracion.Length - 4);
                tipo.FicheroConfiguracion = tipo.FicheroConfiguracion.Replace(nombreBase, nombreBase + "_" + i.ToString());
                proy = this.insertarControl(tipo);
                proy.Location = posicion;
                posicion.X += incX;
				
				if (posicion.X > anchoControl)
				{
					posicion.X = 10;
					posicion.Y += incY;
				}

                // The step after each reader is a statistics step when the wizard asked for
                // statistics, and a structure adaptation otherwise.
                if (estadisticas)
                    tipo = new TipoCrearEstadisticas();
                else
                    tipo = new TipoAdaptarEstructura();

                tipo.Nombre = tipo.Nombre + "_" + i.ToString();
                nombreBase = tipo.FicheroConfiguracion.Substring(0, tipo.FicheroConfiguracion.Length - 4);
                tipo.FicheroConfiguracion = tipo.FicheroConfiguracion.Replace(nombreBase, nombreBase + "_" + i.ToString());
                estad = this.insertarControl(tipo);
                estad.Location = posicion;
                posicion.X += incX;

                if (posicion.X > anchoControl)
                {
                    posicion.X = 10;
                    posicion.Y += incY;
                }

                // inicioEnlace takes the source control and finEnlace the destination, here
                // linking the reader to its step.
                Proy.inicioEnlace(proy);
                Proy.finEnlace(estad);
            }

            // The wizard's chain starts on a fresh row at the left edge.
            posicion.X = 10;
            posicion.Y += incY;
			
            // anterior indexes tiposComponentes in step with componentes, so the two lists must
            // line up item for item. estad keeps the previous control so that each control is
            // linked from the one before it; the first control has no incoming link.
            int anterior = 0;
            proy = null;
            estad = proy;
            foreach (string nombre in componentes)
            {
                // The type objects from the wizard's list are used as they are and get the plain
                // name and name + ".cfg", with no "_i" suffix. insertarControl still numbers the
                // file if it clashes.
                tipo = tiposComponentes[anterior];
                tipo.Nombre = nombre;
                tipo.FicheroConfiguracion = nombre + ".cfg";
                proy = this.insertarControl(tipo);
                if (estad != null)
                {
                    Proy.inicioEnlace(estad);
                    Proy.finEnlace(proy);
                }
                estad = proy;
                anterior++;
                proy.Location = posicion;
                posicion.X += incX;
				
				if (posicion.X > anchoControl)
				{
					posicion.X = 10;
					posicion.Y += incY;
				}
            }
			// Tables start their own row below the chain.
			posicion.X = 10;
            posicion.Y += incY;
            i = 0;
            for (; i < tablas; i++)
            {
                tipo = new TipoLeerDatos();
                // Names and files continue after the input readers to avoid duplicates: with 2
                // inputs, table 0 gets suffix "_2".
                tipo.Nombre = tipo.Nombre + "_" + (i + entradas).ToString();
                nombreBase = tipo.FicheroConfiguracion.Substring(0, tipo.FicheroConfiguracion.Length - 4);
                tipo.FicheroConfiguracion = tipo.FicheroConfiguracion.Replace(nombreBase, nombreBase + "_" + (i + entradas).ToString());
                proy = this.insertarControl(tipo);
                proy.Location = posicion;
                posicion.X += incX;

                if (posicion.X > anchoControl)
                {
                    posicion.X = 10;
                    posicion.Y += incY;
                }

                if (estadisticas)
                    tipo = new TipoCrearEstadisticas();
                else
                    tipo = new TipoAdaptarEstructura();

                tipo.Nombre = tipo.Nombre + "_" + (i + entradas).ToString();
                nombreBase = tipo.FicheroConfiguracion.Substring(0, tipo.FicheroConfiguracion.Length - 4);
                tipo.FicheroConfiguracion = tipo.FicheroConfiguracion.Replace(nombreBase, nombreBase + "_" + (i + entradas).ToString());
                estad = this.insertarControl(tipo);
                estad.Location = posicion;
                posicion.X += incX;

                if (posicion.X > anchoControl)
                {
                    posicion.X = 10;
                    posicion.Y += incY;
                }

                Proy.inicioEnlace(proy);
                Proy.finEnlace(estad);
            }

            // Outputs start their own row below the tables.
            posicion.X = 10;
            posicion.Y += incY;

            i = 0;
            for (; i < salidas; i++)
            {
                if (estadisticas)
                    tipo = new TipoCrearEstadisticas();
                else
                    tipo = new TipoAdaptarEstructura();

                // Numbering (name and file) continues after inputs and tables: entradas = 2 and
                // tablas = 1 make the first output's step "_3". The writers below use i alone.
                tipo.Nombre = tipo.Nombre + "_" + (i + entradas + tablas).ToString();
                nombreBase = tipo.FicheroConfiguracion.Substring(0, tipo.FicheroConfiguracion.Length - 4);
                tipo.FicheroConfiguracion = tipo.FicheroConfiguracion.Replace(nombreBase, nombreBase + "_" + (i + entradas + tablas).ToString());
                estad = this.insertarControl(tipo);
                estad.Location = posicion;
                posicion.X += incX;

                if (posicion.X > anchoControl)
                {
                    posicion.X = 10;
                    posicion.Y += incY;
                }

                tipo = new TipoEscribirDatos();
                tipo.Nombre = tipo.Nombre + "_" + i.ToString();
                nombreBase = tipo.FicheroConfiguracion.Substring(0, tipo.FicheroConfiguracion.Length - 4);
                tipo.FicheroConfiguracion = tipo.FicheroConfiguracion.Replace(nombreBase, nombreBase + "_" + i.ToString());
                proy = this.insertarControl(tipo);
                proy.Location = posicion;
                posicion.X += incX;

                if (posicion.X > anchoControl)
                {
                    posicion.X = 10;
                    posicion.Y += incY;
                }

                // Here the step is the source and the writer is the destination, the reverse of
                // the input pairs above.
                Proy.inicioEnlace(estad);
                Proy.finEnlace(proy);
            }
        }
        /// <summary>
        /// With agregarRuta true, the configuration folder is prepended using a backslash, and a
        /// file another component already uses, whichever separators its path was written with, is
        /// numbered "_1", "_2"... as the wizard does. A tipo
        /// whose file name already carries the path would get it twice. The control joins the
        /// project before the panel.
        /// </summary>
        public ControlBase insertarControl(TipoControl tipo, bool agregarRuta)
        {
            if (agregarRuta)
            {
                string fichero = this.Proy.RutasProyecto.Configuracion + "\\" + tipo.FicheroConfiguracion;
                tipo.FicheroConfiguracion = fichero;
                // The loop checks the current file against every component's file, comparing with
                // backslashes turned into slashes. On a clash it inserts the next number into the
                // unnumbered path, so "a.cfg" becomes "a_1.cfg" and then "a_2.cfg", never
                // "a_1_2.cfg".
                for (int i = 1; Proy.Componentes.obtenerListaControles().Exists(c => c.Tipo.FicheroConfiguracion.Replace('\\', '/') == tipo.FicheroConfiguracion.Replace('\\', '/')); i++)
                    tipo.FicheroConfiguracion = fichero.Insert(fichero.Length - Path.GetExtension(fichero).Length, "_" + i.ToString());
            }

            ControlBase control = Proy.agregarComponente(tipo);
            panelControles.Controls.Add(control);
            return control;
        }
        /// <summary>
        /// Every Insertar method below and AgregarComponentes use this overload, so their files
        /// always get the configuration folder and a number that is not already taken.
        /// </summary>
        public ControlBase insertarControl(TipoControl tipo)
        {
            return this.insertarControl(tipo, true);
        }
        public void InsertarLeerDatos()
        {
            this.insertarControl(new TipoLeerDatos());
        }
        public void InsertarLeerDatosXML()
        {
            this.insertarControl(new TipoLeerDatosXML());
        }
        public void InsertarEscribirDatos()
        {
            this.insertarControl(new TipoEscribirDatos());
        }
        public void InsertarEscribirDatosXML()
        {
            this.insertarControl(new TipoEscribirDatosXML());
        }
        public void InsertarActuazlizarDatos()
        {
            this.insertarControl(new TipoActualizarDatos());
        }
        public void InsertarTransformarDatos()
        {
            this.insertarControl(new TipoTransformarDatos());
        }
        public void InsertarTransformarCondicional()
        {
            this.insertarControl(new TipoTransformarCondicional());
        }
        public void InsertarOrdenarDatos()
        {
            this.insertarControl(new TipoOrdenarDatos());
        }
        public void InsertarUnirDatos()
        {
            this.insertarControl(new TipoUnirDatos());
        }
        public void InsertarSeleccionarDatos()
        {
            this.insertarControl(new TipoSeleccionarDatos());
        }
        public void InsertarSeleccionarDuplicados()
        {
            this.insertarControl(new TipoSeleccionarDuplicados());
        }
        public void InsertarBuscarDuplicadosUnaFuente()
        {
            this.insertarControl(new TipoBuscarDuplicados());
        }
        public void InsertarEstandarizarDuplicados()
        {
            this.insertarControl(new TipoEstandarizarDuplicados());
        }
        public void InsertarEjecutarAplicacion()
        {
            this.insertarControl(new TipoEjecutarAplicacion());
        }
        public void InsertarBuscarDuplicadosDosFuentes()
        {
            this.insertarControl(new TipoBuscarDuplicadosConTabla());
        }
        public void InsertarAdaptarEstructuras()
        {
            this.insertarControl(new TipoAdaptarEstructura());
        }
        public void InsertarComponerDatos()
        {
            this.insertarControl(new TipoComponerDatos());
        }
        public void InsertarCrearEstadisticas()
        {
            this.insertarControl(new TipoCrearEstadisticas());
        }
        public void InsertarAnalizarDatos()
        {
            this.insertarControl(new TipoAnalizarDatos());
        }
        public void InsertarModificarBD()
        {
            this.insertarControl(new TipoBDModificar());
        }
        public void InsertarSeleccionarBD()
        {
            this.insertarControl(new TipoBDSeleccionar());
        }
        public void InsertarEjecutarSQLBD()
        {
            this.insertarControl(new TipoBDSql());
        }

        /// <summary>
        /// If the server applications path is empty, this writes an error to the project's buffer
        /// and returns false without creating a file. Any exception while writing shows a message
        /// box and also returns false.
        /// </summary>
        public bool CrearFicheroAplicacion(List<string> elementosOrdenados, string nombreFichero)
        {
            String rutaAplicaciones = this.Proy.RutaAplicaciones;
            if (string.Empty.Equals(this.Proy.RutaAplicaciones))
            {
                this.Proy.Buffer.Escribir("Error, debe establecer la ruta a las aplicaciones del servidor\n");
                return false;
            }
            else
                try
                {
                    string nombreF = nombreFichero;
                    // ".bat" is added only when it is missing, so "run" and "run.bat" both write
                    // run.bat into the Binarios folder.
                    if (!nombreFichero.EndsWith(".bat"))
                        nombreF += ".bat";

                    // The false argument replaces an existing file of that name instead of
                    // appending to it.
                    StreamWriter ficheroApp = new StreamWriter(Proy.RutasProyecto.Binarios + "\\" + nombreF, false, System.Text.Encoding.Default);
                    ficheroApp.WriteLine("rem Proceso creado automaticamente por V-Data\n\n");
                    ControlBase c;
                    // Steps are written in the order of elementosOrdenados. Names the project does
                    // not know are skipped and leave no lines in the file.
                    foreach (string nombre in elementosOrdenados)
                    {
                        if (this.Proy.Componentes.existeNombre(nombre))
                        {
                            c = this.Proy.Componentes.obtenerControl(nombre);
                            ficheroApp.WriteLine("rem " + nombre);
                            // Each step becomes one command: the program named after the
                            // component's type, taken from the applications folder, with the
                            // component's configuration file as its only argument. Both the
                            // program and the file are quoted so paths with spaces work.
                            ficheroApp.WriteLine("\"" + rutaAplicaciones + "\\" + ConversorTipos.obtenerAplicacion(c.Tipo.Tipo) + ".exe\" \"" + c.Tipo.FicheroConfiguracion + "\"\n");
                            // A nonzero exit code from any step ends the batch with 1. Reaching
                            // the end gives exit code 0.
                            ficheroApp.WriteLine("if not %ERRORLEVEL% == 0 exit 1\n\n");
                        }
                    }
                    ficheroApp.WriteLine("exit 0");
                    ficheroApp.Flush();
                    ficheroApp.Close();
                    return true;
                }
                catch (Exception)
                {
                    MessageBox.Show("Error al crear el fichero de la aplicacion", "Error", MessageBoxButtons.OK);
                    return false;
                }
        }
        public void CrearAplicacion()
        {
            // The dialog is modal, receives the names of all controls in the project, and has this
            // form as its owner.
            FormCrearAplicacion f = new FormCrearAplicacion(this.Proy.Componentes.obtenerListaNombresControles());
            f.Owner = this;
            f.ShowDialog();
        }
        public void EliminarControl(ControlBase control)
        {
            // The control is taken off the panel first and then removed from the project.
            this.panelControles.Controls.Remove(control);
            this.Proy.eliminarComponente(control);
        }


        /// <summary>
        /// CerrandoFormHijo stays true while this handler runs and is set back to false at the end,
        /// including when the close is cancelled. Yes saves the project; if it has no file yet, a
        /// save dialog asks for one, and cancelling that dialog skips the save. No discards the
        /// changes. Cancel keeps the form open and leaves ProyectoAbierto unchanged.
        /// </summary>
        private void FormProyecto_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            ((FormPrincipal)this.MdiParent).CerrandoFormHijo = true;
            if (Proy.Modificado)
            {
                DialogResult result = MessageBox.Show("¿Desea guardar los cambios?", this.Text, MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    if (string.Empty.Equals(Proy.RutasProyecto.FicheroProyecto))
                    {
                        SaveFileDialog f = new SaveFileDialog();
                        if (f.ShowDialog() == DialogResult.OK)
                            Proy.guardar(f.FileName);
                    }
                    else
                    {
                        Proy.guardar();
                    }
                    // After saving, the title switches from the project name to the value of
                    // RutasProyecto.Proyecto.
                    this.Text = Proy.RutasProyecto.Proyecto;
                    ((FormPrincipal)this.MdiParent).ProyectoAbierto = false;
                }
                else if (result == DialogResult.No)
                {
                    ((FormPrincipal)this.MdiParent).ProyectoAbierto = false;
                }
                else if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }

            }
            else
                ((FormPrincipal)this.MdiParent).ProyectoAbierto = false;

            ((FormPrincipal)this.MdiParent).CerrandoFormHijo = false;
        }

        private void toolStripMenuItemBloqueo_Click(object sender, EventArgs e)
        {
            // The check mark is set to match the flag after each toggle.
            this.movimientoBloqueado = !this.movimientoBloqueado;
            if (this.movimientoBloqueado)
            {
                ((ToolStripMenuItem)sender).Checked = true;
            }
            else
            {
                ((ToolStripMenuItem)sender).Checked = false;
            }
        }
        /// <summary>
        /// The comment is removed from the project first, then from the panel, and the panel is
        /// then repainted.
        /// </summary>
        public void EliminarComentario(Comentario comentario)
        {
            Proy.eliminarComentario(comentario);
            this.panelControles.Controls.Remove(comentario);
            this.panelControles.Refresh();
        }

        /// <summary>
        /// The dialog opens with the current text. Only OK changes the comment and marks the
        /// project modified.
        /// </summary>
        public void ModificarComentario(Comentario comentario)
        {
            FormComentario f = new FormComentario();

            f.textBoxComentario.Text = comentario.Coment.Text;
            if (f.ShowDialog() == DialogResult.OK)
            {
                comentario.ModificarComentario(f.textBoxComentario.Text);
                Proy.proyectoModificado();
            }
        }
        /// <summary>
        /// Cancel adds nothing. On OK, the comment is registered in the project first, then added
        /// to the panel and shown.
        /// </summary>
        public void AgregarComentario()
        {
            Comentario c = null;
            FormComentario f = new FormComentario();
            if (f.ShowDialog() == DialogResult.OK)
            {
                c = new Comentario(f.textBoxComentario.Text);
                Proy.agregarComentario(c);
                this.panelControles.Controls.Add(c);
                c.Visible = true;
                c.Parent = panelControles;
                c.Show();
            }
        }
        public void GestionarEstructuras()
        {
            FormGestionarEstructuras f = new FormGestionarEstructuras(Proy);
            f.ShowDialog();
        }
        /// <summary>
        /// The notes window is modeless, so the project is marked modified as soon as the window
        /// opens, whether or not any notes change.
        /// </summary>
        public void verNotas()
        {
            FormVerNotas formNotas = new FormVerNotas(this.Proy.RutasProyecto.NombreProyecto, this.Proy);
            formNotas.Show();
            this.Proy.proyectoModificado();
        }

        #region Código generado por el Diseñador de Windows Forms

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControles = new System.Windows.Forms.Panel();
            this.contextMenuStripPanel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemBloqueo = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControles
            // 
            this.panelControles.BackColor = System.Drawing.Color.FromArgb(157, 185, 235);
            this.panelControles.ContextMenuStrip = this.contextMenuStripPanel;
            this.panelControles.Location = new System.Drawing.Point(0, 0);
            this.panelControles.Name = "panelControles";
            this.panelControles.Size = new System.Drawing.Size(2000, 2000);
            this.panelControles.TabIndex = 0;
            // 
            // contextMenuStripPanel
            // 
            this.contextMenuStripPanel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemBloqueo});
            this.contextMenuStripPanel.Name = "contextMenuStripPanel";
            this.contextMenuStripPanel.ShowCheckMargin = true;
            this.contextMenuStripPanel.ShowImageMargin = false;
            this.contextMenuStripPanel.Size = new System.Drawing.Size(193, 26);
            // 
            // toolStripMenuItemBloqueo
            // 
            this.toolStripMenuItemBloqueo.Name = "toolStripMenuItemBloqueo";
            this.toolStripMenuItemBloqueo.Size = new System.Drawing.Size(192, 22);
            this.toolStripMenuItemBloqueo.Text = "Movimiento bloqueado";
            this.toolStripMenuItemBloqueo.Click += new System.EventHandler(this.toolStripMenuItemBloqueo_Click);
            // 
            // FormProyecto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(514, 373);
            this.Controls.Add(this.panelControles);
            this.Name = "FormProyecto";
            this.Text = "FormProyecto";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormProyecto_FormClosing);
            this.contextMenuStripPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
