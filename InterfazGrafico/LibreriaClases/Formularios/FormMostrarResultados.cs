/*
 * Shows a block of text read-only in a dialog whose text box grows with the window. The single
 * button closes the dialog with Cancel, whether it is clicked or reached with Enter or Esc.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    public class FormMostrarResultados : System.Windows.Forms.Form
    {
        private System.Windows.Forms.RichTextBox richTextBoxResultados;
        private System.Windows.Forms.Button buttonCerrar;
        private System.ComponentModel.IContainer components = null;

        public FormMostrarResultados(string resultados)
        {
            InitializeComponent();
            // This must come after InitializeComponent, which creates the text box.
            richTextBoxResultados.Text = resultados;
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
            this.richTextBoxResultados = new System.Windows.Forms.RichTextBox();
            this.buttonCerrar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // richTextBoxResultados
            // 
            this.richTextBoxResultados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxResultados.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBoxResultados.Location = new System.Drawing.Point(12, 13);
            this.richTextBoxResultados.Name = "richTextBoxResultados";
            this.richTextBoxResultados.ReadOnly = true;
            this.richTextBoxResultados.Size = new System.Drawing.Size(268, 343);
            this.richTextBoxResultados.TabIndex = 0;
            this.richTextBoxResultados.Text = "";
            this.richTextBoxResultados.AcceptsTab = true;
            // 
            // buttonCerrar
            // 
            this.buttonCerrar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCerrar.Location = new System.Drawing.Point(109, 380);
            this.buttonCerrar.Name = "buttonCerrar";
            this.buttonCerrar.Size = new System.Drawing.Size(75, 23);
            this.buttonCerrar.TabIndex = 1;
            this.buttonCerrar.Text = "Cerrar";
            this.buttonCerrar.UseVisualStyleBackColor = true;
            // 
            // FormMostrarResultados
            // 
            this.AcceptButton = this.buttonCerrar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCerrar;
            this.ClientSize = new System.Drawing.Size(292, 415);
            this.Controls.Add(this.buttonCerrar);
            this.Controls.Add(this.richTextBoxResultados);
            this.Name = "FormMostrarResultados";
            this.Text = "Resultados";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
