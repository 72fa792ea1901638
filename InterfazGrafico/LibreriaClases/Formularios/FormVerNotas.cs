/*
 * Shows a project's notes through a TabNotas control. The full constructor hands the control the
 * project's Notas, loads them, and links the control's NotaCambiada event to proyectoModificado.
 * The Notas menu's two items call the control's insert and delete methods, and creating a note
 * first asks for a name in FormNombreNota. Closing the form calls obtenerNotas on the control. The
 * parameterless constructor only builds the controls, so _proyecto stays null and no notes are
 * set.
 */
using InterfazGrafico.LibreriaClases.Clases;
using InterfazGrafico.LibreriaClases.Formularios.Controles;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Dialog listing a project's notes in tabs; each note created or deleted and each change of a
    /// note's text reaches the project's notes and marks the project modified, and the notes are
    /// collected again when it closes.
    /// </summary>
    public class FormVerNotas : Form
    {
        // Controles
        private TabNotas tabNotas;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem notasToolStripMenuItem;
        private ToolStripMenuItem crearNuevaNotaToolStripMenuItem;
        private ToolStripMenuItem eliminarNotaSeleccionadaToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;

        // Atributos
        private Proyecto _proyecto = null;

        public FormVerNotas()
        {
            InitializeComponent();
        }
        /// <summary>
        /// proyecto must not be null. Notas is set on the tab control before cargarNotas runs.
        /// </summary>
        public FormVerNotas(string nombreProyecto, Proyecto proyecto)
        {
        InitializeComponent();
            _proyecto = proyecto;
            this.tabNotas.Notas = proyecto.Notas;
            this.Text = "Notas " + nombreProyecto;
            this.tabNotas.cargarNotas();
            // The anonymous handler reads _proyecto, assigned above, each time the tab control
            // raises NotaCambiada.
            this.tabNotas.NotaCambiada += delegate { _proyecto.proyectoModificado(); };
            // The handler is subscribed only in this constructor, so a form built with the
            // parameterless one collects nothing when it closes.
            this.FormClosing += new FormClosingEventHandler(FormVerNotas_FormClosing);
        }

        /// <summary>
        /// Runs on every close, whatever the CloseReason, so closing with the window button also
        /// collects the notes.
        /// </summary>
        private void FormVerNotas_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.tabNotas.obtenerNotas();
        }
        

        // Propiedades
        Proyecto proyecto { get { return _proyecto; } }


        // Eventos
        private void crearNuevaNotaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormNombreNota formN = new FormNombreNota();
            // Nothing is inserted unless the name dialog returns OK.
            if (formN.ShowDialog() == DialogResult.OK)
            {
                // The name is read from the dialog's text box after ShowDialog returns; a form
                // shown with ShowDialog is not disposed when it closes.
                this.tabNotas.insertarNota(formN.textBoxNombre.Text);
            }
        }

        private void eliminarNotaSeleccionadaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.tabNotas.eliminarNotaSeleccionada();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both menu entries sit under the single Notas item, and their Click handlers are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            this.notasToolStripMenuItem = new ToolStripMenuItem();
            this.crearNuevaNotaToolStripMenuItem = new ToolStripMenuItem();
            this.eliminarNotaSeleccionadaToolStripMenuItem = new ToolStripMenuItem();
            this.tabNotas = new TabNotas();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                this.notasToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(292, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // notasToolStripMenuItem
            // 
            this.notasToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.crearNuevaNotaToolStripMenuItem,
                this.eliminarNotaSeleccionadaToolStripMenuItem});
            this.notasToolStripMenuItem.Name = "notasToolStripMenuItem";
            this.notasToolStripMenuItem.Size = new Size(47, 20);
            this.notasToolStripMenuItem.Text = "Notas";
            // 
            // crearNuevaNotaToolStripMenuItem
            // 
            this.crearNuevaNotaToolStripMenuItem.Name = "crearNuevaNotaToolStripMenuItem";
            this.crearNuevaNotaToolStripMenuItem.Size = new Size(210, 22);
            this.crearNuevaNotaToolStripMenuItem.Text = "Crear nueva nota";
            this.crearNuevaNotaToolStripMenuItem.Click += new EventHandler(this.crearNuevaNotaToolStripMenuItem_Click);
            // 
            // eliminarNotaSeleccionadaToolStripMenuItem
            // 
            this.eliminarNotaSeleccionadaToolStripMenuItem.Name = "eliminarNotaSeleccionadaToolStripMenuItem";
            this.eliminarNotaSeleccionadaToolStripMenuItem.Size = new Size(210, 22);
            this.eliminarNotaSeleccionadaToolStripMenuItem.Text = "Eliminar nota seleccionada";
            this.eliminarNotaSeleccionadaToolStripMenuItem.Click += new EventHandler(this.eliminarNotaSeleccionadaToolStripMenuItem_Click);
            // 
            // tabNotas
            // 
            this.tabNotas.AutoSize = true;
            this.tabNotas.Dock = DockStyle.Fill;
            this.tabNotas.Location = new Point(0, 24);
            this.tabNotas.Name = "tabNotas";
            this.tabNotas.Size = new Size(292, 242);
            this.tabNotas.TabIndex = 0;
            // 
            // FormVerNotas
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(292, 266);
            this.Controls.Add(this.tabNotas);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormVerNotas";
            this.Text = "Notas";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
