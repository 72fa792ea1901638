namespace InterfazGrafico.LibreriaClases.Formularios
{
    partial class FormSeleccionarCampos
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
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.dataGridViewCampos = new System.Windows.Forms.DataGridView();
            this.ColumnaCampo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaSeleccionar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCampos)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancelar.Location = new System.Drawing.Point(182, 231);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelar.TabIndex = 2;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.UseVisualStyleBackColor = true;
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonAceptar.Location = new System.Drawing.Point(101, 231);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(75, 23);
            this.buttonAceptar.TabIndex = 1;
            this.buttonAceptar.Text = "Aceptar";
            this.buttonAceptar.UseVisualStyleBackColor = true;
            this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
            // 
            // dataGridViewCampos
            // 
            this.dataGridViewCampos.AllowUserToAddRows = false;
            this.dataGridViewCampos.AllowUserToDeleteRows = false;
            this.dataGridViewCampos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCampos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnaCampo,
            this.ColumnaSeleccionar});
            this.dataGridViewCampos.Location = new System.Drawing.Point(13, 13);
            this.dataGridViewCampos.Name = "dataGridViewCampos";
            this.dataGridViewCampos.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.dataGridViewCampos.Size = new System.Drawing.Size(244, 212);
            this.dataGridViewCampos.TabIndex = 0;
            // 
            // ColumnaCampo
            // 
            this.ColumnaCampo.Frozen = true;
            this.ColumnaCampo.HeaderText = "Campo";
            this.ColumnaCampo.Name = "ColumnaCampo";
            this.ColumnaCampo.ReadOnly = true;
            // 
            // ColumnaSeleccionar
            // 
            this.ColumnaSeleccionar.Frozen = true;
            this.ColumnaSeleccionar.HeaderText = "";
            this.ColumnaSeleccionar.Name = "ColumnaSeleccionar";
            this.ColumnaSeleccionar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // FormSeleccionarCampos
            // 
            this.AcceptButton = this.buttonAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancelar;
            this.ClientSize = new System.Drawing.Size(273, 266);
            this.Controls.Add(this.dataGridViewCampos);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.buttonCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSeleccionarCampos";
            this.Text = "Seleccionar Campos";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCampos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Elementos

        #region Tab Salida
        private System.Windows.Forms.Button buttonCancelar;
        private System.Windows.Forms.Button buttonAceptar;
        private System.Windows.Forms.DataGridView dataGridViewCampos;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaCampo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnaSeleccionar;
        #endregion

        #endregion
    }
}
