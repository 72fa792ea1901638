/*
 * A user control that shows a draggable, editable text label on a project panel. The constructor
 * builds the child controls and hooks the label's mouse events. MouseDown records where the label
 * was grabbed, and each left-button MouseMove repositions the control from that grab point. Edit
 * and delete requests, from the context menu or a double-click, are forwarded to the FormProyecto
 * that owns the panel. Those handlers require the control to sit in a Panel whose parent is a
 * FormProyecto; otherwise the casts throw.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Tipos;
using System.Linq;
using System.ComponentModel.Design.Serialization;
using InterfazGrafico.LibreriaClases;


namespace InterfazGrafico.LibreriaClases
{
  public class Comentario : UserControl
  {
    public Label Coment;
    private ContextMenuStrip contextMenuStripComentarios;
    private System.ComponentModel.IContainer components;
    private ToolStripMenuItem modificarComentarioToolStripMenuItem;
    private ToolStripMenuItem eliminarComentarioToolStripMenuItem;

    public string TextoComentario
    {
      get { return Coment.Text; }
      set { Coment.Text = value; }
    }
      
    /// <summary>
    /// Grab offset inside the label, set on MouseDown and read on every drag move so the comment
    /// keeps the same point under the cursor.
    /// </summary>
    int dx = 0;
    int dy = 0;

    public Comentario(string comentario)
    {
      InitializeComponent();
      this.TextoComentario = comentario;
      this.Coment.AutoSize = true;
      this.Coment.BackColor = Color.Transparent;
      // The events are wired on the label, not on this control, because the label covers the
      // visible area and receives the clicks.
      this.Coment.MouseDown += new MouseEventHandler(this.Comentarios_MouseDown);
      this.Coment.MouseMove += new MouseEventHandler(this.Comentarios_MouseMove);
    }

    private void Comentarios_MouseMove(object sender, MouseEventArgs e)
    {
      // Dragging happens only with the left button and only while the owning form has not locked
      // movement. The sender's parent is this Comentario. The new position is clamped to the
      // panel. For example, with Left=100, dx=10 and e.X=25, Left becomes 115, limited to between
      // 0 and panel width minus control width. Each move repaints the panel and marks the project
      // as modified.
      if (e.Button == MouseButtons.Left && ((Formularios.FormProyecto)this.Parent.Parent).movimientoBloqueado==false)
      {
        ((Comentario)(((Label)sender).Parent)).Left = Math.Min(Math.Max(e.X + ((Comentario)(((Label)sender).Parent)).Left - dx, 0), ((Panel)this.Parent).Width - ((Comentario)(((Label)sender).Parent)).Width);
        ((Comentario)(((Label)sender).Parent)).Top = Math.Min(Math.Max(e.Y + ((Comentario)(((Label)sender).Parent)).Top - dy, 0), ((Panel)this.Parent).Height - ((Comentario)(((Label)sender).Parent)).Height);
        ((Panel)this.Parent).Refresh();
        ((Formularios.FormProyecto)this.Parent.Parent).Proy.proyectoModificado();
      }
    }

    private void Comentarios_MouseDown(object sender, MouseEventArgs e)
    {
      // Drag moves compare against this point, so a move without a prior press uses the last
      // stored offset (initially 0,0).
      this.dx = e.X;
      this.dy = e.Y;
    }

    public void ModificarComentario(string comentario)
    {
      Coment.Text = comentario;
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.Coment = new System.Windows.Forms.Label();
      this.contextMenuStripComentarios = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.modificarComentarioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.eliminarComentarioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.contextMenuStripComentarios.SuspendLayout();
      this.SuspendLayout();
      // 
      // Coment
      // 
      this.Coment.AutoSize = true;
      this.Coment.ContextMenuStrip = this.contextMenuStripComentarios;
      this.Coment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Coment.ForeColor = System.Drawing.Color.Gold;
      this.Coment.Location = new System.Drawing.Point(-3, 0);
      this.Coment.Name = "Comentario";
      this.Coment.Size = new System.Drawing.Size(0, 13);
      this.Coment.TabIndex = 0;
      this.Coment.DoubleClick += new System.EventHandler(this.modificarComentarioToolStripMenuItem_Click);
      // 
      // contextMenuStripComentarios
      // 
      this.contextMenuStripComentarios.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modificarComentarioToolStripMenuItem,
            this.eliminarComentarioToolStripMenuItem});
      this.contextMenuStripComentarios.Name = "contextMenuStripComentarios";
      this.contextMenuStripComentarios.Size = new System.Drawing.Size(185, 48);
      // 
      // modificarComentarioToolStripMenuItem
      // 
      this.modificarComentarioToolStripMenuItem.Name = "modificarComentarioToolStripMenuItem";
      this.modificarComentarioToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
      this.modificarComentarioToolStripMenuItem.Text = "Modificar comentario";
      this.modificarComentarioToolStripMenuItem.Click += new System.EventHandler(this.modificarComentarioToolStripMenuItem_Click);
      // 
      // eliminarComentarioToolStripMenuItem
      // 
      this.eliminarComentarioToolStripMenuItem.Name = "eliminarComentarioToolStripMenuItem";
      this.eliminarComentarioToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
      this.eliminarComentarioToolStripMenuItem.Text = "Eliminar comentario";
      this.eliminarComentarioToolStripMenuItem.Click += new System.EventHandler(this.eliminarComentarioToolStripMenuItem_Click);
      // 
      // Comentarios
      // 
      this.AutoSize = true;
      this.Controls.Add(this.Coment);
      this.ForeColor = System.Drawing.Color.DarkOrchid;
      this.Name = "Comentarios";
      this.Size = new System.Drawing.Size(0, 24);
      this.contextMenuStripComentarios.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    /// <summary>
    /// Both the menu item and a double-click on the label route here, so the form handles the
    /// editing for either gesture.
    /// </summary>
    private void modificarComentarioToolStripMenuItem_Click(object sender, EventArgs e)
    {
      ((Formularios.FormProyecto)this.Parent.Parent).ModificarComentario(this);
    }

    private void eliminarComentarioToolStripMenuItem_Click(object sender, EventArgs e)
    {
      ((Formularios.FormProyecto)this.Parent.Parent).EliminarComentario(this);
    }

  }
}
