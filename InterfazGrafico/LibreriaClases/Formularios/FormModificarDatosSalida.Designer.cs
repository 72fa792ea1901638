namespace InterfazGrafico.LibreriaClases.Formularios
{
    partial class FormModificarDatosSalida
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
            this.tabControlDatos = new System.Windows.Forms.TabControl();
            this.tabPageDatos = new System.Windows.Forms.TabPage();
            this.dataGridViewDatos = new System.Windows.Forms.DataGridView();
            this.ColumnaAgregarDato = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnaDato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaTipo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnaTag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaSalida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaRegistrosDato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageRegistros = new System.Windows.Forms.TabPage();
            this.buttonAsignarCampos = new System.Windows.Forms.Button();
            this.dataGridViewRegistros = new System.Windows.Forms.DataGridView();
            this.ColumnaAgregarFormato = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnaFormato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaAlias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaRegistrosFormato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.tabControlDatos.SuspendLayout();
            this.tabPageDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDatos)).BeginInit();
            this.tabPageRegistros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRegistros)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlDatos
            // 
            this.tabControlDatos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlDatos.Controls.Add(this.tabPageDatos);
            this.tabControlDatos.Controls.Add(this.tabPageRegistros);
            this.tabControlDatos.Location = new System.Drawing.Point(12, 12);
            this.tabControlDatos.Name = "tabControlDatos";
            this.tabControlDatos.SelectedIndex = 0;
            this.tabControlDatos.Size = new System.Drawing.Size(656, 377);
            this.tabControlDatos.TabIndex = 0;
            // 
            // tabPageDatos
            // 
            this.tabPageDatos.Controls.Add(this.dataGridViewDatos);
            this.tabPageDatos.Location = new System.Drawing.Point(4, 22);
            this.tabPageDatos.Name = "tabPageDatos";
            this.tabPageDatos.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDatos.Size = new System.Drawing.Size(648, 351);
            this.tabPageDatos.TabIndex = 0;
            this.tabPageDatos.Text = "Datos";
            this.tabPageDatos.UseVisualStyleBackColor = true;
            // 
            // dataGridViewDatos
            // 
            this.dataGridViewDatos.AllowUserToAddRows = false;
            this.dataGridViewDatos.AllowUserToDeleteRows = false;
            this.dataGridViewDatos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDatos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnaAgregarDato,
            this.ColumnaDato,
            this.ColumnaTipo,
            this.ColumnaTag,
            this.ColumnaSalida,
            this.ColumnaRegistrosDato});
            this.dataGridViewDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDatos.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewDatos.Name = "dataGridViewDatos";
            this.dataGridViewDatos.Size = new System.Drawing.Size(642, 345);
            this.dataGridViewDatos.TabIndex = 0;
            // 
            // ColumnaAgregarDato
            // 
            this.ColumnaAgregarDato.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaAgregarDato.HeaderText = "Agregar";
            this.ColumnaAgregarDato.Name = "ColumnaAgregarDato";
            // 
            // ColumnaDato
            // 
            this.ColumnaDato.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaDato.HeaderText = "Dato";
            this.ColumnaDato.Name = "ColumnaDato";
            this.ColumnaDato.ReadOnly = true;
            // 
            // ColumnaTipo
            // 
            this.ColumnaTipo.HeaderText = "Tipo";
            this.ColumnaTipo.Items.AddRange(new object[] {
            "Valor",
            "Enlace",
            "Mascara"});
            this.ColumnaTipo.Name = "ColumnaTipo";
            // 
            // ColumnaTag
            // 
            this.ColumnaTag.HeaderText = "Tag";
            this.ColumnaTag.Name = "ColumnaTag";
            // 
            // ColumnaSalida
            // 
            this.ColumnaSalida.HeaderText = "Salida";
            this.ColumnaSalida.Name = "ColumnaSalida";
            // 
            // ColumnaRegistrosDato
            // 
            this.ColumnaRegistrosDato.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnaRegistrosDato.HeaderText = "Registros Originales";
            this.ColumnaRegistrosDato.Name = "ColumnaRegistrosDato";
            this.ColumnaRegistrosDato.ReadOnly = true;
            // 
            // tabPageRegistros
            // 
            this.tabPageRegistros.Controls.Add(this.buttonAsignarCampos);
            this.tabPageRegistros.Controls.Add(this.dataGridViewRegistros);
            this.tabPageRegistros.Location = new System.Drawing.Point(4, 22);
            this.tabPageRegistros.Name = "tabPageRegistros";
            this.tabPageRegistros.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRegistros.Size = new System.Drawing.Size(648, 351);
            this.tabPageRegistros.TabIndex = 1;
            this.tabPageRegistros.Text = "Registros";
            this.tabPageRegistros.UseVisualStyleBackColor = true;
            // 
            // buttonAsignarCampos
            // 
            this.buttonAsignarCampos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAsignarCampos.Location = new System.Drawing.Point(6, 322);
            this.buttonAsignarCampos.Name = "buttonAsignarCampos";
            this.buttonAsignarCampos.Size = new System.Drawing.Size(100, 23);
            this.buttonAsignarCampos.TabIndex = 1;
            this.buttonAsignarCampos.Text = "Asignar campos";
            this.buttonAsignarCampos.UseVisualStyleBackColor = true;
            // 
            // dataGridViewRegistros
            // 
            this.dataGridViewRegistros.AllowUserToAddRows = false;
            this.dataGridViewRegistros.AllowUserToDeleteRows = false;
            this.dataGridViewRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewRegistros.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRegistros.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnaAgregarFormato,
            this.ColumnaFormato,
            this.ColumnaAlias,
            this.ColumnaRegistrosFormato});
            this.dataGridViewRegistros.Location = new System.Drawing.Point(6, 6);
            this.dataGridViewRegistros.MultiSelect = false;
            this.dataGridViewRegistros.Name = "dataGridViewRegistros";
            this.dataGridViewRegistros.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewRegistros.Size = new System.Drawing.Size(636, 310);
            this.dataGridViewRegistros.TabIndex = 0;
            // 
            // ColumnaAgregarFormato
            // 
            this.ColumnaAgregarFormato.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaAgregarFormato.HeaderText = "Agregar";
            this.ColumnaAgregarFormato.Name = "ColumnaAgregarFormato";
            // 
            // ColumnaFormato
            // 
            this.ColumnaFormato.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaFormato.HeaderText = "Formato";
            this.ColumnaFormato.Name = "ColumnaFormato";
            this.ColumnaFormato.ReadOnly = true;
            // 
            // ColumnaAlias
            // 
            this.ColumnaAlias.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaAlias.HeaderText = "Alias";
            this.ColumnaAlias.Name = "ColumnaAlias";
            this.ColumnaAlias.ReadOnly = true;
            // 
            // ColumnaRegistrosFormato
            // 
            this.ColumnaRegistrosFormato.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnaRegistrosFormato.HeaderText = "Registros Originales";
            this.ColumnaRegistrosFormato.Name = "ColumnaRegistrosFormato";
            this.ColumnaRegistrosFormato.ReadOnly = true;
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAceptar.Location = new System.Drawing.Point(512, 395);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(75, 23);
            this.buttonAceptar.TabIndex = 1;
            this.buttonAceptar.Text = "Aceptar";
            this.buttonAceptar.UseVisualStyleBackColor = true;
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancelar.Location = new System.Drawing.Point(593, 395);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelar.TabIndex = 2;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.UseVisualStyleBackColor = true;
            // 
            // FormModificarDatosSalida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 430);
            this.Controls.Add(this.tabControlDatos);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.buttonCancelar);
            this.MinimizeBox = false;
            this.Name = "FormModificarDatosSalida";
            this.Text = "Modificar Datos";
            this.tabControlDatos.ResumeLayout(false);
            this.tabPageDatos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDatos)).EndInit();
            this.tabPageRegistros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRegistros)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlDatos;
        private System.Windows.Forms.TabPage tabPageDatos;
        private System.Windows.Forms.DataGridView dataGridViewDatos;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnaAgregarDato;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaDato;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnaTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaTag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaSalida;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaRegistrosDato;
        private System.Windows.Forms.TabPage tabPageRegistros;
        private System.Windows.Forms.Button buttonAsignarCampos;
        private System.Windows.Forms.DataGridView dataGridViewRegistros;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnaAgregarFormato;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaFormato;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaAlias;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaRegistrosFormato;
        private System.Windows.Forms.Button buttonAceptar;
        private System.Windows.Forms.Button buttonCancelar;
    }
}
