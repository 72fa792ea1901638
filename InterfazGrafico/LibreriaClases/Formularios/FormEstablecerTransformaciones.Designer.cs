namespace InterfazGrafico.LibreriaClases.Formularios
{
    partial class FormEstablecerTransformaciones
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.dataGridViewTransformaciones = new System.Windows.Forms.DataGridView();
            this.ColumnaTransformacion = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnaCampoDestino = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnaCampoOrigen = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnaParametro1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaParametro2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonSubir = new System.Windows.Forms.Button();
            this.buttonBajar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTransformaciones)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancelar.Location = new System.Drawing.Point(593, 395);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelar.TabIndex = 4;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.UseVisualStyleBackColor = true;
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonAceptar.Location = new System.Drawing.Point(512, 395);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(75, 23);
            this.buttonAceptar.TabIndex = 3;
            this.buttonAceptar.Text = "Aceptar";
            this.buttonAceptar.UseVisualStyleBackColor = true;
            // 
            // dataGridViewTransformaciones
            // 
            this.dataGridViewTransformaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewTransformaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTransformaciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnaTransformacion,
            this.ColumnaCampoDestino,
            this.ColumnaCampoOrigen,
            this.ColumnaParametro1,
            this.ColumnaParametro2});
            this.dataGridViewTransformaciones.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewTransformaciones.Name = "dataGridViewTransformaciones";
            this.dataGridViewTransformaciones.Size = new System.Drawing.Size(656, 377);
            this.dataGridViewTransformaciones.TabIndex = 0;
            this.dataGridViewTransformaciones.MultiSelect = false;
            this.dataGridViewTransformaciones.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            // 
            // ColumnaTransformacion
            // 
            this.ColumnaTransformacion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaTransformacion.Frozen = true;
            this.ColumnaTransformacion.HeaderText = "Transformación";
            this.ColumnaTransformacion.Name = "ColumnaTransformacion";
            this.ColumnaTransformacion.Width = 86;
            // 
            // ColumnaCampoDestino
            // 
            this.ColumnaCampoDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaCampoDestino.Frozen = true;
            this.ColumnaCampoDestino.HeaderText = "Destino";
            this.ColumnaCampoDestino.Name = "ColumnaCampoDestino";
            this.ColumnaCampoDestino.Width = 49;
            // 
            // ColumnaCampoOrigen
            // 
            this.ColumnaCampoOrigen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaCampoOrigen.Frozen = true;
            this.ColumnaCampoOrigen.HeaderText = "Origen";
            this.ColumnaCampoOrigen.Name = "ColumnaCampoOrigen";
            this.ColumnaCampoOrigen.Width = 44;
            // 
            // ColumnaParametro1
            // 
            this.ColumnaParametro1.Frozen = true;
            this.ColumnaParametro1.HeaderText = "Parámetro 1";
            this.ColumnaParametro1.Name = "ColumnaParametro1";
            // 
            // ColumnaParametro2
            // 
            this.ColumnaParametro2.Frozen = true;
            this.ColumnaParametro2.HeaderText = "Parámetro 2";
            this.ColumnaParametro2.Name = "ColumnaParametro2";
            // 
            // buttonSubir
            // 
            this.buttonSubir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSubir.Location = new System.Drawing.Point(12, 395);
            this.buttonSubir.Name = "buttonSubir";
            this.buttonSubir.Size = new System.Drawing.Size(75, 23);
            this.buttonSubir.TabIndex = 1;
            this.buttonSubir.Text = "Subir";
            this.buttonSubir.UseVisualStyleBackColor = true;
            this.buttonSubir.Click += new System.EventHandler(this.buttonSubir_Click);
            // 
            // buttonBajar
            // 
            this.buttonBajar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonBajar.Location = new System.Drawing.Point(93, 395);
            this.buttonBajar.Name = "buttonBajar";
            this.buttonBajar.Size = new System.Drawing.Size(75, 23);
            this.buttonBajar.TabIndex = 2;
            this.buttonBajar.Text = "Bajar";
            this.buttonBajar.UseVisualStyleBackColor = true;
            this.buttonBajar.Click += new System.EventHandler(this.buttonBajar_Click);
            // 
            // FormEstablecerTransformaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 430);
            this.Controls.Add(this.buttonBajar);
            this.Controls.Add(this.buttonSubir);
            this.Controls.Add(this.dataGridViewTransformaciones);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.buttonCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimizeBox = false;
            this.Name = "FormEstablecerTransformaciones";
            this.Text = "Transformaciones";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTransformaciones)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonCancelar;
        private System.Windows.Forms.Button buttonAceptar;
        private System.Windows.Forms.DataGridView dataGridViewTransformaciones;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnaTransformacion;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnaCampoDestino;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnaCampoOrigen;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaParametro1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaParametro2;
        private System.Windows.Forms.Button buttonSubir;
        private System.Windows.Forms.Button buttonBajar;
    }
}
