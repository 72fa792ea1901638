namespace InterfazGrafico.LibreriaClases.Formularios {
    partial class FormEscribirDatosXML {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.tabPageEntrada = new System.Windows.Forms.TabPage();
            this.buttonVerDatosEntrada = new System.Windows.Forms.Button();
            this.comboBoxEstructuraEntrada = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonSeleccionarEntrada = new System.Windows.Forms.Button();
            this.textBoxEntrada = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPageSalida = new System.Windows.Forms.TabPage();
            this.buttonSeleccionarSalida = new System.Windows.Forms.Button();
            this.textBoxSalida = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabControlBase.SuspendLayout();
            this.tabPageEntrada.SuspendLayout();
            this.tabPageSalida.SuspendLayout();
            this.SuspendLayout();

            this.tabControlBase.Controls.Add(this.tabPageEntrada);
            this.tabControlBase.Controls.Add(this.tabPageSalida);
            this.tabControlBase.Controls.SetChildIndex(this.tabPageSalida, 0);
            this.tabControlBase.Controls.SetChildIndex(this.tabPageEntrada, 0);

            this.tabPageEntrada.Controls.Add(this.buttonVerDatosEntrada);
            this.tabPageEntrada.Controls.Add(this.comboBoxEstructuraEntrada);
            this.tabPageEntrada.Controls.Add(this.label5);
            this.tabPageEntrada.Controls.Add(this.buttonSeleccionarEntrada);
            this.tabPageEntrada.Controls.Add(this.textBoxEntrada);
            this.tabPageEntrada.Controls.Add(this.label4);
            this.tabPageEntrada.Location = new System.Drawing.Point(4, 22);
            this.tabPageEntrada.Name = "tabPageEntrada";
            this.tabPageEntrada.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEntrada.Size = new System.Drawing.Size(456, 255);
            this.tabPageEntrada.TabIndex = 1;
            this.tabPageEntrada.Text = "Entrada";
            this.tabPageEntrada.UseVisualStyleBackColor = true;

            this.buttonVerDatosEntrada.Location = new System.Drawing.Point(375, 226);
            this.buttonVerDatosEntrada.Name = "buttonVerDatosEntrada";
            this.buttonVerDatosEntrada.Size = new System.Drawing.Size(75, 23);
            this.buttonVerDatosEntrada.TabIndex = 5;
            this.buttonVerDatosEntrada.Text = "Ver Datos";
            this.buttonVerDatosEntrada.UseVisualStyleBackColor = true;
            this.buttonVerDatosEntrada.Click += new System.EventHandler(this.buttonVerDatosEntrada_Click);

            this.comboBoxEstructuraEntrada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEstructuraEntrada.FormattingEnabled = true;
            this.comboBoxEstructuraEntrada.Location = new System.Drawing.Point(7, 64);
            this.comboBoxEstructuraEntrada.Name = "comboBoxEstructuraEntrada";
            this.comboBoxEstructuraEntrada.Size = new System.Drawing.Size(413, 21);
            this.comboBoxEstructuraEntrada.TabIndex = 4;

            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Estructura:";

            this.buttonSeleccionarEntrada.Location = new System.Drawing.Point(426, 18);
            this.buttonSeleccionarEntrada.Name = "buttonSeleccionarEntrada";
            this.buttonSeleccionarEntrada.Size = new System.Drawing.Size(24, 23);
            this.buttonSeleccionarEntrada.TabIndex = 2;
            this.buttonSeleccionarEntrada.Text = "...";
            this.buttonSeleccionarEntrada.UseVisualStyleBackColor = true;
            this.buttonSeleccionarEntrada.Click += new System.EventHandler(this.buttonSeleccionarEntrada_Click);

            this.textBoxEntrada.Location = new System.Drawing.Point(7, 20);
            this.textBoxEntrada.Name = "textBoxEntrada";
            this.textBoxEntrada.Size = new System.Drawing.Size(413, 20);
            this.textBoxEntrada.TabIndex = 1;

            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Entrada:";

            this.tabPageSalida.Controls.Add(this.buttonSeleccionarSalida);
            this.tabPageSalida.Controls.Add(this.textBoxSalida);
            this.tabPageSalida.Controls.Add(this.label6);
            this.tabPageSalida.Location = new System.Drawing.Point(4, 22);
            this.tabPageSalida.Name = "tabPageSalida";
            this.tabPageSalida.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSalida.Size = new System.Drawing.Size(456, 255);
            this.tabPageSalida.TabIndex = 2;
            this.tabPageSalida.Text = "Salida";
            this.tabPageSalida.UseVisualStyleBackColor = true;

            this.buttonSeleccionarSalida.Location = new System.Drawing.Point(426, 18);
            this.buttonSeleccionarSalida.Name = "buttonSeleccionarSalida";
            this.buttonSeleccionarSalida.Size = new System.Drawing.Size(24, 23);
            this.buttonSeleccionarSalida.TabIndex = 2;
            this.buttonSeleccionarSalida.Text = "...";
            this.buttonSeleccionarSalida.UseVisualStyleBackColor = true;
            this.buttonSeleccionarSalida.Click += new System.EventHandler(this.buttonSeleccionarSalida_Click);

            this.textBoxSalida.Location = new System.Drawing.Point(7, 20);
            this.textBoxSalida.Name = "textBoxSalida";
            this.textBoxSalida.Size = new System.Drawing.Size(413, 20);
            this.textBoxSalida.TabIndex = 1;

            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Salida:";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 336);
            this.Name = "FormEscribirDatosXML";
            this.Text = "Escribir Datos XML";
            this.tabControlBase.ResumeLayout(false);
            this.tabPageEntrada.ResumeLayout(false);
            this.tabPageEntrada.PerformLayout();
            this.tabPageSalida.ResumeLayout(false);
            this.tabPageSalida.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tabPageEntrada;
        private System.Windows.Forms.ComboBox comboBoxEstructuraEntrada;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonSeleccionarEntrada;
        private System.Windows.Forms.TextBox textBoxEntrada;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tabPageSalida;
        private System.Windows.Forms.TextBox textBoxSalida;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonSeleccionarSalida;
        private System.Windows.Forms.Button buttonVerDatosEntrada;
    }
}
