namespace InterfazGrafico.LibreriaClases.Formularios
{
    partial class FormEstablecerCondicionesTransformaciones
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
            this.dataGridViewCondiciones = new System.Windows.Forms.DataGridView();
            this.ColumnaCondicion = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnaCampoCondicion = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnaParametro1Condicion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaParametro2Condicion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaFuncionVerdadero = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnaOrigenVerdadero = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnaDestinoVerdadero = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnaParametro1Verdadero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaParametro2Verdadero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaFuncionFalso = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnaOrigenFalso = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnaDestinoFalso = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnaParametro1Falso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaParametro2Falso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonSubir = new System.Windows.Forms.Button();
            this.buttonBajar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCondiciones)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancelar.Location = new System.Drawing.Point(793, 395);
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
            this.buttonAceptar.Location = new System.Drawing.Point(712, 395);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(75, 23);
            this.buttonAceptar.TabIndex = 3;
            this.buttonAceptar.Text = "Aceptar";
            this.buttonAceptar.UseVisualStyleBackColor = true;
            // 
            // dataGridViewCondiciones
            // 
            this.dataGridViewCondiciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewCondiciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCondiciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnaCondicion,
            this.ColumnaCampoCondicion,
            this.ColumnaParametro1Condicion,
            this.ColumnaParametro2Condicion,
            this.ColumnaFuncionVerdadero,
            this.ColumnaOrigenVerdadero,
            this.ColumnaDestinoVerdadero,
            this.ColumnaParametro1Verdadero,
            this.ColumnaParametro2Verdadero,
            this.ColumnaFuncionFalso,
            this.ColumnaOrigenFalso,
            this.ColumnaDestinoFalso,
            this.ColumnaParametro1Falso,
            this.ColumnaParametro2Falso});
            this.dataGridViewCondiciones.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewCondiciones.Name = "dataGridViewCondiciones";
            this.dataGridViewCondiciones.Size = new System.Drawing.Size(856, 377);
            this.dataGridViewCondiciones.TabIndex = 0;
            this.dataGridViewCondiciones.MultiSelect = false;
            this.dataGridViewCondiciones.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            // 
            // ColumnaCondicion
            // 
            this.ColumnaCondicion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaCondicion.HeaderText = "Condición";
            this.ColumnaCondicion.Name = "ColumnaCondicion";
            // 
            // ColumnaCampoCondicion
            // 
            this.ColumnaCampoCondicion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaCampoCondicion.HeaderText = "Campo Condición";
            this.ColumnaCampoCondicion.Name = "ColumnaCampoCondicion";
            // 
            // ColumnaParametro1Condicion
            // 
            this.ColumnaParametro1Condicion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaParametro1Condicion.HeaderText = "Parámetro 1";
            this.ColumnaParametro1Condicion.Name = "ColumnaParametro1Condicion";
            // 
            // ColumnaParametro2Condicion
            // 
            this.ColumnaParametro2Condicion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaParametro2Condicion.HeaderText = "Parámetro 2";
            this.ColumnaParametro2Condicion.Name = "ColumnaParametro2Condicion";
            // 
            // ColumnaFuncionVerdadero
            // 
            this.ColumnaFuncionVerdadero.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaFuncionVerdadero.HeaderText = "Cumple Condición";
            this.ColumnaFuncionVerdadero.Name = "ColumnaFuncionVerdadero";
            // 
            // ColumnaOrigenVerdadero
            // 
            this.ColumnaOrigenVerdadero.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaOrigenVerdadero.HeaderText = "Origen";
            this.ColumnaOrigenVerdadero.Name = "ColumnaOrigenVerdadero";
            // 
            // ColumnaDestinoVerdadero
            // 
            this.ColumnaDestinoVerdadero.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaDestinoVerdadero.HeaderText = "Destino";
            this.ColumnaDestinoVerdadero.Name = "ColumnaDestinoVerdadero";
            // 
            // ColumnaParametro1Verdadero
            // 
            this.ColumnaParametro1Verdadero.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaParametro1Verdadero.HeaderText = "Parámetro 1";
            this.ColumnaParametro1Verdadero.Name = "ColumnaParametro1Verdadero";
            // 
            // ColumnaParametro2Verdadero
            // 
            this.ColumnaParametro2Verdadero.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaParametro2Verdadero.HeaderText = "Parámetro 2";
            this.ColumnaParametro2Verdadero.Name = "ColumnaParametro2Verdadero";
            // 
            // ColumnaFuncionFalso
            // 
            this.ColumnaFuncionFalso.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaFuncionFalso.HeaderText = "No Cumple Condición";
            this.ColumnaFuncionFalso.Name = "ColumnaFuncionFalso";
            // 
            // ColumnaOrigenFalso
            // 
            this.ColumnaOrigenFalso.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaOrigenFalso.HeaderText = "Origen";
            this.ColumnaOrigenFalso.Name = "ColumnaOrigenFalso";
            // 
            // ColumnaDestinoFalso
            // 
            this.ColumnaDestinoFalso.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaDestinoFalso.HeaderText = "Destino";
            this.ColumnaDestinoFalso.Name = "ColumnaDestinoFalso";
            // 
            // ColumnaParametro1Falso
            // 
            this.ColumnaParametro1Falso.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaParametro1Falso.HeaderText = "Parámetro 1";
            this.ColumnaParametro1Falso.Name = "ColumnaParametro1Falso";
            // 
            // ColumnaParametro2Falso
            // 
            this.ColumnaParametro2Falso.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaParametro2Falso.HeaderText = "Parámetro 2";
            this.ColumnaParametro2Falso.Name = "ColumnaParametro2Falso";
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
            // FormEstablecerCondicionesTransformaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 430);
            this.Controls.Add(this.buttonBajar);
            this.Controls.Add(this.buttonSubir);
            this.Controls.Add(this.dataGridViewCondiciones);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.buttonCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimizeBox = false;
            this.Name = "FormEstablecerCondicionesTransformaciones";
            this.Text = "Establecer Condiciones de Transformaciones";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCondiciones)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonCancelar;
        private System.Windows.Forms.Button buttonAceptar;
        private System.Windows.Forms.DataGridView dataGridViewCondiciones;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnaCondicion;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnaCampoCondicion;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaParametro1Condicion;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaParametro2Condicion;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnaFuncionVerdadero;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnaOrigenVerdadero;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnaDestinoVerdadero;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaParametro1Verdadero;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaParametro2Verdadero;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnaFuncionFalso;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnaOrigenFalso;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnaDestinoFalso;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaParametro1Falso;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaParametro2Falso;
        private System.Windows.Forms.Button buttonSubir;
        private System.Windows.Forms.Button buttonBajar;
    }
}
