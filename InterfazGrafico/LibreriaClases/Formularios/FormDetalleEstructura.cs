/*
 * Collects a structure name and a file path, prefilled from the constructor arguments. The dialog
 * closes with OK only after the name and file pass validation, including a test load of the file
 * as an Estructuras.Estructura.Estructura. Cancelar closes through its DialogResult with no
 * checks. Aceptar has no DialogResult, so a failed check leaves the dialog open for correction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Estructuras.Estructura;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Dialog that names a record structure and picks its file. The caller reads the result through
    /// obtenerNombre and obtenerFichero.
    /// </summary>
    public class FormDetalleEstructura : Form
    {
        #region Variables
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox textBoxNombre;
        private Label label2;
        private TextBox textBoxFichero;
        private Button buttonAbrir;
        private Button buttonCancelar;
        private Button buttonAceptar;
        /// <summary>
        /// This is a new list built by FindAll, so the caller's list is never changed. Its entries
        /// are compared exactly and case-sensitively.
        /// </summary>
        private List<string> nombresEstructuras = null;
        /// <summary>
        /// Used only as the open dialog's starting folder.
        /// </summary>
        private string rutaEstructuras = string.Empty;
        #endregion
        #region Métodos
        /// <summary>
        /// nombresEstructuras must not be null, because FindAll is called on it directly.
        /// </summary>
        public FormDetalleEstructura(List<string> nombresEstructuras, string rutaEstructuras, string nombre, string fichero)
        {
            InitializeComponent();
            // The structure's own name doesn't count as taken, so Modificar may keep it.
            this.nombresEstructuras = nombresEstructuras.FindAll(n => n != nombre);
            this.rutaEstructuras = rutaEstructuras;
            textBoxNombre.Text=nombre;
            textBoxFichero.Text=fichero;
            buttonAbrir.Click += new EventHandler(buttonAbrir_Click);
            buttonAceptar.Click += new EventHandler(buttonAceptar_Click);
        }
        #region Gestión botones
        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            // The checks run in order: empty name, empty file, name already taken, file fails to
            // load. Only the first failing one is reported. Whitespace-only text counts as
            // non-empty.
            if (string.Empty.Equals(textBoxNombre.Text))
            {
                MessageBox.Show("Debe especificar un nombre para la estructura", "Error", MessageBoxButtons.OK);
            }
            else if (string.Empty.Equals(textBoxFichero.Text))
            {
                MessageBox.Show("Debe especificar un fichero para la estructura", "Error", MessageBoxButtons.OK);
            }
            else if (nombresEstructuras.Contains(textBoxNombre.Text))
            {
                // Contains is an exact, case-sensitive match, so "Ventas" is accepted when the
                // list holds only "ventas".
                MessageBox.Show("El nombre indicado ya se encuentra en uso. Especifique otro nombre para la estructura", "Error", MessageBoxButtons.OK);
            }
            else
            {
                try
                {
                    // Built only to prove the file loads; the instance is discarded.
                    Estructuras.Estructura.Estructura estructura = new Estructuras.Estructura.Estructura(textBoxFichero.Text);
                }
                catch (Exception)
                {
                    MessageBox.Show("Error al abrir la estructura", "Error", MessageBoxButtons.OK);
                    return;
                }
                // Reached only when all four checks pass, so a caller that gets OK can rely on a
                // non-empty name and file.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        private void buttonAbrir_Click(object sender, EventArgs e)
        {
            // No filter is set, so any file can be chosen. The load check in Aceptar is what
            // rejects unusable files.
            OpenFileDialog dialog = new OpenFileDialog();
            // Sets only the starting folder. The user may pick a file anywhere, and the full path
            // is stored.
            dialog.InitialDirectory = rutaEstructuras;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Replaces any typed path. Cancelling the open dialog leaves the text box
                // unchanged.
                textBoxFichero.Text = dialog.FileName;
            }
        }
        #endregion
        #region Get
        /// <summary>
        /// Returns the current text box contents, so read these after the dialog returns OK.
        /// </summary>
        public string obtenerNombre()
        {
            return textBoxNombre.Text;
        }
        public string obtenerFichero()
        {
            // Returns the path exactly as typed or picked, with no normalisation.
            return textBoxFichero.Text;
        }
        #endregion
        #endregion
        #region Generado por el diseñador
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so only base.Dispose does any
            // work here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.textBoxNombre = new TextBox();
            this.label2 = new Label();
            this.textBoxFichero = new TextBox();
            this.buttonAbrir = new Button();
            this.buttonCancelar = new Button();
            this.buttonAceptar = new Button();

            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nombre de la estructura:";
            // 
            // textBoxNombre
            // 
            this.textBoxNombre.Location = new System.Drawing.Point(12, 29);
            this.textBoxNombre.Name = "textBoxNombre";
            this.textBoxNombre.Size = new System.Drawing.Size(543, 20);
            this.textBoxNombre.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Fichero de estructura:";
            // 
            // textBoxFichero
            // 
            this.textBoxFichero.Location = new System.Drawing.Point(12, 69);
            this.textBoxFichero.Name = "textBoxFichero";
            this.textBoxFichero.Size = new System.Drawing.Size(543, 20);
            this.textBoxFichero.TabIndex = 3;
            // 
            // buttonAbrir
            // 
            this.buttonAbrir.Location = new System.Drawing.Point(561, 67);
            this.buttonAbrir.Name = "buttonAbrir";
            this.buttonAbrir.Size = new System.Drawing.Size(24, 23);
            this.buttonAbrir.TabIndex = 4;
            this.buttonAbrir.Text = "...";
            this.buttonAbrir.UseVisualStyleBackColor = true;
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.DialogResult = DialogResult.Cancel;
            this.buttonCancelar.Location = new System.Drawing.Point(510, 95);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelar.TabIndex = 6;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.UseVisualStyleBackColor = true;
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.Location = new System.Drawing.Point(429, 95);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(75, 23);
            this.buttonAceptar.TabIndex = 5;
            this.buttonAceptar.Text = "Aceptar";
            this.buttonAceptar.UseVisualStyleBackColor = true;
            // 
            // FormDetalleEstructura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancelar;
            this.ClientSize = new System.Drawing.Size(597, 122);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.buttonCancelar);
            this.Controls.Add(this.buttonAbrir);
            this.Controls.Add(this.textBoxFichero);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxNombre);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDetalleEstructura";
            this.Text = "Detalle Estructura";
            this.ResumeLayout(false);
            this.PerformLayout(); 
        }
        #endregion
        #endregion
    }
}
