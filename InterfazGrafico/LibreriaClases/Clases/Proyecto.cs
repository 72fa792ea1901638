using InterfazGrafico.LibreriaClases.Formularios;
using InterfazGrafico.LibreriaClases.Tipos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace InterfazGrafico.LibreriaClases.Clases
{
    /// <summary>
    /// Clase encargada de representar un proyecto para la creacion de aplicaciones 
    /// mediante los distintos tipos de componentes disponibles.
    /// </summary>
    public class Proyecto
    {
        /// <summary>
        /// Indica si alguno de los datos del proyecto han sido modificados
        /// </summary>
        private bool modificado = false;

        /// <summary>
        /// Set by the editing methods and by proyectoModificado; cleared only after a full
        /// successful abrir or guardar. guardar writes nothing while it is false.
        /// </summary>
        public bool Modificado
        {
            get { return modificado; }
        }

        /// <summary>
        /// Referencia a las rutas con los directorios donde se guardan los datos del proyecto
        /// </summary>
        public Rutas RutasProyecto = null;

        /// <summary>
        /// Referencia para controlar las estructuras a usar en el proyecto
        /// </summary>
        public ListaEstructuras FicherosEstructuras = null;

        /// <summary>
        /// Referencia para controlar los enlaces de las entradas y salidas de los componentes
        /// </summary>
        public ListaEnlaces Enlaces = null;

        /// <summary>
        /// Referencia para controlar los componentes usados en el proyecto
        /// </summary>
        public ListaControles Componentes = null;

        /// <summary>
        /// Repositorio de desacciones
        /// </summary>
        private BufferMemoria _buffer = null;
        /// <summary>
        /// Repositorio de deshacciones
        /// </summary>
        internal BufferMemoria Buffer
        {
            // Created on first access, so the buffer is never null for callers even though the
            // field starts as null.
            get
            {
                if (_buffer == null)
                    _buffer = new BufferMemoria();
                return _buffer;
            }
        }

        /// <summary>
        /// Formulario padre que contiene todos los componentes del proyecto
        /// </summary>
        private FormProyecto FormularioPadre = null;

        /// <summary>
        /// Formulario principal que contiene el proyecto
        /// </summary>
        public FormProyecto FormPadre
        {
            get { return FormularioPadre; }
        }

        /// <summary>
        /// Referencia al control seleccionado
        /// </summary>
        public ControlBase ControlSeleccionado = null;

        /// <summary>
        /// Ruta a las aplicationes para la ejecucion de las mismas
        /// </summary>
        public String RutaAplicaciones = String.Empty;

        /// <summary>
        /// Lista de comentarios
        /// </summary>
        private List<Comentario> _listaComentarios = null;

        /// <summary>
        /// Lista de comentarios del proyecto
        /// </summary>
        internal List<Comentario> Comentarios
        {
            // Created on first access; abrir fills this list, and guardar walks it in insertion
            // order to write the comentarios section.
            get
            {
                if (_listaComentarios == null)
                    _listaComentarios = new List<Comentario>();
                return _listaComentarios;
            }
        }

        /// <summary>
        /// Lista de notas
        /// </summary>
        private ListaNotas _notas = null;

        /// <summary>
        /// Lista de notas del proyecto
        /// </summary>
        internal ListaNotas Notas
        {
            // Created on first access, so abrir and guardar can use it without a null check.
            get
            {
                if (_notas == null)
                    _notas = new ListaNotas();
                return _notas;
            }
        }

        /// <summary>
        /// Constructor por defecto
        /// </summary>
        /// <param name="formulario">Formulario padre que contendrá los datos</param>
        /// <param name="ficheroProyecto">Fichero del proyecto a empezar a tratar</param>
        public Proyecto(FormProyecto formulario, String ficheroProyecto)
        {
            // The paths are derived from the project file given here; abrir and guardar later
            // overwrite FicheroProyecto once they succeed.
            RutasProyecto = new Rutas(ficheroProyecto);
            Componentes = new ListaControles();
            FicherosEstructuras = new ListaEstructuras();
            Enlaces = new ListaEnlaces();
            FormularioPadre = formulario;
        }

        /// <summary>
        /// Metodo para crear un nuevo proyecto.
        /// </summary>
        public void nuevo()
        {
            // crearDirectoriosTrabajo runs before guardar so the working folders exist before the
            // file is written, and the project is marked as modified first so that guardar writes
            // it. The applications path is the one saved in the main window's configuration file.
            RutaAplicaciones = ((FormPrincipal)FormPadre.MdiParent).RutaAplicaciones;
            try { crearDirectoriosTrabajo(); proyectoModificado(); guardar(); }
            catch (Exception e)
            { throw new ApplicationException("Error al crear el nuevo proyecto", e); }
        }

        /// <summary>
        /// Método para la apertura de un proyecto existente
        /// </summary>
        /// <param name="ficheroProyecto">Fichero del proyecto la aplicación (*.pro)</param>
        public void abrir(String ficheroProyecto)
        {
            // The first failure in a later section is kept here and thrown only after every
            // section has been tried. This lets structures, components, links, comments and notes
            // load as far as they can, and keeps only the earliest cause.
            ApplicationException error = null;

            ((FormPrincipal)FormPadre.MdiParent).toolStripProgressBar1.Visible = true;
            ((FormPrincipal)FormPadre.MdiParent).toolStripStatusLabel1.Visible = true;
            ((FormPrincipal)FormPadre.MdiParent).toolStripStatusLabel1.Text = "Abriendo proyecto: " + ficheroProyecto;
            ((FormPrincipal)FormPadre.MdiParent).toolStripProgressBar1.Value = 0;

            XmlDocument proyecto = null;
            // A failure to read or validate the XML aborts at once with the status bar still
            // showing; later sections are never reached.
            try { proyecto = LeerXml.AbrirFicheroParametros(ficheroProyecto); }
            catch (Exception e)
            { throw new ApplicationException("Error al abrir el proyecto indicado", e); }

            try { if (!LeerXml.ExisteNodo(proyecto, "/ProyectoVData")) throw new XmlException(); }
            catch (Exception e)
            { throw new ApplicationException("El formato del fichero indicado no es un formato de proyecto válido", e); }

            // A missing ruta_aplicaciones node is tolerated and becomes an empty path.
            try { RutaAplicaciones = LeerXml.ObtenerValorCampo(proyecto, "/ProyectoVData/ruta_aplicaciones"); }
            catch (Exception) { RutaAplicaciones = String.Empty; }
      
            ((FormPrincipal)FormPadre.MdiParent).toolStripStatusLabel1.Text = "Abriendo estructuras del proyecto";
            ((FormPrincipal)FormPadre.MdiParent).toolStripProgressBar1.Value = 20;

            // Procesamos las estructuras existentes en el proyecto
            try
            {
                int numeroNodos = 0;
                // A missing section counts as zero nodes, so a project lacking that block loads as
                // empty rather than failing.
                try { numeroNodos = LeerXml.ObtenerNumeroNodosCampo(proyecto, "/ProyectoVData/estructuras"); }
                catch (Exception) { numeroNodos = 0; }

                for (int i = 0; i < numeroNodos; i++)
                {
                    String nombre = LeerXml.ObtenerValorCampo(proyecto, "/ProyectoVData/estructuras", i, "./nombre");
                    String ficheroEstructura = LeerXml.ObtenerValorCampo(proyecto, "/ProyectoVData/estructuras", i, "./fichero");
                    FicherosEstructuras.addEstructura(nombre, ficheroEstructura);
                }
            }
            catch (Exception e)
            {
                if (error == null)
                    error = new ApplicationException("Error al obtener las estructuras del proyecto", e);
            }

            ((FormPrincipal)FormPadre.MdiParent).toolStripStatusLabel1.Text = "Abriendo controles del proyecto";
            ((FormPrincipal)FormPadre.MdiParent).toolStripProgressBar1.Value = 40;

            // Procesamos los componentes existentes en el proyecto
            try
            {
                // Components must load before links, because links are resolved by component name
                // through Componentes.
                int numeroNodos = 0;
                try { numeroNodos = LeerXml.ObtenerNumeroNodosCampo(proyecto, "/ProyectoVData/componentes"); }
                catch (Exception) { numeroNodos = 0; }

                for (int i = 0; i < numeroNodos; i++)
                {
                    String tipo = LeerXml.ObtenerValorCampo(proyecto, "/ProyectoVData/componentes", i, "./tipo");
                    String nombre = LeerXml.ObtenerValorCampo(proyecto, "/ProyectoVData/componentes", i, "./nombre");
                    String configuracion = LeerXml.ObtenerValorCampo(proyecto, "/ProyectoVData/componentes", i, "./configuracion");
                    // A non-numeric position makes int.Parse throw. That ends this section,
                    // leaving earlier components loaded and the rest skipped.
                    int x = int.Parse(LeerXml.ObtenerValorCampo(proyecto, "/ProyectoVData/componentes", i, "./posicion/x"));
                    int y = int.Parse(LeerXml.ObtenerValorCampo(proyecto, "/ProyectoVData/componentes", i, "./posicion/y"));

                    TipoControl tipoControl = ConversorTipos.obtenerTipo(tipo);
                    tipoControl.FicheroConfiguracion = configuracion;
                    tipoControl.Nombre = nombre;

                    // insertarControl is called with false; the control's Location is set from the
                    // file right after it is inserted.
                    ControlBase control = FormularioPadre.insertarControl(tipoControl, false);
                    control.Location = new Point(x, y);
                }
            }
            catch (Exception e)
            {
                if (error == null)
                    error = new ApplicationException("Error al obtener los componentes del proyecto", e);
            }

            ((FormPrincipal)FormPadre.MdiParent).toolStripStatusLabel1.Text = "Obteniendo enlaces del proyecto";
            ((FormPrincipal)FormPadre.MdiParent).toolStripProgressBar1.Value = 60;

            // Procesamos los enlaces
            try
            {
                int numeroNodos = 0;
                try { numeroNodos = LeerXml.ObtenerNumeroNodosCampo(proyecto, "/ProyectoVData/enlaces"); }
                catch (Exception) { numeroNodos = 0; }

                for (int i = 0; i < numeroNodos; i++)
                {
                    String origen = LeerXml.ObtenerValorCampo(proyecto, "/ProyectoVData/enlaces", i, "./origen");
                    String destino = LeerXml.ObtenerValorCampo(proyecto, "/ProyectoVData/enlaces", i, "./destino");
                    // A link whose ends do not name existing components is skipped silently rather
                    // than reported as an error.
                    if (Componentes.existeNombre(origen) && Componentes.existeNombre(destino))
                    {
                        // A link is rebuilt as the same start-then-end pair the user makes
                        // interactively, so the order of these two calls matters.
                        Enlaces.inicioEnlace(Componentes.obtenerControl(origen));
                        Enlaces.finEnlace(Componentes.obtenerControl(destino));
                    }
                }
            }
            catch (Exception e)
            {
                if (error == null)
                    error = new ApplicationException("Error al obtener los enlaces del proyecto", e);
            }

            ((FormPrincipal)FormPadre.MdiParent).toolStripStatusLabel1.Text = "Obteniendo comentarios del proyecto";
            ((FormPrincipal)FormPadre.MdiParent).toolStripProgressBar1.Value = 80;

            // Procesamos los comentarios
            try
            {
                int numeroNodos = 0;
                try { numeroNodos = LeerXml.ObtenerNumeroNodosCampo(proyecto, "/ProyectoVData/comentarios"); }
                catch (Exception) { numeroNodos = 0; }

                for (int i = 0; i < numeroNodos; i++)
                {
                    String nodoComentario = LeerXml.ObtenerValorCampo(proyecto, "/ProyectoVData/comentarios", i, "./texto");
                    int x = int.Parse(LeerXml.ObtenerValorCampo(proyecto, "/ProyectoVData/comentarios", i, "./posicion/x"));
                    int y = int.Parse(LeerXml.ObtenerValorCampo(proyecto, "/ProyectoVData/comentarios", i, "./posicion/y"));
                    Comentario comentario = new Comentario(nodoComentario);
                    // The comment is registered with the project before it is placed on the panel,
                    // so guardar will save it even if a later step throws.
                    agregarComentario(comentario);
                    comentario.Visible = true;
                    comentario.Parent = FormularioPadre.panelControles;
                    comentario.Location = new Point(x, y);
                    FormularioPadre.panelControles.Controls.Add(comentario);
                }
            }
            catch (Exception e)
            { 
                if(error == null)
                    error = new ApplicationException("Error al obtener los comentarios del proyecto", e);
            }

            ((FormPrincipal)FormPadre.MdiParent).toolStripStatusLabel1.Text = "Obteniendo notas del proyecto";
            ((FormPrincipal)FormPadre.MdiParent).toolStripProgressBar1.Value = 100;

            // Procesamos las notas
            try
            {
                int numeroNodos = 0;
                try { numeroNodos = LeerXml.ObtenerNumeroNodosCampo(proyecto, "/ProyectoVData/notas"); }
                catch (Exception) { numeroNodos = 0; }

                for (int i = 0; i < numeroNodos; i++)
                {
                    String nombre = LeerXml.ObtenerValorCampo(proyecto, "/ProyectoVData/notas", i, "./nombre");
                    String nodoNota = LeerXml.ObtenerValorCampo(proyecto, "/ProyectoVData/notas", i, "./texto");
                    Notas.addNota(nombre, nodoNota);
                }
            }
            catch (Exception e)
            {
                if (error == null)
                    error = new ApplicationException("Error al obtener las notas del proyecto", e);
            }

            ((FormPrincipal)FormPadre.MdiParent).toolStripStatusLabel1.Text = String.Empty;
            ((FormPrincipal)FormPadre.MdiParent).toolStripProgressBar1.Visible = false;
            ((FormPrincipal)FormPadre.MdiParent).toolStripStatusLabel1.Visible = false;
            
            // The status bar is hidden before this throw, so the UI is reset even when loading
            // fails part way.
            if (error != null) throw error;
            
            // The path and flag change only after a full load; a failed load keeps the previous
            // file path.
            RutasProyecto.FicheroProyecto = ficheroProyecto;
            modificado = false;
        }

        /// <summary>
        /// Método para la grabación de un proyecto
        /// </summary>
        public void guardar()
        {
            // Saves to the current project file; like the overload, it does nothing unless the
            // project is marked as modified.
            guardar(RutasProyecto.FicheroProyecto);
        }

        /// <summary>
        /// Método para guardar el proyecto en un nuevo proyecto
        /// </summary>
        /// <param name="ficheroProyecto">Fichero del nuevo proyecto para la aplicación (*.pro)</param>
        public void guardar(String ficheroProyecto)
        {
            // When nothing has changed, nothing is written, not even to a new path for a save-as,
            // and FicheroProyecto stays unchanged.
            if (modificado)
            {
                XmlWriter proyecto = null;
                try
                {
                    // Each section raises its own ApplicationException at once, so a failure part
                    // way leaves the writer open and the file unfinished.
                    proyecto = EscribirXml.AbrirFicheroParametros(ficheroProyecto);
                    EscribirXml.InicioElemento(proyecto, "ProyectoVData");
                }
                catch (Exception e)
                { throw new ApplicationException("Error al guardar el proyecto indicado", e); }

                // Procesamos la ruta de ejecucion de las distintas aplicaciones
                try { EscribirXml.EscribeNodo(proyecto, "ruta_aplicaciones", RutaAplicaciones); }
                catch (Exception e) { throw new ApplicationException("Error al guardar la ruta a las aplicaciones del servidor", e); }

                // Procesamos las estructuras existentes en el proyecto
                try
                {
                    EscribirXml.InicioElemento(proyecto, "estructuras");
                    foreach (String nombre in FicherosEstructuras.obtenerNombresEstructuras())
                    {
                        EscribirXml.InicioElemento(proyecto, "estructura");
                        EscribirXml.EscribeNodo(proyecto, "nombre", nombre);
                        EscribirXml.EscribeNodo(proyecto, "fichero", FicherosEstructuras.obtenerFichero(nombre));
                        EscribirXml.FinElemento(proyecto);
                    }
                    EscribirXml.FinElemento(proyecto);
                }
                catch (Exception e) { throw new ApplicationException("Error al guardar las estructuras del proyecto", e); }

                // Procesamos los componentes existentes en el proyecto
                try
                {
                    EscribirXml.InicioElemento(proyecto, "componentes");
                    foreach (ControlBase control in Componentes.obtenerListaControles())
                    {
                        EscribirXml.InicioElemento(proyecto, "componente");
                        EscribirXml.EscribeNodo(proyecto, "tipo", ConversorTipos.obtenerString(control.Tipo.Tipo));
                        EscribirXml.EscribeNodo(proyecto, "nombre", Componentes.obtenerNombre(control));
                        EscribirXml.EscribeNodo(proyecto, "configuracion", control.Tipo.FicheroConfiguracion);
                        EscribirXml.InicioElemento(proyecto, "posicion");
                        EscribirXml.EscribeNodo(proyecto, "x", control.Location.X.ToString());
                        EscribirXml.EscribeNodo(proyecto, "y", control.Location.Y.ToString());
                        EscribirXml.FinElemento(proyecto);
                        EscribirXml.FinElemento(proyecto);
                    }
                    EscribirXml.FinElemento(proyecto);
                }
                catch (Exception e) { throw new ApplicationException("Error al guardar los componentes del proyecto", e); }

                // Procesamos los enlaces
                try
                {
                    EscribirXml.InicioElemento(proyecto, "enlaces");
                    // Links are stored keyed by their end control, so each end control yields one
                    // enlace with the origin looked up from it.
                    foreach (ControlBase control in Enlaces.obtenerListaFinEnlaces())
                    {
                        EscribirXml.InicioElemento(proyecto, "enlace");
                        EscribirXml.EscribeNodo(proyecto, "origen", Componentes.obtenerNombre(Enlaces.obtenerInicioEnlace(control)));
                        EscribirXml.EscribeNodo(proyecto, "destino", Componentes.obtenerNombre(control));
                        EscribirXml.FinElemento(proyecto);
                    }
                    EscribirXml.FinElemento(proyecto);
                }
                catch (Exception e) { throw new ApplicationException("Error al guardar los enlaces del proyecto", e); }

                // Procesamos los comentarios
                try
                {
                    EscribirXml.InicioElemento(proyecto, "comentarios");
                    foreach (Comentario comentario in Comentarios)
                    {
                        EscribirXml.InicioElemento(proyecto, "comentario");
                        EscribirXml.EscribeNodo(proyecto, "texto", comentario.TextoComentario);
                        EscribirXml.InicioElemento(proyecto, "posicion");
                        EscribirXml.EscribeNodo(proyecto, "x", comentario.Location.X.ToString());
                        EscribirXml.EscribeNodo(proyecto, "y", comentario.Location.Y.ToString());
                        EscribirXml.FinElemento(proyecto);
                        EscribirXml.FinElemento(proyecto);
                    }
                    EscribirXml.FinElemento(proyecto);
                }
                catch (Exception e) { throw new ApplicationException("Error al guardar los comentarios del proyecto", e); }

                // Procesamos las notas
                try
                {
                    EscribirXml.InicioElemento(proyecto, "notas");
                    foreach (String nombre in Notas.obtenerNombresNotas())
                    {
                        EscribirXml.InicioElemento(proyecto, "nota");
                        EscribirXml.EscribeNodo(proyecto, "nombre", nombre);
                        EscribirXml.EscribeNodo(proyecto, "texto", Notas.obtenerNota(nombre));
                        EscribirXml.FinElemento(proyecto);
                    }
                    EscribirXml.FinElemento(proyecto);
                }
                catch (Exception e) { throw new ApplicationException("Error al guardar las notas del proyecto", e); }

                // Cerramos el fichero
                EscribirXml.FinElemento(proyecto);
                // The root element is closed before Flush and Close; the path and flag are updated
                // only after the file is complete.
                EscribirXml.Flush(proyecto);
                EscribirXml.Close(proyecto);

                RutasProyecto.FicheroProyecto = ficheroProyecto;
                modificado = false;
            }
        }

        /// <summary>
        /// Método para cerrar el proyecto asociado
        /// </summary>
        public void cerrar()
        {
        }

        /// <summary>
        /// Método que agrega un nuevo componente al proyecto
        /// </summary>
        /// <param name="tipoControl">Tipo de control a agregar al proyecto</param>
        public ControlBase agregarComponente(TipoControl tipoControl)
        {
            // The requested name is replaced by a sequential one from Componentes, and the control
            // is registered under that final name.
            tipoControl.Nombre = Componentes.obtenerNombreSecuencial(tipoControl.Nombre);
            ControlBase control = new ControlBase(this, tipoControl);
            Componentes.addControl(control, tipoControl.Nombre);
            modificado = true;
            return control;
        }

        /// <summary>
        /// Método para eliminar un componente del proyecto
        /// </summary>
        /// <param name="control">Control del proyecto para eliminar del mismo</param>
        public void eliminarComponente(ControlBase control)
        {
            // The links are removed before the control, so no link is left pointing at a control
            // that is gone.
            Enlaces.delEnlaces(control);
            Componentes.delControl(control);
            modificado = true;
            refrescarPanel();
        }

        /// <summary>
        /// Método para eliminar un enlace que termina en un determinado control.
        /// </summary>
        /// <param name="control">Control en el que termina el enlace</param>
        public void eliminarEnlaceFin(ControlBase control)
        {
            // Removes only the link that ends at this control; links that start from it are kept.
            Enlaces.delEnlaceFin(control);
            modificado = true;
            refrescarPanel();
        }

        /// <summary>
        /// Método para la creación de una estructura en el proyecto.
        /// </summary>
        /// <param name="nombre">Nombre de la estructura a agregar al proyecto</param>
        /// <param name="fichero">Fichero de la estructura</param>
        public void agregarEstructura(String nombre, String fichero)
        {
            FicherosEstructuras.addEstructura(nombre, fichero);
            modificado = true;
        }

        /// <summary>
        /// Método para la eliminación de una estructura del proyecto.
        /// </summary>
        /// <param name="nombre">Nombre de la estructura a eliminar del proyecto</param>
        public void eliminarEstructura(String nombre)
        {
            FicherosEstructuras.delEstructura(nombre);
            modificado = true;
        }

        /// <summary>
        /// Método para la modificación de una estructura en el proyecto.
        /// </summary>
        /// <param name="nombreOriginal">Nombre actual de la estructura</param>
        /// <param name="nombreNuevo">Nuevo nombre de la estructura</param>
        /// <param name="fichero">Fichero de la estructura</param>
        public void cambiarEstructura(String nombreOriginal, String nombreNuevo, String fichero)
        {
            FicherosEstructuras.cambiarEstructura(nombreOriginal, nombreNuevo, fichero);
            modificado = true;
        }

        /// <summary>
        /// Método para iniciar un enlace de un control con otro
        /// </summary>
        /// <param name="control">Componente de origen del enlace</param>
        public void inicioEnlace(ControlBase control)
        {
            // The panel is repainted only when Enlaces reports a change, which avoids needless
            // redraws.
            if (Enlaces.inicioEnlace(control)) { modificado = true; refrescarPanel(); }
        }

        /// <summary>
        /// Método para finalizar el enlace de un control con otro
        /// </summary>
        /// <param name="control">Componente de destino del enlace</param>
        public void finEnlace(ControlBase control)
        {
            if (Enlaces.finEnlace(control)) { modificado = true; refrescarPanel(); }
        }

        /// <summary>
        /// Método para crear los directorios de trabajo para el proyecto actual
        /// </summary>
        private void crearDirectoriosTrabajo()
        {
            // CreateDirectory does nothing when a folder already exists, so this can run again on
            // an existing project.
            Directory.CreateDirectory(RutasProyecto.Proyecto);
            Directory.CreateDirectory(RutasProyecto.Binarios);
            Directory.CreateDirectory(RutasProyecto.Datos);
            Directory.CreateDirectory(RutasProyecto.Configuracion);
            Directory.CreateDirectory(RutasProyecto.Estructuras);
        }

        /// <summary>
        /// Método para la importación de los ficheros de un proyecto plantilla al actual
        /// </summary>
        /// <param name="ficheroProyectoPlantilla">Fichero del proyecto plantilla para el proyecto actual</param>
        public void importarFicheros(String ficheroProyectoPlantilla)
        {
            try
            {
                crearDirectoriosTrabajo();
                // The copy may overwrite the project file with the template's content, and the
                // project is then marked modified.
                copiarFicherosDirectorios(ficheroProyectoPlantilla);
                proyectoModificado();
            }
            catch (Exception e)
            { throw new ApplicationException("Error al obtener los datos del proyecto plantilla indicado", e); }
        }

        /// <summary>
        /// Método para la copia de los ficheros del proyecto origen al actual
        /// </summary>
        /// <param name="nombreProyectoOrigen">Fichero del lugar dondde se localizan los ficheros de material a copiar</param>
        public void copiarFicherosDirectorios(String nombreProyectoOrigen)
        {
            // Throws when the template file does not exist; Rutas for the origin is derived from
            // that file's path.
            if (File.Exists(nombreProyectoOrigen))
            {
                Rutas RutasOrigen = new Rutas(nombreProyectoOrigen);

                #region Fichero de configuracion
                if (Directory.Exists(RutasOrigen.Configuracion))
                {
                    String[] ficheros = Directory.GetFiles(RutasOrigen.Configuracion, "*", SearchOption.TopDirectoryOnly);
                    foreach (String fichero in ficheros)
                    {
                        StreamWriter writer = new StreamWriter(RutasProyecto.Configuracion + "\\" + Path.GetFileName(fichero));
                        StreamReader reader = new StreamReader(fichero);
                        String linea = reader.ReadLine();
                        while (linea != null)
                        {
                            // Reciclamos si existe una ruta similar a la del fichero original
                            // por una similar para el directorio del proyecto actual
                            linea = reciclarRuta(linea, RutasOrigen.Proyecto, RutasProyecto.Proyecto);
                            writer.WriteLine(linea);
                            linea = reader.ReadLine();
                        }
                        reader.Close();
                        writer.Flush();
                        writer.Close();
                    }
                }
                #endregion
                #region Fichero de configuracion de estructuras
                if (Directory.Exists(RutasOrigen.Estructuras))
                {
                    String[] ficheros = Directory.GetFiles(RutasOrigen.Estructuras, "*", SearchOption.TopDirectoryOnly);
                    foreach (String fichero in ficheros)
                    {
                        StreamWriter writer = new StreamWriter(RutasProyecto.Estructuras + "\\" + Path.GetFileName(fichero));
                        StreamReader reader = new StreamReader(fichero);
                        String linea = reader.ReadLine();
                        while (linea != null)
                        {
                            // Reciclamos si existe una ruta similar a la del fichero original
                            // por una similar para el directorio del proyecto actual
                            linea = reciclarRuta(linea, RutasOrigen.Proyecto, RutasProyecto.Proyecto);
                            writer.WriteLine(linea);
                            linea = reader.ReadLine();
                        }
                        reader.Close();
                        writer.Flush();
                        writer.Close();
                    }
                }
                #endregion
                #region Fichero de binarios
                if (Directory.Exists(RutasOrigen.Binarios))
                {
                    String[] ficheros = Directory.GetFiles(RutasOrigen.Binarios, "*", SearchOption.TopDirectoryOnly);
                    foreach (String fichero in ficheros)
                    {
                        // Binaries are copied byte for byte with overwrite and get no path
                        // rewriting, unlike the text files.
                        File.Copy(fichero, RutasProyecto.Binarios + "\\" + Path.GetFileName(fichero), true);
                    }
                }
                #endregion

                #region Copiado del fichero de configuracion
                // Both sides use Encoding.Default, so the system ANSI code page is kept through
                // the line-by-line path rewrite.
                StreamReader readerFichero = new StreamReader(RutasOrigen.FicheroProyecto, Encoding.Default);
                StreamWriter writerFichero = new StreamWriter(RutasProyecto.FicheroProyecto, false, Encoding.Default);
                String lineaCopia = readerFichero.ReadLine();
                while(lineaCopia != null)
                {
                    // Reciclamos si existe una ruta similar a la del fichero original
                    // por una similar para el directorio del proyecto actual
                    lineaCopia = reciclarRuta(lineaCopia, RutasOrigen.Proyecto, RutasProyecto.Proyecto);
                    writerFichero.WriteLine(lineaCopia);
                    lineaCopia = readerFichero.ReadLine();
                }
                readerFichero.Close();
                writerFichero.Flush();
                writerFichero.Close();
                #endregion
            }
            else
                throw new ApplicationException("El fichero indicado no existe");
        }

        /// <summary>
        /// Cambia en la línea la carpeta del proyecto origen por la del actual, esté escrita con '\' o con '/'
        /// (la que dan los diálogos de Mono frente a la que se guardó en los ficheros)
        /// </summary>
        private static String reciclarRuta(String linea, String origen, String destino)
        {
            String patron = String.Join(@"[\\/]", Array.ConvertAll(origen.Split('\\', '/'), Regex.Escape));
            return Regex.Replace(linea, patron, m => destino);
        }

        /// <summary>
        /// Metodo para pintar los datos del panel que contiene el componente principal (Proyecto Actual)
        /// </summary>
        /// <param name="panel">Panel a referenciar para pintar los datos del componente main contenedor</param>
        public void pintarDatos(PaintEventArgs panel)
        {
            // Each arrow runs from the right side of the origin's output panel to the
            // destination's input panel. The end X adds the origin's panelSalida width, not the
            // destination's.
            GraphicsPath myPath = new GraphicsPath();
            Pen FinePen = new Pen(Brushes.Gold);
            FinePen.Width = 3.0F;
            FinePen.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
            FinePen.StartCap = System.Drawing.Drawing2D.LineCap.SquareAnchor;
            ControlBase control;
            foreach (ControlBase controlEntrada in Enlaces.obtenerListaFinEnlaces())
            {
                control = Enlaces.obtenerInicioEnlace(controlEntrada);
                panel.Graphics.DrawLine(FinePen,
                    control.Location.X + control.panelSalida.Location.X,
                    control.Location.Y + control.panelSalida.Location.Y + control.panelSalida.Height / 2,
                    controlEntrada.Location.X + controlEntrada.panelEntrada.Location.X + control.panelSalida.Width,
                    controlEntrada.Location.Y + controlEntrada.panelEntrada.Location.Y + controlEntrada.panelEntrada.Height / 2);
            }
            // Repaint also resets borders, so only ControlSeleccionado shows a single border.
            foreach (ControlBase control1 in Componentes.obtenerListaControles())
                if (!control1.Equals(ControlSeleccionado))
                    control1.BorderStyle = BorderStyle.None;
                else
                    control1.BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>
        /// Método para refrescar el panel principal del proyecto
        /// </summary>
        public void refrescarPanel()
        {
            FormularioPadre.panelControles.Refresh();
        }

        /// <summary>
        /// Método para indicar que el proyecto ha sido modificado
        /// </summary>
        public void proyectoModificado()
        {
            modificado = true;
        }

        /// <summary>
        /// Método para actualizar los datos del comente especificado por todos los nombres de estructuras del proyecto
        /// </summary>
        /// <param name="combo">Combo a refrescar con los datos del proyecto</param>
        public void actualizarComboEstructuras(ComboBox combo)
        {
            // Items are cleared before DataSource is first set (once bound, they can't be), and the
            // first structure is selected when any exist.
            if (combo.DataSource == null) combo.Items.Clear();
            combo.DataSource = FicherosEstructuras.obtenerNombresEstructuras();
            if (combo.Items.Count > 0)
                combo.SelectedIndex = 0;
        }

        /// <summary>
        /// Método para actualizar los datos del comente especificado por todos los nombres de estructuras del proyecto
        /// </summary>
        /// <param name="combo">Combo a refrescar con los datos del proyecto</param>
        public void actualizarComboEstructuras(DataGridViewComboBoxCell combo)
        {
            // An empty list leaves the cell value as an empty string rather than null. The items of a
            // cell already bound to a list can't be cleared (Mono throws), and need not be.
            if (combo.DataSource == null) combo.Items.Clear();
            List<string> nombres = FicherosEstructuras.obtenerNombresEstructuras();
            combo.DataSource = nombres;
            if (nombres.Count > 0)
                combo.Value = nombres[0];
            else
                combo.Value = String.Empty;
        }

        /// <summary>
        /// Método para actualizar los datos del comente especificado por todos los nombres de estructuras del proyecto
        /// </summary>
        /// <param name="combo">Combo a refrescar con los datos del proyecto</param>
        /// <param name="valor">Nombre de una estructura del proyecto a seleccionar</param>
        public void actualizarComboEstructuras(ComboBox combo, String valor)
        {
            // Items are not cleared here before binding. An unknown valor falls back to the first
            // entry.
            combo.DataSource = FicherosEstructuras.obtenerNombresEstructuras();
            if (combo.Items.Count > 0)
            {
                combo.SelectedItem = FicherosEstructuras.obtenerNombre(valor);
                if (combo.SelectedItem == null)
                    combo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Método para actualizar los datos del comente especificado por todos los nombres de estructuras del proyecto
        /// </summary>
        /// <param name="combo">Combo a refrescar con los datos del proyecto</param>
        /// <param name="valor">Nombre de una estructura del proyecto a seleccionar</param>
        public void actualizarComboEstructuras(DataGridViewComboBoxCell combo, String valor)
        {
            if (combo.DataSource == null) combo.Items.Clear();
            List<string> nombres = FicherosEstructuras.obtenerNombresEstructuras();
            combo.DataSource = nombres;
            if (nombres.Count > 0)
            {
                // The cell value is set only to an item present in the list, otherwise to the
                // first item.
                if (nombres.Contains(FicherosEstructuras.obtenerNombre(valor)))
                    combo.Value = FicherosEstructuras.obtenerNombre(valor);
                else
                    combo.Value = nombres[0];
            }
            else
                combo.Value = String.Empty;
        }

        /// <summary>
        /// Método para eliminar un comentario del proyecto
        /// </summary>
        /// <param name="comentario">Comentario a eliminar</param>
        public void eliminarComentario(Comentario comentario)
        {
            // Removes only from the saved list; the control is not taken off the panel here.
            if (Comentarios.Contains(comentario))
                Comentarios.Remove(comentario);
            modificado = true;
        }

        /// <summary>
        /// Método para agregar un comentario del proyecto
        /// </summary>
        /// <param name="comentario">Comentario a agregar</param>
        public void agregarComentario(Comentario comentario)
        {
            Comentarios.Add(comentario);
            modificado = true;
        }

        /// <summary>
        /// Método para obtener el valor del item seleccionado de una combo
        /// </summary>
        /// <param name="combo">Combo a obtener el valor actual</param>
        public String obtenerValorComboEstructura(ComboBox combo)
        {
            // Returns an empty string unless the selection is a structure that still exists in the
            // project.
            if (combo.SelectedItem != null && FicherosEstructuras.existe(combo.SelectedItem.ToString()))
                return combo.SelectedItem.ToString();
            else
                return String.Empty;
        }

        /// <summary>
        /// Método para obtener el valor del items seleccionado de los fichero de las estructuras dispinibles
        /// </summary>
        /// <param name="combo">Combo a obtener el valor actual</param>
        public String obtenerFicheroComboEstructura(ComboBox combo)
        {
            if (combo.SelectedItem != null && FicherosEstructuras.existe(combo.SelectedItem.ToString()))
                return FicherosEstructuras.obtenerFichero(combo.SelectedItem.ToString());
            else
                return String.Empty;
        }

        /// <summary>
        /// Método para obtener el valor del items seleccionado de los fichero de las estructuras dispinibles
        /// </summary>
        /// <param name="combo">Combo a obtener el valor actual</param>
        public String obtenerFicheroComboEstructura(DataGridViewComboBoxCell combo)
        {
            if (combo.Value != null && FicherosEstructuras.existe(combo.Value.ToString()))
                return FicherosEstructuras.obtenerFichero(combo.Value.ToString());
            else
                return String.Empty;
        }
    }
}
