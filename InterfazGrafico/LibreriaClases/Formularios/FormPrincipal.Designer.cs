using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Tipos;

namespace InterfazGrafico.LibreriaClases.Formularios
{
	public class FormPrincipal : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MenuStrip menuStripPrincipal;
		private System.Windows.Forms.ToolStripMenuItem archivoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem nuevoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem abrirToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem estructurasToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem crearEstructuraToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem abrirEstructuraToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem componentesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cerrarToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem crearProcesoPorLotesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem configuracionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem rutaAplicacionesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem herramientasToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem verDatosToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem funcionesDuplicadosToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ayudaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem acercaDeEstructurasToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem guardarToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem comentarioToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripMenuItem salirToolStripMenuItem;
		private System.Windows.Forms.ToolStrip toolStripPrincipal;
        private System.Windows.Forms.ToolStripButton toolStripButtonNuevo;
        private System.Windows.Forms.ToolStripButton toolStripButtonAbrir;
        private System.Windows.Forms.ToolStripButton toolStripButtonGuardar;
        private System.Windows.Forms.ToolStripButton toolStripButtonCerrar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton toolStripButtonRutaAplicaciones;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton toolStripButtonVerNotas;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton toolStripButtonVerEstadisticas;
		private System.Windows.Forms.ToolStripMenuItem estandarizacionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem leerToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem delimitadoToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem xMLToolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem escribirToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem delimitadToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem xMLToolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem adaptarEstructurasToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem analizarDatosToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem unirRegistrosToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem transformacionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem estandarizarDuplicadosToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem transformarRegistrosToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem transformarRegistrosCondicionalToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem componerDatosToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem enriquecerToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem actualizarRegistrosToolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem buscarDuplicadosToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem unaFuenteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dosFuToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem otrasUtilidadesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ordenarRegistrosToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem seleccionarRegistrosToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem ejecutarAplicacionExternaToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem seleccionarDuplicadosToolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem estadisticasToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem crearEstadisticasToolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem verEstadisticasToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem verNotasToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem gestionarEstructurasToolStripMenuItem;
        private StatusStrip statusStrip1;
        public ToolStripProgressBar toolStripProgressBar1;
        public ToolStripStatusLabel toolStripStatusLabel1;

		private bool _proyectoAbierto = false; //variable que almacena si existe o no un proyecto abierto

		public bool ProyectoAbierto
		{
			set
			{
				this._proyectoAbierto = value;

				this.habilitarMenus(value);
			}
		}

		//variable utilizada en la gestion del evento cuando se cierra un fichero
        public bool CerrandoFormHijo = false;

		#region Componentes generados por el diseñador

		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
        private System.ComponentModel.IContainer components = null;

		public FormPrincipal()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
			
			toolStripProgressBar1.Visible = false; //la barra de progreso esta escondida inicialmente
			
			this.habilitarMenus(false);

			//lee la ruta de las aplicaciones del fichero de configuracion, junto al programa
			try { configuracion.leer(rutaFicheroConfiguracion()); }
			catch (Exception) { MessageBox.Show(InterfazGrafico.LibreriaConstantes.Constantes.MensajeErrorAbrirFicheroConfiguracion); }
        }
        public string ficheroConfiguracion = "config.xml";

		/// <summary>
		/// Datos del fichero de configuración: la ruta de las aplicaciones que toman los proyectos nuevos
		/// </summary>
		private InterfazGrafico.LibreriaClases.Propiedades.PFicheroConfiguracion configuracion = new InterfazGrafico.LibreriaClases.Propiedades.PFicheroConfiguracion();

		/// <summary>
		/// El fichero de configuración está en la carpeta del programa, sea cual sea el directorio de trabajo
		/// </summary>
		private string rutaFicheroConfiguracion()
		{
			return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ficheroConfiguracion);
		}

		/// <summary>
		/// Ruta de las aplicaciones del fichero de configuración; una ruta relativa parte de la carpeta del programa
		/// </summary>
		public string RutaAplicaciones
		{
			get
			{
				if (string.Empty.Equals(configuracion.RutaAplicaciones))
					return string.Empty;
				return System.IO.Path.GetFullPath(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, configuracion.RutaAplicaciones));
			}
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.menuStripPrincipal = new System.Windows.Forms.MenuStrip();
			this.archivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nuevoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.abrirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.guardarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cerrarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.crearProcesoPorLotesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.salirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.estructurasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.crearEstructuraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.abrirEstructuraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.gestionarEstructurasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.componentesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.estandarizacionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.adaptarEstructurasToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.analizarDatosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.estandarizarDuplicadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.buscarDuplicadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.unaFuenteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dosFuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.unirRegistrosToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.leerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.delimitadoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.xMLToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.escribirToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.delimitadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.xMLToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.transformacionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.transformarRegistrosToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.transformarRegistrosCondicionalToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.componerDatosToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.enriquecerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.actualizarRegistrosToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.otrasUtilidadesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ordenarRegistrosToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.seleccionarRegistrosToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.seleccionarDuplicadosToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ejecutarAplicacionExternaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.estadisticasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.crearEstadisticasToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.comentarioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.configuracionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rutaAplicacionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.herramientasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.verDatosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.funcionesDuplicadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.verEstadisticasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.verNotasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ayudaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.acercaDeEstructurasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripPrincipal = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonNuevo = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonAbrir = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonGuardar = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonCerrar = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonRutaAplicaciones = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonVerNotas = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonVerEstadisticas = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.baseDeDatosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modificarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seleccionarBDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sqlBDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStripPrincipal.SuspendLayout();
            this.toolStripPrincipal.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripPrincipal
            // 
            this.menuStripPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.archivoToolStripMenuItem,
            this.estructurasToolStripMenuItem,
            this.componentesToolStripMenuItem,
            this.configuracionToolStripMenuItem,
            this.herramientasToolStripMenuItem,
            this.ayudaToolStripMenuItem});
            this.menuStripPrincipal.Location = new System.Drawing.Point(0, 0);
            this.menuStripPrincipal.Name = "menuStripPrincipal";
            this.menuStripPrincipal.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStripPrincipal.Size = new System.Drawing.Size(670, 24);
            this.menuStripPrincipal.TabIndex = 1;
            this.menuStripPrincipal.Text = "menuStripPrincipal";
            // 
            // archivoToolStripMenuItem
            // 
            this.archivoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuevoToolStripMenuItem,
            this.toolStripSeparator3,
            this.abrirToolStripMenuItem,
            this.guardarToolStripMenuItem,
            this.cerrarToolStripMenuItem,
            this.toolStripSeparator4,
            this.crearProcesoPorLotesToolStripMenuItem,
            this.toolStripSeparator7,
            this.salirToolStripMenuItem});
            this.archivoToolStripMenuItem.Name = "archivoToolStripMenuItem";
            this.archivoToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.archivoToolStripMenuItem.Text = "Proyecto";
            // 
            // nuevoToolStripMenuItem
            // 
            this.nuevoToolStripMenuItem.Name = "nuevoToolStripMenuItem";
            this.nuevoToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl + N";
            this.nuevoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.nuevoToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.nuevoToolStripMenuItem.Text = "&Nuevo";
            this.nuevoToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonNuevo_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(239, 6);
            // 
            // abrirToolStripMenuItem
            // 
            this.abrirToolStripMenuItem.Name = "abrirToolStripMenuItem";
            this.abrirToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl + A";
            this.abrirToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.abrirToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.abrirToolStripMenuItem.Text = "&Abrir...";
            this.abrirToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonAbrir_Click);
            // 
            // guardarToolStripMenuItem
            // 
            this.guardarToolStripMenuItem.Name = "guardarToolStripMenuItem";
            this.guardarToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl + G";
            this.guardarToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.guardarToolStripMenuItem.Text = "&Guardar";
            this.guardarToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonGuardar_Click);
            // 
            // cerrarToolStripMenuItem
            // 
            this.cerrarToolStripMenuItem.Name = "cerrarToolStripMenuItem";
            this.cerrarToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl + F4";
            this.cerrarToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.cerrarToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.cerrarToolStripMenuItem.Text = "&Cerrar";
            this.cerrarToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonCerrar_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(239, 6);
            // 
            // crearProcesoPorLotesToolStripMenuItem
            // 
            this.crearProcesoPorLotesToolStripMenuItem.Name = "crearProcesoPorLotesToolStripMenuItem";
            this.crearProcesoPorLotesToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl + P";
            this.crearProcesoPorLotesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.crearProcesoPorLotesToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.crearProcesoPorLotesToolStripMenuItem.Text = "Crear &proceso por lotes";
            this.crearProcesoPorLotesToolStripMenuItem.Click += new System.EventHandler(this.crearProcesoPorLotesToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(239, 6);
            // 
            // salirToolStripMenuItem
            // 
            this.salirToolStripMenuItem.Name = "salirToolStripMenuItem";
            this.salirToolStripMenuItem.ShortcutKeyDisplayString = "Alt + F4";
            this.salirToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.salirToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.salirToolStripMenuItem.Text = "&Salir";
            this.salirToolStripMenuItem.Click += new System.EventHandler(this.salirToolStripMenuItem_Click);
            // 
            // estructurasToolStripMenuItem
            // 
            this.estructurasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.crearEstructuraToolStripMenuItem,
            this.abrirEstructuraToolStripMenuItem,
            this.toolStripSeparator5,
            this.gestionarEstructurasToolStripMenuItem});
            this.estructurasToolStripMenuItem.Name = "estructurasToolStripMenuItem";
            this.estructurasToolStripMenuItem.Size = new System.Drawing.Size(74, 20);
            this.estructurasToolStripMenuItem.Text = "Estructuras";
            // 
            // crearEstructuraToolStripMenuItem
            // 
            this.crearEstructuraToolStripMenuItem.Name = "crearEstructuraToolStripMenuItem";
            this.crearEstructuraToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.crearEstructuraToolStripMenuItem.Text = "Crear Estructura";
            this.crearEstructuraToolStripMenuItem.Click += new System.EventHandler(this.crearEstructuraToolStripMenuItem_Click);
            // 
            // abrirEstructuraToolStripMenuItem
            // 
            this.abrirEstructuraToolStripMenuItem.Name = "abrirEstructuraToolStripMenuItem";
            this.abrirEstructuraToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.abrirEstructuraToolStripMenuItem.Text = "Abrir Estructura";
            this.abrirEstructuraToolStripMenuItem.Click += new System.EventHandler(this.abrirEstructuraToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(186, 6);
            // 
            // gestionarEstructurasToolStripMenuItem
            // 
            this.gestionarEstructurasToolStripMenuItem.Name = "gestionarEstructurasToolStripMenuItem";
            this.gestionarEstructurasToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.gestionarEstructurasToolStripMenuItem.Text = "Gestionar Estructuras";
            this.gestionarEstructurasToolStripMenuItem.Click += new System.EventHandler(this.gestionarEstructurasToolStripMenuItem_Click);
            // 
            // componentesToolStripMenuItem
            // 
            this.componentesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.estandarizacionToolStripMenuItem,
            this.transformacionToolStripMenuItem,
            this.enriquecerToolStripMenuItem,
            this.baseDeDatosToolStripMenuItem,
            this.toolStripSeparator2,
            this.otrasUtilidadesToolStripMenuItem,
            this.toolStripSeparator1,
            this.estadisticasToolStripMenuItem,
            this.toolStripSeparator8,
            this.comentarioToolStripMenuItem});
            this.componentesToolStripMenuItem.Name = "componentesToolStripMenuItem";
            this.componentesToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.componentesToolStripMenuItem.Text = "Insertar";
            // 
            // estandarizacionToolStripMenuItem
            // 
            this.estandarizacionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.adaptarEstructurasToolStripMenuItem1,
            this.analizarDatosToolStripMenuItem,
            this.estandarizarDuplicadosToolStripMenuItem,
            this.buscarDuplicadosToolStripMenuItem,
            this.unirRegistrosToolStripMenuItem1,
            this.leerToolStripMenuItem1,
            this.escribirToolStripMenuItem1});
            this.estandarizacionToolStripMenuItem.Name = "estandarizacionToolStripMenuItem";
            this.estandarizacionToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.estandarizacionToolStripMenuItem.Text = "Estandarización";
            // 
            // adaptarEstructurasToolStripMenuItem1
            // 
            this.adaptarEstructurasToolStripMenuItem1.Name = "adaptarEstructurasToolStripMenuItem1";
            this.adaptarEstructurasToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.adaptarEstructurasToolStripMenuItem1.Text = "Adaptar Estructura";
            this.adaptarEstructurasToolStripMenuItem1.Click += new System.EventHandler(this.adaptarEstructurasToolStripMenuItem_Click);
            // 
            // analizarDatosToolStripMenuItem
            // 
            this.analizarDatosToolStripMenuItem.Name = "analizarDatosToolStripMenuItem";
            this.analizarDatosToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.analizarDatosToolStripMenuItem.Text = "Analizar Datos";
            this.analizarDatosToolStripMenuItem.Click += new System.EventHandler(this.analizarDatosToolStripMenuItem_Click);
            // 
            // estandarizarDuplicadosToolStripMenuItem
            // 
            this.estandarizarDuplicadosToolStripMenuItem.Name = "estandarizarDuplicadosToolStripMenuItem";
            this.estandarizarDuplicadosToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.estandarizarDuplicadosToolStripMenuItem.Text = "Estandarizar Duplicados";
            this.estandarizarDuplicadosToolStripMenuItem.Click += new System.EventHandler(this.estandarizacionDuplicadosToolStripMenuItem_Click);
            // 
            // buscarDuplicadosToolStripMenuItem
            // 
            this.buscarDuplicadosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.unaFuenteToolStripMenuItem,
            this.dosFuToolStripMenuItem});
            this.buscarDuplicadosToolStripMenuItem.Name = "buscarDuplicadosToolStripMenuItem";
            this.buscarDuplicadosToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.buscarDuplicadosToolStripMenuItem.Text = "Buscar duplicados";
            // 
            // unaFuenteToolStripMenuItem
            // 
            this.unaFuenteToolStripMenuItem.Name = "unaFuenteToolStripMenuItem";
            this.unaFuenteToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.unaFuenteToolStripMenuItem.Text = "Una fuente";
            this.unaFuenteToolStripMenuItem.Click += new System.EventHandler(this.unFicheroToolStripMenuItem_Click);
            // 
            // dosFuToolStripMenuItem
            // 
            this.dosFuToolStripMenuItem.Name = "dosFuToolStripMenuItem";
            this.dosFuToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.dosFuToolStripMenuItem.Text = "Dos fuentes";
            this.dosFuToolStripMenuItem.Click += new System.EventHandler(this.dosFuentesToolStripMenuItem_Click);
            // 
            // unirRegistrosToolStripMenuItem1
            // 
            this.unirRegistrosToolStripMenuItem1.Name = "unirRegistrosToolStripMenuItem1";
            this.unirRegistrosToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.unirRegistrosToolStripMenuItem1.Text = "Unir Datos";
            this.unirRegistrosToolStripMenuItem1.Click += new System.EventHandler(this.unirRegistrosToolStripMenuItem_Click);
            // 
            // leerToolStripMenuItem1
            // 
            this.leerToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.delimitadoToolStripMenuItem1,
            this.xMLToolStripMenuItem2});
            this.leerToolStripMenuItem1.Name = "leerToolStripMenuItem1";
            this.leerToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.leerToolStripMenuItem1.Text = "Leer";
            // 
            // delimitadoToolStripMenuItem1
            // 
            this.delimitadoToolStripMenuItem1.Name = "delimitadoToolStripMenuItem1";
            this.delimitadoToolStripMenuItem1.Size = new System.Drawing.Size(134, 22);
            this.delimitadoToolStripMenuItem1.Text = "Delimitado";
            this.delimitadoToolStripMenuItem1.Click += new System.EventHandler(this.formatoDelimitadoToolStripMenuItem_Click);
            // 
            // xMLToolStripMenuItem2
            // 
            this.xMLToolStripMenuItem2.Name = "xMLToolStripMenuItem2";
            this.xMLToolStripMenuItem2.Size = new System.Drawing.Size(134, 22);
            this.xMLToolStripMenuItem2.Text = "XML";
            this.xMLToolStripMenuItem2.Click += new System.EventHandler(this.xMLToolStripMenuItem_Click);
            // 
            // escribirToolStripMenuItem1
            // 
            this.escribirToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.delimitadToolStripMenuItem,
            this.xMLToolStripMenuItem3});
            this.escribirToolStripMenuItem1.Name = "escribirToolStripMenuItem1";
            this.escribirToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.escribirToolStripMenuItem1.Text = "Escribir";
            // 
            // delimitadToolStripMenuItem
            // 
            this.delimitadToolStripMenuItem.Name = "delimitadToolStripMenuItem";
            this.delimitadToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.delimitadToolStripMenuItem.Text = "Delimitado";
            this.delimitadToolStripMenuItem.Click += new System.EventHandler(this.delimitadoToolStripMenuItem_Click);
            // 
            // xMLToolStripMenuItem3
            // 
            this.xMLToolStripMenuItem3.Name = "xMLToolStripMenuItem3";
            this.xMLToolStripMenuItem3.Size = new System.Drawing.Size(134, 22);
            this.xMLToolStripMenuItem3.Text = "XML";
            this.xMLToolStripMenuItem3.Click += new System.EventHandler(this.xMLToolStripMenuItem1_Click);
            // 
            // transformacionToolStripMenuItem
            // 
            this.transformacionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.transformarRegistrosToolStripMenuItem1,
            this.transformarRegistrosCondicionalToolStripMenuItem1,
            this.componerDatosToolStripMenuItem1});
            this.transformacionToolStripMenuItem.Name = "transformacionToolStripMenuItem";
            this.transformacionToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.transformacionToolStripMenuItem.Text = "Transformación";
            // 
            // transformarRegistrosToolStripMenuItem1
            // 
            this.transformarRegistrosToolStripMenuItem1.Name = "transformarRegistrosToolStripMenuItem1";
            this.transformarRegistrosToolStripMenuItem1.Size = new System.Drawing.Size(189, 22);
            this.transformarRegistrosToolStripMenuItem1.Text = "Transformar Datos";
            this.transformarRegistrosToolStripMenuItem1.Click += new System.EventHandler(this.transformarRegistrosToolStripMenuItem_Click);
            // 
            // transformarRegistrosCondicionalToolStripMenuItem1
            // 
            this.transformarRegistrosCondicionalToolStripMenuItem1.Name = "transformarRegistrosCondicionalToolStripMenuItem1";
            this.transformarRegistrosCondicionalToolStripMenuItem1.Size = new System.Drawing.Size(189, 22);
            this.transformarRegistrosCondicionalToolStripMenuItem1.Text = "Transformar Condicional";
            this.transformarRegistrosCondicionalToolStripMenuItem1.Click += new System.EventHandler(this.transformarRegistrosCondicionalToolStripMenuItem1_Click);
            // 
            // componerDatosToolStripMenuItem1
            // 
            this.componerDatosToolStripMenuItem1.Name = "componerDatosToolStripMenuItem1";
            this.componerDatosToolStripMenuItem1.Size = new System.Drawing.Size(189, 22);
            this.componerDatosToolStripMenuItem1.Text = "Componer Datos";
            this.componerDatosToolStripMenuItem1.Click += new System.EventHandler(this.componerDatosToolStripMenuItem_Click);
            // 
            // enriquecerToolStripMenuItem
            // 
            this.enriquecerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.actualizarRegistrosToolStripMenuItem2});
            this.enriquecerToolStripMenuItem.Name = "enriquecerToolStripMenuItem";
            this.enriquecerToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.enriquecerToolStripMenuItem.Text = "Enriquecer";
            // 
            // actualizarRegistrosToolStripMenuItem2
            // 
            this.actualizarRegistrosToolStripMenuItem2.Name = "actualizarRegistrosToolStripMenuItem2";
            this.actualizarRegistrosToolStripMenuItem2.Size = new System.Drawing.Size(177, 22);
            this.actualizarRegistrosToolStripMenuItem2.Text = "Actualizar Datos";
            this.actualizarRegistrosToolStripMenuItem2.Click += new System.EventHandler(this.actualizarRegistrosToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(157, 6);
            // 
            // otrasUtilidadesToolStripMenuItem
            // 
            this.otrasUtilidadesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ordenarRegistrosToolStripMenuItem1,
            this.seleccionarRegistrosToolStripMenuItem1,
            this.seleccionarDuplicadosToolStripMenuItem1,
            this.ejecutarAplicacionExternaToolStripMenuItem1});
            this.otrasUtilidadesToolStripMenuItem.Name = "otrasUtilidadesToolStripMenuItem";
            this.otrasUtilidadesToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.otrasUtilidadesToolStripMenuItem.Text = "Otras utilidades";
            // 
            // ordenarRegistrosToolStripMenuItem1
            // 
            this.ordenarRegistrosToolStripMenuItem1.Name = "ordenarRegistrosToolStripMenuItem1";
            this.ordenarRegistrosToolStripMenuItem1.Size = new System.Drawing.Size(215, 22);
            this.ordenarRegistrosToolStripMenuItem1.Text = "Ordenar Datos";
            this.ordenarRegistrosToolStripMenuItem1.Click += new System.EventHandler(this.ordenarRegistrosToolStripMenuItem_Click);
            // 
            // seleccionarRegistrosToolStripMenuItem1
            // 
            this.seleccionarRegistrosToolStripMenuItem1.Name = "seleccionarRegistrosToolStripMenuItem1";
            this.seleccionarRegistrosToolStripMenuItem1.Size = new System.Drawing.Size(215, 22);
            this.seleccionarRegistrosToolStripMenuItem1.Text = "Seleccionar Datos";
            this.seleccionarRegistrosToolStripMenuItem1.Click += new System.EventHandler(this.seleccionarRegistrosToolStripMenuItem_Click);
            // 
            // seleccionarDuplicadosToolStripMenuItem1
            // 
            this.seleccionarDuplicadosToolStripMenuItem1.Name = "seleccionarDuplicadosToolStripMenuItem1";
            this.seleccionarDuplicadosToolStripMenuItem1.Size = new System.Drawing.Size(215, 22);
            this.seleccionarDuplicadosToolStripMenuItem1.Text = "Seleccionar Duplicados";
            this.seleccionarDuplicadosToolStripMenuItem1.Click += new System.EventHandler(this.seleccionarDuplicadosToolStripMenuItem_Click);
            // 
            // ejecutarAplicacionExternaToolStripMenuItem1
            // 
            this.ejecutarAplicacionExternaToolStripMenuItem1.Name = "ejecutarAplicacionExternaToolStripMenuItem1";
            this.ejecutarAplicacionExternaToolStripMenuItem1.Size = new System.Drawing.Size(215, 22);
            this.ejecutarAplicacionExternaToolStripMenuItem1.Text = "Ejecutar Aplicacion";
            this.ejecutarAplicacionExternaToolStripMenuItem1.Click += new System.EventHandler(this.ejecutarAplicacionExternaToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
            // 
            // estadisticasToolStripMenuItem
            // 
            this.estadisticasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.crearEstadisticasToolStripMenuItem1});
            this.estadisticasToolStripMenuItem.Name = "estadisticasToolStripMenuItem";
            this.estadisticasToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.estadisticasToolStripMenuItem.Text = "Estadísticas";
            // 
            // crearEstadisticasToolStripMenuItem1
            // 
            this.crearEstadisticasToolStripMenuItem1.Name = "crearEstadisticasToolStripMenuItem1";
            this.crearEstadisticasToolStripMenuItem1.Size = new System.Drawing.Size(171, 22);
            this.crearEstadisticasToolStripMenuItem1.Text = "Crear Estadisticas";
            this.crearEstadisticasToolStripMenuItem1.Click += new System.EventHandler(this.crearEstadisticasToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(157, 6);
            // 
            // comentarioToolStripMenuItem
            // 
            this.comentarioToolStripMenuItem.Name = "comentarioToolStripMenuItem";
            this.comentarioToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.comentarioToolStripMenuItem.Text = "Comentario";
            this.comentarioToolStripMenuItem.Click += new System.EventHandler(this.comentarioToolStripMenuItem_Click);
            // 
            // configuracionToolStripMenuItem
            // 
            this.configuracionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rutaAplicacionesToolStripMenuItem});
            this.configuracionToolStripMenuItem.Name = "configuracionToolStripMenuItem";
            this.configuracionToolStripMenuItem.Size = new System.Drawing.Size(85, 20);
            this.configuracionToolStripMenuItem.Text = "Configuración";
            // 
            // rutaAplicacionesToolStripMenuItem
            // 
            this.rutaAplicacionesToolStripMenuItem.Name = "rutaAplicacionesToolStripMenuItem";
            this.rutaAplicacionesToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.rutaAplicacionesToolStripMenuItem.Text = "Ruta aplicaciones";
            this.rutaAplicacionesToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonRutaAplicaciones_Click);
            // 
            // herramientasToolStripMenuItem
            // 
            this.herramientasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.verDatosToolStripMenuItem,
            this.funcionesDuplicadosToolStripMenuItem,
            this.verEstadisticasToolStripMenuItem,
            this.verNotasToolStripMenuItem});
            this.herramientasToolStripMenuItem.Name = "herramientasToolStripMenuItem";
            this.herramientasToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.herramientasToolStripMenuItem.Text = "Herramientas";
            // 
            // verDatosToolStripMenuItem
            // 
            this.verDatosToolStripMenuItem.Name = "verDatosToolStripMenuItem";
            this.verDatosToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.verDatosToolStripMenuItem.Text = "Ver datos";
            this.verDatosToolStripMenuItem.Click += new System.EventHandler(this.verDatosToolStripMenuItem_Click);
            // 
            // funcionesDuplicadosToolStripMenuItem
            // 
            this.funcionesDuplicadosToolStripMenuItem.Name = "funcionesDuplicadosToolStripMenuItem";
            this.funcionesDuplicadosToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.funcionesDuplicadosToolStripMenuItem.Text = "Funciones duplicados";
            this.funcionesDuplicadosToolStripMenuItem.Click += new System.EventHandler(this.funcionesDuplicadosToolStripMenuItem_Click);
            // 
            // verEstadisticasToolStripMenuItem
            // 
            this.verEstadisticasToolStripMenuItem.Name = "verEstadisticasToolStripMenuItem";
            this.verEstadisticasToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.verEstadisticasToolStripMenuItem.Text = "Ver estadísticas";
            this.verEstadisticasToolStripMenuItem.Click += new System.EventHandler(this.verEstadisticasToolStripMenuItem_Click);
            // 
            // verNotasToolStripMenuItem
            // 
            this.verNotasToolStripMenuItem.Name = "verNotasToolStripMenuItem";
            this.verNotasToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.verNotasToolStripMenuItem.Text = "Ver notas";
            this.verNotasToolStripMenuItem.Click += new System.EventHandler(this.verNotasToolStripMenuItem_Click);
            // 
            // ayudaToolStripMenuItem
            // 
            this.ayudaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.acercaDeEstructurasToolStripMenuItem});
            this.ayudaToolStripMenuItem.Name = "ayudaToolStripMenuItem";
            this.ayudaToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.ayudaToolStripMenuItem.Text = "Ayuda";
            // 
            // acercaDeEstructurasToolStripMenuItem
            // 
            this.acercaDeEstructurasToolStripMenuItem.Name = "acercaDeEstructurasToolStripMenuItem";
            this.acercaDeEstructurasToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.acercaDeEstructurasToolStripMenuItem.Text = "Acerca de V-Data...";
            this.acercaDeEstructurasToolStripMenuItem.Click += new System.EventHandler(this.acercaDeEstructurasToolStripMenuItem_Click);
            // 
            // toolStripPrincipal
            // 
            this.toolStripPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNuevo,
            this.toolStripButtonAbrir,
            this.toolStripButtonGuardar,
            this.toolStripButtonCerrar,
            this.toolStripSeparator9,
            this.toolStripButtonRutaAplicaciones,
            this.toolStripSeparator10,
            this.toolStripButtonVerNotas,
            this.toolStripSeparator11,
            this.toolStripButtonVerEstadisticas});
            this.toolStripPrincipal.Location = new System.Drawing.Point(0, 24);
            this.toolStripPrincipal.Name = "toolStripPrincipal";
            this.toolStripPrincipal.Size = new System.Drawing.Size(670, 25);
            this.toolStripPrincipal.TabIndex = 3;
            // 
            // toolStripButtonNuevo
            // 
            this.toolStripButtonNuevo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNuevo.Name = "toolStripButtonNuevo";
            this.toolStripButtonNuevo.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonNuevo.Text = "&Nuevo";
            this.toolStripButtonNuevo.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButtonNuevo.Image = global::LibreriaClases.Properties.Resources.Nuevo;
            this.toolStripButtonNuevo.Click += new System.EventHandler(this.toolStripButtonNuevo_Click);
            // 
            // toolStripButtonAbrir
            // 
            this.toolStripButtonAbrir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAbrir.Name = "toolStripButtonAbrir";
            this.toolStripButtonAbrir.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAbrir.Text = "&Abrir...";
            this.toolStripButtonAbrir.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButtonAbrir.Image = global::LibreriaClases.Properties.Resources.Abrir;
            this.toolStripButtonAbrir.Click += new System.EventHandler(this.toolStripButtonAbrir_Click);
            // 
            // toolStripButtonGuardar
            // 
            this.toolStripButtonGuardar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonGuardar.Name = "toolStripButtonGuardar";
            this.toolStripButtonGuardar.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonGuardar.Text = "&Guardar";
            this.toolStripButtonGuardar.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButtonGuardar.Image = global::LibreriaClases.Properties.Resources.Guardar;
            this.toolStripButtonGuardar.Click += new System.EventHandler(this.toolStripButtonGuardar_Click);
            // 
            // toolStripButtonCerrar
            // 
            this.toolStripButtonCerrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCerrar.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButtonCerrar.Name = "toolStripButtonCerrar";
            this.toolStripButtonCerrar.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonCerrar.Text = "Cerrar Proyecto";
            this.toolStripButtonCerrar.Image = global::LibreriaClases.Properties.Resources.Cerrar;
            this.toolStripButtonCerrar.Click += new System.EventHandler(this.toolStripButtonCerrar_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonRutaAplicaciones
            // 
            this.toolStripButtonRutaAplicaciones.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRutaAplicaciones.Name = "toolStripButtonRutaAplicaciones";
            this.toolStripButtonRutaAplicaciones.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRutaAplicaciones.Text = "Establecer ruta aplicaciones";
            this.toolStripButtonRutaAplicaciones.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButtonRutaAplicaciones.Image = global::LibreriaClases.Properties.Resources.Rutas;
            this.toolStripButtonRutaAplicaciones.Click += new System.EventHandler(this.toolStripButtonRutaAplicaciones_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonVerNotas
            // 
            this.toolStripButtonVerNotas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonVerNotas.Name = "toolStripButtonVerNotas";
            this.toolStripButtonVerNotas.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonVerNotas.Text = "Ver notas";
            this.toolStripButtonVerNotas.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButtonVerNotas.Image = global::LibreriaClases.Properties.Resources.Notas;
            this.toolStripButtonVerNotas.Click += new System.EventHandler(this.verNotasToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonVerEstadisticas
            // 
            this.toolStripButtonVerEstadisticas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonVerEstadisticas.Name = "toolStripButtonVerEstadisticas";
            this.toolStripButtonVerEstadisticas.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonVerEstadisticas.Text = "Ver estadísticas";
            this.toolStripButtonVerEstadisticas.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButtonVerEstadisticas.Image = global::LibreriaClases.Properties.Resources.Estadisticas;
            this.toolStripButtonVerEstadisticas.Click += new System.EventHandler(this.verEstadisticasToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 451);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(670, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(109, 17);
            this.toolStripStatusLabel1.Text = "";
            // 
            // baseDeDatosToolStripMenuItem
            // 
            this.baseDeDatosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modificarToolStripMenuItem,
            this.seleccionarBDToolStripMenuItem,
            this.sqlBDToolStripMenuItem});
            this.baseDeDatosToolStripMenuItem.Name = "baseDeDatosToolStripMenuItem";
            this.baseDeDatosToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.baseDeDatosToolStripMenuItem.Text = "Base de Datos";
            // 
            // modificarToolStripMenuItem
            // 
            this.modificarToolStripMenuItem.Name = "modificarToolStripMenuItem";
            this.modificarToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.modificarToolStripMenuItem.Text = "Modificar";
            this.modificarToolStripMenuItem.Click += new System.EventHandler(this.modificarToolStripMenuItem_Click);
            // 
            // seleccionarBDToolStripMenuItem
            // 
            this.seleccionarBDToolStripMenuItem.Name = "seleccionarBDToolStripMenuItem";
            this.seleccionarBDToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.seleccionarBDToolStripMenuItem.Text = "Seleccionar";
            this.seleccionarBDToolStripMenuItem.Click += new System.EventHandler(this.seleccionarBDToolStripMenuItem_Click);
            // 
            // sqlBDToolStripMenuItem
            // 
            this.sqlBDToolStripMenuItem.Name = "sqlBDToolStripMenuItem";
            this.sqlBDToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.sqlBDToolStripMenuItem.Text = "Ejecutar script";
            this.sqlBDToolStripMenuItem.Click += new System.EventHandler(this.sqlBDToolStripMenuItem_Click);
            // 
            // FormPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 473);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStripPrincipal);
            this.Controls.Add(this.menuStripPrincipal);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStripPrincipal;
            this.Icon = global::InterfazGrafico.LibreriaClases.Tipos.Imagenes.Icono;
            this.Name = "FormPrincipal";
            this.Text = "V-Data";
            this.menuStripPrincipal.ResumeLayout(false);
            this.menuStripPrincipal.PerformLayout();
            this.toolStripPrincipal.ResumeLayout(false);
            this.toolStripPrincipal.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		#endregion

		private void nuevoToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormNuevoProyecto formNuevoProyecto = new FormNuevoProyecto();
			
			if (formNuevoProyecto.ShowDialog() == DialogResult.OK)
			{

				FormProyecto formProyecto = null;

				//comprueba si el ultimo caracter del directorio de trabajo
				if (formNuevoProyecto.directorioTrabajo.EndsWith("\\"))
					formNuevoProyecto.directorioTrabajo = formNuevoProyecto.directorioTrabajo.Substring(0, formNuevoProyecto.directorioTrabajo.Length - 1);

				try
				{
					formProyecto = new FormProyecto(this, formNuevoProyecto.tipoProyecto, formNuevoProyecto.directorioTrabajo + 
						@"\" + formNuevoProyecto.nombreProyecto + @"\"+ formNuevoProyecto.nombreProyecto + ".prj");

					if (formProyecto != null && "Seleccionar Plantilla".Equals(formNuevoProyecto.tipoProyecto))
					{
						//el formulario que importa la plantilla no se muestra: se libera para que no quede como hijo
						formProyecto.Dispose();
						formProyecto = new FormProyecto(this, "Abrir Proyecto", formNuevoProyecto.directorioTrabajo + @"\" 
							+ formNuevoProyecto.nombreProyecto + @"\"+ formNuevoProyecto.nombreProyecto + ".prj");
					}

					if (formProyecto != null && !formProyecto.IsDisposed)
						formProyecto.Show();
				}
				catch (Exception exception)
				{
					MessageBox.Show(exception.Message);
					if (formProyecto != null)
						formProyecto.Close();
				}
			}
		}

		private void abrirToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog open = new OpenFileDialog();

			if (open.ShowDialog() == DialogResult.OK)
			{
				FormProyecto formProyecto = new FormProyecto(this, "Abrir Proyecto", open.FileName);
				//si no se ha podido abrir, el formulario ya se ha liberado
				if (!formProyecto.IsDisposed)
					formProyecto.Show();
			}
		}

		public void cerrarToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild != null)
				this.ActiveMdiChild.Close();
		}

		private void abrirEstructuraToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog open = new OpenFileDialog();

			if (open.ShowDialog() == DialogResult.OK)
			{
				FormEstructura frmEstructura = new FormEstructura(open.FileName);
				frmEstructura.Show(this);
			}
		}

		private void crearEstructuraToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormEstructura frmEstructura = new FormEstructura();
			frmEstructura.Show(this);
		}

		private void formatoDelimitadoToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild != null)
			{
				((FormProyecto)this.ActiveMdiChild).InsertarLeerDatos();
			}
		}

		private void delimitadoToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild != null)
			{
				((FormProyecto)this.ActiveMdiChild).InsertarEscribirDatos();
			}
		}

		private void actualizarRegistrosToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild != null)
			{
				((FormProyecto)this.ActiveMdiChild).InsertarActuazlizarDatos();
			}		
		}


        private void transformarRegistrosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild != null)
            {
                ((FormProyecto)this.ActiveMdiChild).InsertarTransformarDatos();
            }
        }

		private void transformarRegistrosCondicionalToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild != null)
			{
				((FormProyecto)this.ActiveMdiChild).InsertarTransformarCondicional();
			}
		}

		private void ordenarRegistrosToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild != null)
			{
				((FormProyecto)this.ActiveMdiChild).InsertarOrdenarDatos();
			}
		}

		private void unirRegistrosToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild != null)
			{
				((FormProyecto)this.ActiveMdiChild).InsertarUnirDatos();
			}
		}

		private void seleccionarRegistrosToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild != null)
			{
				((FormProyecto)this.ActiveMdiChild).InsertarSeleccionarDatos();
			}			
		}


		private void xMLToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild != null)
			{
				((FormProyecto)this.ActiveMdiChild).InsertarLeerDatosXML();
			}
		}

		private void seleccionarDuplicadosToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild != null)
			{
				((FormProyecto)this.ActiveMdiChild).InsertarSeleccionarDuplicados();
			}						
		}

		private void xMLToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild != null)
			{
				((FormProyecto)this.ActiveMdiChild).InsertarEscribirDatosXML();
			}
		}

        private void guardarToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
			if (this.ActiveMdiChild != null)
			{
				if (string.Empty.Equals(((FormProyecto)this.ActiveMdiChild).Proy.RutasProyecto.FicheroProyecto))
				{
					SaveFileDialog ficheroGuardarProyecto = new SaveFileDialog();
					if (ficheroGuardarProyecto.ShowDialog() == DialogResult.OK)
						((FormProyecto)this.ActiveMdiChild).Proy.guardar(ficheroGuardarProyecto.FileName);
				}
				else
					((FormProyecto)this.ActiveMdiChild).Proy.guardar();
			}			

        }

		private void acercaDeEstructurasToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AboutBoxEstructuras about = new AboutBoxEstructuras();
			about.ShowDialog();		
		}

		private void rutaAplicacionesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			String directorioBase = System.IO.Directory.GetCurrentDirectory(); //obtiene el directorio "actual" de la aplicacion

			if (this.ActiveMdiChild != null) //comprueba que exista un proyecto abierto
			{
				if (!string.Empty.Equals(((FormProyecto)this.ActiveMdiChild).Proy.RutaAplicaciones))
					directorioBase = ((FormProyecto)this.ActiveMdiChild).Proy.RutaAplicaciones;

				FolderBrowserDialog rutaAplicaciones = new FolderBrowserDialog(); //crea un explorador de carpetas para seleccionar la ruta
				rutaAplicaciones.SelectedPath = directorioBase; //establece como carpeta seleccionada la carpeta actual
				if (rutaAplicaciones.ShowDialog() == DialogResult.OK) //muestra el explorador de carpetas
				{
					((FormProyecto)this.ActiveMdiChild).Proy.RutaAplicaciones = rutaAplicaciones.SelectedPath;
					((FormProyecto)this.ActiveMdiChild).Proy.proyectoModificado();
					//se guarda tambien en el fichero de configuracion para los proyectos nuevos
					configuracion.RutaAplicaciones = rutaAplicaciones.SelectedPath;
					try { configuracion.escribir(rutaFicheroConfiguracion()); }
					catch (Exception) { MessageBox.Show(InterfazGrafico.LibreriaConstantes.ConstantesRutasFicheroConfiguracion.MensajeErrorGuardarFicheroConfiguracion); }
				}
			}			
		}
		
		private void crearProcesoPorLotesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild != null)
			{
				((FormProyecto)this.ActiveMdiChild).CrearAplicacion();
			}
		}

		private void comentarioToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild != null)
			{
				((FormProyecto)this.ActiveMdiChild).AgregarComentario();
			}			
		}

		private void unFicheroToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild != null)
			{
				((FormProyecto)this.ActiveMdiChild).InsertarBuscarDuplicadosUnaFuente();
			}						
		}

		private void verDatosToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormSeleccionarDatosYEstructura dialogo = new FormSeleccionarDatosYEstructura();

			if (dialogo.ShowDialog() == DialogResult.OK)
			{
				Estructuras.Estructura.Estructura miEstructura = null;

				try
				{
					miEstructura = new Estructuras.Estructura.Estructura(dialogo.textBoxEstructuraDatos.Text);
				}
				catch (Exception)
				{
					MessageBox.Show("Debe indicar un fichero de estructuras válido", "Error", MessageBoxButtons.OK);
					return;
				}

				try
				{
					FormVerDatos frmVerDatos = new FormVerDatos(miEstructura, dialogo.textBoxEntradaDatos.Text);
					frmVerDatos.Show(this);					
				}
				catch (Exception)
				{
					MessageBox.Show("Error al tratar de mostrar los datos indicados", "Error", MessageBoxButtons.OK);
				}
			}			
		}

		private void estandarizacionDuplicadosToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild != null)
			{
				((FormProyecto)this.ActiveMdiChild).InsertarEstandarizarDuplicados();
			}
		}

		private void ejecutarAplicacionExternaToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild != null)
			{
				((FormProyecto)this.ActiveMdiChild).InsertarEjecutarAplicacion();
			}
		}

		private void dosFuentesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild != null)
			{
				((FormProyecto)this.ActiveMdiChild).InsertarBuscarDuplicadosDosFuentes();
			}			
		}

		private void funcionesDuplicadosToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormHerramientaComparacion fCompDuplicados = new FormHerramientaComparacion();
			fCompDuplicados.Show();
		}

		private void salirToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void adaptarEstructurasToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild != null)
			{
				((FormProyecto)this.ActiveMdiChild).InsertarAdaptarEstructuras();
			}			
		}

		private void analizarDatosToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild != null)
			{
				((FormProyecto)this.ActiveMdiChild).InsertarAnalizarDatos();
			}						
		}


		private void componerDatosToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild != null)
			{
				((FormProyecto)this.ActiveMdiChild).InsertarComponerDatos();
			}			
		}

		private void crearEstadisticasToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild != null)
			{
				((FormProyecto)this.ActiveMdiChild).InsertarCrearEstadisticas();
			}
		}

        private void toolStripButtonNuevo_Click(object sender, EventArgs e)
        {
			this.nuevoToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButtonAbrir_Click(object sender, EventArgs e)
        {
			this.abrirToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButtonGuardar_Click(object sender, EventArgs e)
        {
			this.guardarToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButtonCerrar_Click(object sender, EventArgs e)
        {
			this.cerrarToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButtonRutaAplicaciones_Click(object sender, EventArgs e)
        {
			this.rutaAplicacionesToolStripMenuItem_Click(sender, e);
        }

        private void verEstadisticasToolStripMenuItem_Click(object sender, EventArgs e)
        {
			FormVerEstadisticas frmVerEstadisticas = new FormVerEstadisticas();
			frmVerEstadisticas.Show(this);
        }

        private void verNotasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild != null)
            {
                ((FormProyecto)this.ActiveMdiChild).verNotas();
            }
        }

        private void gestionarEstructurasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild != null)
            {
                ((FormProyecto)this.ActiveMdiChild).GestionarEstructuras();
            }
        }

        private void modificarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild != null)
            {
                ((FormProyecto)this.ActiveMdiChild).InsertarModificarBD();
            }
        }

        private void seleccionarBDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild != null)
            {
                ((FormProyecto)this.ActiveMdiChild).InsertarSeleccionarBD();
            }
        }

        private void sqlBDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild != null)
            {
                ((FormProyecto)this.ActiveMdiChild).InsertarEjecutarSQLBD();
            }
        }

        private ToolStripMenuItem baseDeDatosToolStripMenuItem;
        private ToolStripMenuItem modificarToolStripMenuItem;
        private ToolStripMenuItem seleccionarBDToolStripMenuItem;
        private ToolStripMenuItem sqlBDToolStripMenuItem;

        /// <summary>
        /// Habilita/Deshabilita los menús del formulario si el formulario hijo se va a cerrar (habilitar = false) o no existen otros formularios hijo abiertos (habilitar = false)
        /// </summary>
        private void habilitarMenus(bool habilitar)
        {
            if (CerrandoFormHijo) //comprueba si el formulario hijo se va a cerrar
                habilitar = (this.MdiChildren.Length - 1 == 0) ? false : true;


            this.componentesToolStripMenuItem.Visible = habilitar;
            this.verNotasToolStripMenuItem.Enabled = habilitar;                    
            this.gestionarEstructurasToolStripMenuItem.Enabled = habilitar;
            this.guardarToolStripMenuItem.Enabled = habilitar;
            this.cerrarToolStripMenuItem.Enabled = habilitar;
            this.crearProcesoPorLotesToolStripMenuItem.Enabled = habilitar;
            this.rutaAplicacionesToolStripMenuItem.Enabled = habilitar;
            this.toolStripButtonCerrar.Enabled = habilitar;
            this.toolStripButtonGuardar.Enabled = habilitar;
            this.toolStripButtonRutaAplicaciones.Enabled = habilitar;
            this.toolStripButtonVerNotas.Enabled = habilitar;
        }
	}
}
