namespace InterfazGrafico.LibreriaClases.Formularios
{
    partial class FormTransformarCondicional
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

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPageConfiguracion = new System.Windows.Forms.TabPage();
            this.buttonTransformaciones = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.tabControlBase.SuspendLayout();
            this.tabPageConfiguracion.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlBase
            // 
            this.tabControlBase.Controls.Add(this.tabPageConfiguracion);
            this.tabControlBase.Controls.SetChildIndex(this.tabPageConfiguracion, 0);
            // 
            // tabPageConfiguracion
            // 
            this.tabPageConfiguracion.Controls.Add(this.buttonTransformaciones);
            this.tabPageConfiguracion.Controls.Add(this.label8);
            this.tabPageConfiguracion.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfiguracion.Name = "tabPageConfiguracion";
            this.tabPageConfiguracion.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConfiguracion.Size = new System.Drawing.Size(456, 255);
            this.tabPageConfiguracion.TabIndex = 3;
            this.tabPageConfiguracion.Text = "Configuración";
            this.tabPageConfiguracion.UseVisualStyleBackColor = true;
            // 
            // buttonTransformaciones
            // 
            this.buttonTransformaciones.Location = new System.Drawing.Point(173, 19);
            this.buttonTransformaciones.Name = "buttonTransformaciones";
            this.buttonTransformaciones.Size = new System.Drawing.Size(110, 23);
            this.buttonTransformaciones.TabIndex = 1;
            this.buttonTransformaciones.Text = "Transformaciones";
            this.buttonTransformaciones.UseVisualStyleBackColor = true;
            this.buttonTransformaciones.Click += new System.EventHandler(this.buttonTransformaciones_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(220, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Establezca los parametros de transformación:";
            // 
            // FormTransformarCondicional
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 336);
            this.Name = "FormTransformarCondicional";
            this.Text = "Transformar Condicional";
            this.tabControlBase.ResumeLayout(false);
            this.tabPageConfiguracion.ResumeLayout(false);
            this.tabPageConfiguracion.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region Elementos

        #region Tab Configuración
        private System.Windows.Forms.TabPage tabPageConfiguracion;
        private System.Windows.Forms.Button buttonTransformaciones;
        private System.Windows.Forms.Label label8;
        #endregion
        #endregion
    }
}
