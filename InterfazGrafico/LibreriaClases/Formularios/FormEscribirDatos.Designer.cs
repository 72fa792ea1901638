namespace InterfazGrafico.LibreriaClases.Formularios {
    partial class FormEscribirDatos {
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
            this.buttonFicheroEntrada = new System.Windows.Forms.Button();
            this.comboBoxEstructuras = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxEntrada = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPageSalida = new System.Windows.Forms.TabPage();
            this.checkBoxCabecera = new System.Windows.Forms.CheckBox();
            this.textBoxDelimitador = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonFicheroSalida = new System.Windows.Forms.Button();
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
            this.tabPageEntrada.Controls.Add(this.buttonFicheroEntrada);
            this.tabPageEntrada.Controls.Add(this.comboBoxEstructuras);
            this.tabPageEntrada.Controls.Add(this.label5);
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

            this.buttonFicheroEntrada.Location = new System.Drawing.Point(425, 22);
            this.buttonFicheroEntrada.Name = "buttonFicheroEntrada";
            this.buttonFicheroEntrada.Size = new System.Drawing.Size(25, 23);
            this.buttonFicheroEntrada.TabIndex = 3;
            this.buttonFicheroEntrada.Text = "...";
            this.buttonFicheroEntrada.UseVisualStyleBackColor = true;
            this.buttonFicheroEntrada.Click += new System.EventHandler(this.buttonFicheroEntrada_Click);

            this.comboBoxEstructuras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEstructuras.FormattingEnabled = true;
            this.comboBoxEstructuras.Location = new System.Drawing.Point(7, 68);
            this.comboBoxEstructuras.Name = "comboBoxEstructuras";
            this.comboBoxEstructuras.Size = new System.Drawing.Size(412, 21);
            this.comboBoxEstructuras.TabIndex = 4;

            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Estructura:";

            this.textBoxEntrada.Location = new System.Drawing.Point(7, 24);
            this.textBoxEntrada.Name = "textBoxEntrada";
            this.textBoxEntrada.Size = new System.Drawing.Size(412, 20);
            this.textBoxEntrada.TabIndex = 1;

            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Entrada:";

            this.tabPageSalida.Controls.Add(this.checkBoxCabecera);
            this.tabPageSalida.Controls.Add(this.textBoxDelimitador);
            this.tabPageSalida.Controls.Add(this.label7);
            this.tabPageSalida.Controls.Add(this.buttonFicheroSalida);
            this.tabPageSalida.Controls.Add(this.textBoxSalida);
            this.tabPageSalida.Controls.Add(this.label6);
            this.tabPageSalida.Location = new System.Drawing.Point(4, 22);
            this.tabPageSalida.Name = "tabPageSalida";
            this.tabPageSalida.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSalida.Size = new System.Drawing.Size(456, 255);
            this.tabPageSalida.TabIndex = 2;
            this.tabPageSalida.Text = "Salida";
            this.tabPageSalida.UseVisualStyleBackColor = true;

            this.checkBoxCabecera.AutoSize = true;
            this.checkBoxCabecera.Location = new System.Drawing.Point(7, 95);
            this.checkBoxCabecera.Name = "checkBoxCabecera";
            this.checkBoxCabecera.Size = new System.Drawing.Size(102, 17);
            this.checkBoxCabecera.TabIndex = 5;
            this.checkBoxCabecera.Text = "Incluir cabecera";
            this.checkBoxCabecera.UseVisualStyleBackColor = true;

            this.textBoxDelimitador.Location = new System.Drawing.Point(7, 68);
            this.textBoxDelimitador.MaxLength = 2;
            this.textBoxDelimitador.Name = "textBoxDelimitador";
            this.textBoxDelimitador.Size = new System.Drawing.Size(65, 20);
            this.textBoxDelimitador.TabIndex = 4;
            this.textBoxDelimitador.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Delimitador:";

            this.buttonFicheroSalida.Location = new System.Drawing.Point(425, 22);
            this.buttonFicheroSalida.Name = "buttonFicheroSalida";
            this.buttonFicheroSalida.Size = new System.Drawing.Size(25, 23);
            this.buttonFicheroSalida.TabIndex = 2;
            this.buttonFicheroSalida.Text = "...";
            this.buttonFicheroSalida.UseVisualStyleBackColor = true;
            this.buttonFicheroSalida.Click += new System.EventHandler(this.buttonFicheroSalida_Click);

            this.textBoxSalida.Location = new System.Drawing.Point(7, 24);
            this.textBoxSalida.Name = "textBoxSalida";
            this.textBoxSalida.Size = new System.Drawing.Size(412, 20);
            this.textBoxSalida.TabIndex = 1;

            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Salida:";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 336);
            this.Name = "FormEscribirDatos";
            this.Text = "Escribir Datos";
            this.tabControlBase.ResumeLayout(false);
            this.tabPageEntrada.ResumeLayout(false);
            this.tabPageEntrada.PerformLayout();
            this.tabPageSalida.ResumeLayout(false);
            this.tabPageSalida.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tabPageEntrada;
        private System.Windows.Forms.ComboBox comboBoxEstructuras;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxEntrada;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonFicheroEntrada;
        private System.Windows.Forms.TabPage tabPageSalida;
        private System.Windows.Forms.CheckBox checkBoxCabecera;
        private System.Windows.Forms.TextBox textBoxDelimitador;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonFicheroSalida;
        private System.Windows.Forms.TextBox textBoxSalida;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonVerDatosEntrada;
    }
}
