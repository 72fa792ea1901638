using InterfazGrafico.LibreriaConstantes;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    partial class FormHerramientaComparacion
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFuncion = new System.Windows.Forms.Label();
            this.comboBoxFuncion = new System.Windows.Forms.ComboBox();
            this.labelValorA = new System.Windows.Forms.Label();
            this.textBoxValorA = new System.Windows.Forms.TextBox();
            this.labelValorB = new System.Windows.Forms.Label();
            this.textBoxValorB = new System.Windows.Forms.TextBox();
            this.labelParametros = new System.Windows.Forms.Label();
            this.textBoxParametros = new System.Windows.Forms.TextBox();
            this.checkBoxInvertir = new System.Windows.Forms.CheckBox();
            this.buttonComparar = new System.Windows.Forms.Button();
            this.labelResultado = new System.Windows.Forms.Label();
            this.textBoxResultado = new System.Windows.Forms.TextBox();
            this.buttonCerrar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelFuncion
            // 
            this.labelFuncion.AutoSize = true;
            this.labelFuncion.Location = new System.Drawing.Point(12, 13);
            this.labelFuncion.Name = "labelFuncion";
            this.labelFuncion.Size = new System.Drawing.Size(190, 13);
            this.labelFuncion.TabIndex = 0;
            this.labelFuncion.Text = CInterfazGrafico.TextoSeleccioneFuncionComparacionDosPuntos;
            // 
            // comboBoxFuncion
            // 
            this.comboBoxFuncion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFuncion.FormattingEnabled = true;
            this.comboBoxFuncion.Location = new System.Drawing.Point(15, 29);
            this.comboBoxFuncion.Name = "comboBoxFuncion";
            this.comboBoxFuncion.Size = new System.Drawing.Size(200, 21);
            this.comboBoxFuncion.TabIndex = 1;
            // 
            // labelValorA
            // 
            this.labelValorA.AutoSize = true;
            this.labelValorA.Location = new System.Drawing.Point(12, 62);
            this.labelValorA.Name = "labelValorA";
            this.labelValorA.Size = new System.Drawing.Size(80, 13);
            this.labelValorA.TabIndex = 2;
            this.labelValorA.Text = CInterfazGrafico.TextoValorCampoADosPuntos;
            // 
            // textBoxValorA
            // 
            this.textBoxValorA.Location = new System.Drawing.Point(15, 78);
            this.textBoxValorA.Name = "textBoxValorA";
            this.textBoxValorA.Size = new System.Drawing.Size(300, 20);
            this.textBoxValorA.TabIndex = 3;
            // 
            // labelValorB
            // 
            this.labelValorB.AutoSize = true;
            this.labelValorB.Location = new System.Drawing.Point(12, 107);
            this.labelValorB.Name = "labelValorB";
            this.labelValorB.Size = new System.Drawing.Size(80, 13);
            this.labelValorB.TabIndex = 4;
            this.labelValorB.Text = CInterfazGrafico.TextoValorCampoBDosPuntos;
            // 
            // textBoxValorB
            // 
            this.textBoxValorB.Location = new System.Drawing.Point(15, 123);
            this.textBoxValorB.Name = "textBoxValorB";
            this.textBoxValorB.Size = new System.Drawing.Size(300, 20);
            this.textBoxValorB.TabIndex = 5;
            // 
            // labelParametros
            // 
            this.labelParametros.AutoSize = true;
            this.labelParametros.Location = new System.Drawing.Point(12, 152);
            this.labelParametros.Name = "labelParametros";
            this.labelParametros.Size = new System.Drawing.Size(133, 13);
            this.labelParametros.TabIndex = 6;
            this.labelParametros.Text = CInterfazGrafico.TextoParametrosFuncionDosPuntos;
            // 
            // textBoxParametros
            // 
            this.textBoxParametros.Location = new System.Drawing.Point(15, 168);
            this.textBoxParametros.Name = "textBoxParametros";
            this.textBoxParametros.Size = new System.Drawing.Size(300, 20);
            this.textBoxParametros.TabIndex = 7;
            // 
            // checkBoxInvertir
            // 
            this.checkBoxInvertir.AutoSize = true;
            this.checkBoxInvertir.Location = new System.Drawing.Point(15, 198);
            this.checkBoxInvertir.Name = "checkBoxInvertir";
            this.checkBoxInvertir.Size = new System.Drawing.Size(110, 17);
            this.checkBoxInvertir.TabIndex = 8;
            this.checkBoxInvertir.Text = CInterfazGrafico.TextoInvertirResultado;
            this.checkBoxInvertir.UseVisualStyleBackColor = true;
            // 
            // buttonComparar
            // 
            this.buttonComparar.Location = new System.Drawing.Point(240, 194);
            this.buttonComparar.Name = "buttonComparar";
            this.buttonComparar.Size = new System.Drawing.Size(75, 23);
            this.buttonComparar.TabIndex = 9;
            this.buttonComparar.Text = CInterfazGrafico.TextoBotonComparar;
            this.buttonComparar.UseVisualStyleBackColor = true;
            // 
            // labelResultado
            // 
            this.labelResultado.AutoSize = true;
            this.labelResultado.Location = new System.Drawing.Point(12, 233);
            this.labelResultado.Name = "labelResultado";
            this.labelResultado.Size = new System.Drawing.Size(121, 13);
            this.labelResultado.TabIndex = 10;
            this.labelResultado.Text = CInterfazGrafico.TextoResultadoComparacionDosPuntos;
            // 
            // textBoxResultado
            // 
            this.textBoxResultado.Location = new System.Drawing.Point(139, 230);
            this.textBoxResultado.Name = "textBoxResultado";
            this.textBoxResultado.ReadOnly = true;
            this.textBoxResultado.Size = new System.Drawing.Size(60, 20);
            this.textBoxResultado.TabIndex = 11;
            // 
            // buttonCerrar
            // 
            this.buttonCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCerrar.Location = new System.Drawing.Point(240, 265);
            this.buttonCerrar.Name = "buttonCerrar";
            this.buttonCerrar.Size = new System.Drawing.Size(75, 23);
            this.buttonCerrar.TabIndex = 12;
            this.buttonCerrar.Text = CInterfazGrafico.TextoBotonCerrar;
            this.buttonCerrar.UseVisualStyleBackColor = true;
            this.buttonCerrar.Click += new System.EventHandler(this.buttonCerrar_Click);
            // 
            // FormHerramientaComparacion
            // 
            this.AcceptButton = this.buttonComparar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCerrar;
            this.ClientSize = new System.Drawing.Size(330, 300);
            this.Controls.Add(this.labelFuncion);
            this.Controls.Add(this.comboBoxFuncion);
            this.Controls.Add(this.labelValorA);
            this.Controls.Add(this.textBoxValorA);
            this.Controls.Add(this.labelValorB);
            this.Controls.Add(this.textBoxValorB);
            this.Controls.Add(this.labelParametros);
            this.Controls.Add(this.textBoxParametros);
            this.Controls.Add(this.checkBoxInvertir);
            this.Controls.Add(this.buttonComparar);
            this.Controls.Add(this.labelResultado);
            this.Controls.Add(this.textBoxResultado);
            this.Controls.Add(this.buttonCerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHerramientaComparacion";
            this.Text = CInterfazGrafico.TextoComparacion;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Elementos
        private System.Windows.Forms.Label labelFuncion;
        private System.Windows.Forms.ComboBox comboBoxFuncion;
        private System.Windows.Forms.Label labelValorA;
        private System.Windows.Forms.TextBox textBoxValorA;
        private System.Windows.Forms.Label labelValorB;
        private System.Windows.Forms.TextBox textBoxValorB;
        private System.Windows.Forms.Label labelParametros;
        private System.Windows.Forms.TextBox textBoxParametros;
        private System.Windows.Forms.CheckBox checkBoxInvertir;
        private System.Windows.Forms.Button buttonComparar;
        private System.Windows.Forms.Label labelResultado;
        private System.Windows.Forms.TextBox textBoxResultado;
        private System.Windows.Forms.Button buttonCerrar;
        #endregion
    }
}
