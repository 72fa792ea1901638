using InterfazGrafico.LibreriaConstantes;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    partial class FormSeleccionarDatosYEstructura
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxEntradaDatos = new System.Windows.Forms.TextBox();
            this.buttonAbrirDatos = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxEstructuraDatos = new System.Windows.Forms.TextBox();
            this.buttonAbrirEstructura = new System.Windows.Forms.Button();
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = CInterfazGrafico.TextoFicheroDatosDosPuntos;
            // 
            // textBoxEntradaDatos
            // 
            this.textBoxEntradaDatos.Location = new System.Drawing.Point(12, 29);
            this.textBoxEntradaDatos.Name = "textBoxEntradaDatos";
            this.textBoxEntradaDatos.Size = new System.Drawing.Size(400, 20);
            this.textBoxEntradaDatos.TabIndex = 1;
            // 
            // buttonAbrirDatos
            // 
            this.buttonAbrirDatos.Location = new System.Drawing.Point(418, 27);
            this.buttonAbrirDatos.Name = "buttonAbrirDatos";
            this.buttonAbrirDatos.Size = new System.Drawing.Size(24, 23);
            this.buttonAbrirDatos.TabIndex = 2;
            this.buttonAbrirDatos.Text = "...";
            this.buttonAbrirDatos.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = CInterfazGrafico.TextoFicheroEstructuraDosPuntos;
            // 
            // textBoxEstructuraDatos
            // 
            this.textBoxEstructuraDatos.Location = new System.Drawing.Point(12, 69);
            this.textBoxEstructuraDatos.Name = "textBoxEstructuraDatos";
            this.textBoxEstructuraDatos.Size = new System.Drawing.Size(400, 20);
            this.textBoxEstructuraDatos.TabIndex = 4;
            // 
            // buttonAbrirEstructura
            // 
            this.buttonAbrirEstructura.Location = new System.Drawing.Point(418, 67);
            this.buttonAbrirEstructura.Name = "buttonAbrirEstructura";
            this.buttonAbrirEstructura.Size = new System.Drawing.Size(24, 23);
            this.buttonAbrirEstructura.TabIndex = 5;
            this.buttonAbrirEstructura.Text = "...";
            this.buttonAbrirEstructura.UseVisualStyleBackColor = true;
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonAceptar.Location = new System.Drawing.Point(286, 98);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(75, 23);
            this.buttonAceptar.TabIndex = 6;
            this.buttonAceptar.Text = "Aceptar";
            this.buttonAceptar.UseVisualStyleBackColor = true;
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancelar.Location = new System.Drawing.Point(367, 98);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelar.TabIndex = 7;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.UseVisualStyleBackColor = true;
            // 
            // FormSeleccionarDatosYEstructura
            // 
            this.AcceptButton = this.buttonAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancelar;
            this.ClientSize = new System.Drawing.Size(454, 130);
            this.Controls.Add(this.buttonCancelar);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.buttonAbrirEstructura);
            this.Controls.Add(this.textBoxEstructuraDatos);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonAbrirDatos);
            this.Controls.Add(this.textBoxEntradaDatos);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSeleccionarDatosYEstructura";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = CInterfazGrafico.TextoDatosYEstructura;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBoxEntradaDatos;
        private System.Windows.Forms.Button buttonAbrirDatos;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox textBoxEstructuraDatos;
        private System.Windows.Forms.Button buttonAbrirEstructura;
        private System.Windows.Forms.Button buttonAceptar;
        private System.Windows.Forms.Button buttonCancelar;
    }
}
