using InterfazGrafico.LibreriaClases.Clases;
using InterfazGrafico.LibreriaClases.Formularios;
using InterfazGrafico.LibreriaClases.Tipos;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace InterfazGrafico.LibreriaClases
{
    public class ControlBase : UserControl
    {

        #region Constructor
        public ControlBase(Proyecto proyecto, TipoControl tipo)
        {
            InitializeComponent();
            Tipo = tipo;
            ProyectoBase = proyecto;
            Imagen.Image = tipo.Imagen;
            Nombre.Text = tipo.Nombre;
            //Agregando eventos a los controles internos
            Imagen.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Imagen_MouseMove);
            Imagen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Imagen_MouseDown);
            Imagen.DoubleClick += new System.EventHandler(this.Imagen_DoubleClick);

            panelEntrada.MouseEnter += new System.EventHandler(this.panelEntrada_MouseEnter);
            panelEntrada.MouseLeave += new System.EventHandler(this.panelEntrada_MouseLeave);

            panelSalida.MouseEnter += new System.EventHandler(this.panelEntrada_MouseEnter);
            panelSalida.MouseLeave += new System.EventHandler(this.panelEntrada_MouseLeave);

            this.GotFocus += new System.EventHandler(this.ControlBase_GotFocus);
        }

        private void panelEntrada_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        private void panelEntrada_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Cross;
        }
        private void Imagen_DoubleClick(object sender, EventArgs e)
        {
            abrirFormulario();
        }

        private void ControlBase_GotFocus(object sender, EventArgs e)
        {

            ProyectoBase.ControlSeleccionado = this;
            
            ((Panel)this.Parent).Refresh();
            
        }
        
        private void Imagen_MouseDown(object sender, MouseEventArgs e)
        {
            dx = e.X;
            dy = e.Y;
            
            if(!((FormProyecto)this.Parent.Parent).movimientoBloqueado)
                this.Focus();
        }

        private void Imagen_MouseMove(object sender, MouseEventArgs e)
        {
           if(e.Button == System.Windows.Forms.MouseButtons.Left && !((FormProyecto)this.Parent.Parent).movimientoBloqueado)
            {
                ((PictureBox)sender).Parent.Left = Math.Min(Math.Max((e.X + ((PictureBox)sender).Parent.Left - dx), 0), ((Panel)this.Parent).Width - ((PictureBox)sender).Parent.Width);
                ((PictureBox)sender).Parent.Top = Math.Min(Math.Max((e.Y + ((PictureBox)sender).Parent.Top - dy), 0), ((Panel)this.Parent).Height - ((PictureBox)sender).Parent.Height);
                ProyectoBase.proyectoModificado();
                ((Panel)this.Parent).Refresh();
            }
        }
        #endregion

        #region Enlaces
        private void panelSalida_Click(object sender, EventArgs e)
        {
            ProyectoBase.inicioEnlace(this);
        }

        private void panelEntrada_Click(object sender, EventArgs e)
        {
            ProyectoBase.finEnlace(this);
        }

        private void panelEntrada_DoubleClick(object sender, EventArgs e)
        {
            ProyectoBase.eliminarEnlaceFin(this);
        }
        #endregion

        #region ContextMenuStrip
        private void abrirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            abrirFormulario();
        }

        private void eliminarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            ((FormProyecto)this.Parent.Parent).EliminarControl(this);
        }
        #endregion

        #region Ejecucion
        internal bool Ejecutar()
        {
            Imagen.Image = (System.Drawing.Image)Tipos.Imagenes.Reloj;
            
            ProyectoBase.refrescarPanel();
            
            bool aux = Tipo.obtenerFormulario(this).ejecutar();

            Imagen.Image = Tipo.Imagen;
            
            ProyectoBase.refrescarPanel();

            return aux;
        }

        private bool EjecutarFlujo()
        {
            bool retorno = Ejecutar();

            if (retorno)
            {
                List<ControlBase> controles = ProyectoBase.Enlaces.obtenerFinEnlaces(this);
                int i = 0;
                while (retorno && i < controles.Count)
                {
                    retorno = controles[i].EjecutarFlujo();
                    i++;
                }
            }
            return retorno;
        }

        private void ejecutarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool retorno = Ejecutar();
            MostrarResultado(retorno);
        }

        internal void MostrarResultado(bool correcto)
        {
            if(correcto)
                System.Windows.Forms.MessageBox.Show("Ejecucion finalizada con exito");
            else
                System.Windows.Forms.MessageBox.Show("Ejecucion finalizada con errores");

            FormMostrarResultados formMostrarResultados = new FormMostrarResultados(Buffer.Leer());
            formMostrarResultados.ShowDialog();
        }


        private void ejecutarFlujoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool retorno = EjecutarFlujo();
            MostrarResultado(retorno);
        }
        #endregion

        private void abrirFormulario()
        {
            FormBase formulario = Tipo.obtenerFormulario(this);
            formulario.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Imagen = new System.Windows.Forms.PictureBox();
            this.contextMenuStripControl = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.abrirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ejecutarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ejecutarFlujoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.iniciarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.finalizarEnlaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.eliminarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Nombre = new System.Windows.Forms.TextBox();
            this.panelSalida = new System.Windows.Forms.Panel();
            this.panelEntrada = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.Imagen)).BeginInit();
            this.contextMenuStripControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // Imagen
            // 
            this.Imagen.ContextMenuStrip = this.contextMenuStripControl;
            this.Imagen.Location = new System.Drawing.Point(5, 0);
            this.Imagen.Name = "Imagen";
            this.Imagen.Size = new System.Drawing.Size(70, 70);
            this.Imagen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Imagen.TabIndex = 0;
            this.Imagen.TabStop = false;
            // 
            // contextMenuStripControl
            // 
            this.contextMenuStripControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.abrirToolStripMenuItem,
            this.toolStripSeparator1,
            this.ejecutarToolStripMenuItem,
            this.ejecutarFlujoToolStripMenuItem,
            this.toolStripSeparator2,
            this.iniciarToolStripMenuItem,
            this.finalizarEnlaceToolStripMenuItem,
            this.toolStripSeparator3,
            this.eliminarToolStripMenuItem});
            this.contextMenuStripControl.Name = "contextMenuStripControl";
            this.contextMenuStripControl.Size = new System.Drawing.Size(159, 154);
            // 
            // abrirToolStripMenuItem
            // 
            this.abrirToolStripMenuItem.Name = "abrirToolStripMenuItem";
            this.abrirToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.abrirToolStripMenuItem.Text = "Abrir";
            this.abrirToolStripMenuItem.Click += new System.EventHandler(this.abrirToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(155, 6);
            // 
            // ejecutarToolStripMenuItem
            // 
            this.ejecutarToolStripMenuItem.Name = "ejecutarToolStripMenuItem";
            this.ejecutarToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.ejecutarToolStripMenuItem.Text = "Ejecutar";
            this.ejecutarToolStripMenuItem.Click += new System.EventHandler(this.ejecutarToolStripMenuItem_Click);
            // 
            // ejecutarFlujoToolStripMenuItem
            // 
            this.ejecutarFlujoToolStripMenuItem.Name = "ejecutarFlujoToolStripMenuItem";
            this.ejecutarFlujoToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.ejecutarFlujoToolStripMenuItem.Text = "Ejecutar Flujo";
            this.ejecutarFlujoToolStripMenuItem.Click += new System.EventHandler(this.ejecutarFlujoToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(155, 6);
            // 
            // iniciarToolStripMenuItem
            // 
            this.iniciarToolStripMenuItem.Name = "iniciarToolStripMenuItem";
            this.iniciarToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.iniciarToolStripMenuItem.Text = "Iniciar Enlace";
            this.iniciarToolStripMenuItem.Click += new System.EventHandler(this.panelSalida_Click);
            // 
            // finalizarEnlaceToolStripMenuItem
            // 
            this.finalizarEnlaceToolStripMenuItem.Name = "finalizarEnlaceToolStripMenuItem";
            this.finalizarEnlaceToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.finalizarEnlaceToolStripMenuItem.Text = "Finalizar Enlace";
            this.finalizarEnlaceToolStripMenuItem.Click += new System.EventHandler(this.panelEntrada_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(155, 6);
            // 
            // eliminarToolStripMenuItem
            // 
            this.eliminarToolStripMenuItem.Name = "eliminarToolStripMenuItem";
            this.eliminarToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.eliminarToolStripMenuItem.Text = "Eliminar";
            this.eliminarToolStripMenuItem.Click += new System.EventHandler(this.eliminarToolStripMenuItem_Click);
            // 
            // Nombre
            // 
            this.Nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(185)))), ((int)(((byte)(235)))));
            this.Nombre.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Nombre.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nombre.Location = new System.Drawing.Point(5, 70);
            this.Nombre.MaxLength = 30;
            this.Nombre.Multiline = true;
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            this.Nombre.Size = new System.Drawing.Size(70, 30);
            this.Nombre.TabIndex = 1;
            this.Nombre.TabStop = false;
            this.Nombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panelSalida
            // 
            this.panelSalida.BackColor = System.Drawing.Color.Transparent;
            this.panelSalida.Location = new System.Drawing.Point(75, 22);
            this.panelSalida.Name = "panelSalida";
            this.panelSalida.Size = new System.Drawing.Size(5, 19);
            this.panelSalida.TabIndex = 2;
            this.panelSalida.Click += new System.EventHandler(this.panelSalida_Click);
            // 
            // panelEntrada
            // 
            this.panelEntrada.BackColor = System.Drawing.Color.Transparent;
            this.panelEntrada.Location = new System.Drawing.Point(0, 22);
            this.panelEntrada.Name = "panelEntrada";
            this.panelEntrada.Size = new System.Drawing.Size(5, 19);
            this.panelEntrada.TabIndex = 2;
            this.panelEntrada.DoubleClick += new System.EventHandler(this.panelEntrada_DoubleClick);
            this.panelEntrada.Click += new System.EventHandler(this.panelEntrada_Click);
            // 
            // ControlBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEntrada);
            this.Controls.Add(this.panelSalida);
            this.Controls.Add(this.Imagen);
            this.Controls.Add(this.Nombre);
            this.Name = "ControlBase";
            this.Size = new System.Drawing.Size(82, 100);
            ((System.ComponentModel.ISupportInitialize)(this.Imagen)).EndInit();
            this.contextMenuStripControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #region Variables
        internal System.Windows.Forms.PictureBox Imagen;
        public System.Windows.Forms.TextBox Nombre;
        public System.Windows.Forms.Panel panelSalida;
        public System.Windows.Forms.Panel panelEntrada;
        private ContextMenuStrip contextMenuStripControl;
        private ToolStripMenuItem abrirToolStripMenuItem;
        private ToolStripMenuItem iniciarToolStripMenuItem;
        private ToolStripMenuItem finalizarEnlaceToolStripMenuItem;
        private ToolStripMenuItem eliminarToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem ejecutarToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem ejecutarFlujoToolStripMenuItem;
        public TipoControl Tipo = null;
        public Proyecto ProyectoBase = null;
        internal BufferMemoria Buffer { get { return ProyectoBase.Buffer; } }

        //Utilizadas para el movimiento
        private int dx = 0;
        private int dy = 0;

        //Evitar errores por no inicializar
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
