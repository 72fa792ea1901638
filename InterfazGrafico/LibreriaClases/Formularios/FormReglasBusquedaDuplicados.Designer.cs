namespace InterfazGrafico.LibreriaClases.Formularios
{
    partial class FormReglasBusquedaDuplicados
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
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlReglas = new System.Windows.Forms.TabControl();
            this.tabPageReglas = new System.Windows.Forms.TabPage();
            this.dataGridViewReglas = new System.Windows.Forms.DataGridView();
            this.ColumnaNombreRegla = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaFuncion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaInvertir = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnaOrigen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaParametros = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonNuevaRegla = new System.Windows.Forms.Button();
            this.buttonModificarRegla = new System.Windows.Forms.Button();
            this.buttonEliminarRegla = new System.Windows.Forms.Button();
            this.tabPagePatrones = new System.Windows.Forms.TabPage();
            this.dataGridViewPatrones = new System.Windows.Forms.DataGridView();
            this.ColumnaPatron = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaRegla = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnaCriterio = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnaValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.tabControlReglas.SuspendLayout();
            this.tabPageReglas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewReglas)).BeginInit();
            this.tabPagePatrones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPatrones)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlReglas
            // 
            this.tabControlReglas.Controls.Add(this.tabPageReglas);
            this.tabControlReglas.Controls.Add(this.tabPagePatrones);
            this.tabControlReglas.Location = new System.Drawing.Point(12, 12);
            this.tabControlReglas.Name = "tabControlReglas";
            this.tabControlReglas.SelectedIndex = 0;
            this.tabControlReglas.Size = new System.Drawing.Size(560, 300);
            this.tabControlReglas.TabIndex = 0;
            // 
            // tabPageReglas
            // 
            this.tabPageReglas.Controls.Add(this.dataGridViewReglas);
            this.tabPageReglas.Controls.Add(this.buttonNuevaRegla);
            this.tabPageReglas.Controls.Add(this.buttonModificarRegla);
            this.tabPageReglas.Controls.Add(this.buttonEliminarRegla);
            this.tabPageReglas.Location = new System.Drawing.Point(4, 22);
            this.tabPageReglas.Name = "tabPageReglas";
            this.tabPageReglas.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageReglas.Size = new System.Drawing.Size(552, 274);
            this.tabPageReglas.TabIndex = 0;
            this.tabPageReglas.Text = "Reglas";
            this.tabPageReglas.UseVisualStyleBackColor = true;
            // 
            // dataGridViewReglas
            // 
            this.dataGridViewReglas.AllowUserToAddRows = false;
            this.dataGridViewReglas.AllowUserToDeleteRows = false;
            this.dataGridViewReglas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewReglas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnaNombreRegla,
            this.ColumnaFuncion,
            this.ColumnaInvertir,
            this.ColumnaOrigen,
            this.ColumnaDestino,
            this.ColumnaParametros});
            this.dataGridViewReglas.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewReglas.MultiSelect = false;
            this.dataGridViewReglas.Name = "dataGridViewReglas";
            this.dataGridViewReglas.ReadOnly = true;
            this.dataGridViewReglas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewReglas.Size = new System.Drawing.Size(546, 236);
            this.dataGridViewReglas.TabIndex = 0;
            // 
            // ColumnaNombreRegla
            // 
            this.ColumnaNombreRegla.HeaderText = "Nombre regla";
            this.ColumnaNombreRegla.Name = "ColumnaNombreRegla";
            this.ColumnaNombreRegla.ReadOnly = true;
            // 
            // ColumnaFuncion
            // 
            this.ColumnaFuncion.HeaderText = "Función";
            this.ColumnaFuncion.Name = "ColumnaFuncion";
            this.ColumnaFuncion.ReadOnly = true;
            this.ColumnaFuncion.Width = 80;
            // 
            // ColumnaInvertir
            // 
            this.ColumnaInvertir.HeaderText = "Invertir Resultado";
            this.ColumnaInvertir.Name = "ColumnaInvertir";
            this.ColumnaInvertir.ReadOnly = true;
            this.ColumnaInvertir.Width = 60;
            // 
            // ColumnaOrigen
            // 
            this.ColumnaOrigen.HeaderText = "Origen";
            this.ColumnaOrigen.Name = "ColumnaOrigen";
            this.ColumnaOrigen.ReadOnly = true;
            this.ColumnaOrigen.Width = 80;
            // 
            // ColumnaDestino
            // 
            this.ColumnaDestino.HeaderText = "Destino";
            this.ColumnaDestino.Name = "ColumnaDestino";
            this.ColumnaDestino.ReadOnly = true;
            this.ColumnaDestino.Width = 80;
            // 
            // ColumnaParametros
            // 
            this.ColumnaParametros.HeaderText = "Parámetros";
            this.ColumnaParametros.Name = "ColumnaParametros";
            this.ColumnaParametros.ReadOnly = true;
            this.ColumnaParametros.Width = 80;
            // 
            // buttonNuevaRegla
            // 
            this.buttonNuevaRegla.Location = new System.Drawing.Point(312, 245);
            this.buttonNuevaRegla.Name = "buttonNuevaRegla";
            this.buttonNuevaRegla.Size = new System.Drawing.Size(75, 23);
            this.buttonNuevaRegla.TabIndex = 1;
            this.buttonNuevaRegla.Text = "Nueva";
            this.buttonNuevaRegla.UseVisualStyleBackColor = true;
            this.buttonNuevaRegla.Click += new System.EventHandler(this.buttonNuevaRegla_Click);
            // 
            // buttonModificarRegla
            // 
            this.buttonModificarRegla.Location = new System.Drawing.Point(393, 245);
            this.buttonModificarRegla.Name = "buttonModificarRegla";
            this.buttonModificarRegla.Size = new System.Drawing.Size(75, 23);
            this.buttonModificarRegla.TabIndex = 2;
            this.buttonModificarRegla.Text = "Modificar";
            this.buttonModificarRegla.UseVisualStyleBackColor = true;
            this.buttonModificarRegla.Click += new System.EventHandler(this.buttonModificarRegla_Click);
            // 
            // buttonEliminarRegla
            // 
            this.buttonEliminarRegla.Location = new System.Drawing.Point(474, 245);
            this.buttonEliminarRegla.Name = "buttonEliminarRegla";
            this.buttonEliminarRegla.Size = new System.Drawing.Size(75, 23);
            this.buttonEliminarRegla.TabIndex = 3;
            this.buttonEliminarRegla.Text = "Eliminar";
            this.buttonEliminarRegla.UseVisualStyleBackColor = true;
            this.buttonEliminarRegla.Click += new System.EventHandler(this.buttonEliminarRegla_Click);
            // 
            // tabPagePatrones
            // 
            this.tabPagePatrones.Controls.Add(this.dataGridViewPatrones);
            this.tabPagePatrones.Location = new System.Drawing.Point(4, 22);
            this.tabPagePatrones.Name = "tabPagePatrones";
            this.tabPagePatrones.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePatrones.Size = new System.Drawing.Size(552, 274);
            this.tabPagePatrones.TabIndex = 1;
            this.tabPagePatrones.Text = "Patrones";
            this.tabPagePatrones.UseVisualStyleBackColor = true;
            // 
            // dataGridViewPatrones
            // 
            this.dataGridViewPatrones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPatrones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnaPatron,
            this.ColumnaTipo,
            this.ColumnaRegla,
            this.ColumnaCriterio,
            this.ColumnaValor});
            this.dataGridViewPatrones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewPatrones.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewPatrones.Name = "dataGridViewPatrones";
            this.dataGridViewPatrones.Size = new System.Drawing.Size(546, 268);
            this.dataGridViewPatrones.TabIndex = 0;
            // 
            // ColumnaPatron
            // 
            this.ColumnaPatron.HeaderText = "Patrón";
            this.ColumnaPatron.Name = "ColumnaPatron";
            // 
            // ColumnaTipo
            // 
            this.ColumnaTipo.HeaderText = "Tipo";
            this.ColumnaTipo.Name = "ColumnaTipo";
            this.ColumnaTipo.Width = 50;
            // 
            // ColumnaRegla
            // 
            this.ColumnaRegla.HeaderText = "Nombre regla";
            this.ColumnaRegla.Name = "ColumnaRegla";
            this.ColumnaRegla.Width = 140;
            // 
            // ColumnaCriterio
            // 
            this.ColumnaCriterio.HeaderText = "Criterio";
            this.ColumnaCriterio.Name = "ColumnaCriterio";
            this.ColumnaCriterio.Width = 70;
            // 
            // ColumnaValor
            // 
            this.ColumnaValor.HeaderText = "Valor";
            this.ColumnaValor.Name = "ColumnaValor";
            this.ColumnaValor.Width = 70;
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.Location = new System.Drawing.Point(416, 322);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(75, 23);
            this.buttonAceptar.TabIndex = 1;
            this.buttonAceptar.Text = "Aceptar";
            this.buttonAceptar.UseVisualStyleBackColor = true;
            this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancelar.Location = new System.Drawing.Point(497, 322);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelar.TabIndex = 2;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.UseVisualStyleBackColor = true;
            // 
            // FormReglasBusquedaDuplicados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancelar;
            this.ClientSize = new System.Drawing.Size(584, 357);
            this.Controls.Add(this.tabControlReglas);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.buttonCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormReglasBusquedaDuplicados";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reglas Búsqueda Duplicados";
            this.tabControlReglas.ResumeLayout(false);
            this.tabPageReglas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewReglas)).EndInit();
            this.tabPagePatrones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPatrones)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlReglas;
        private System.Windows.Forms.TabPage tabPageReglas;
        private System.Windows.Forms.DataGridView dataGridViewReglas;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaNombreRegla;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaFuncion;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnaInvertir;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaOrigen;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaDestino;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaParametros;
        private System.Windows.Forms.Button buttonNuevaRegla;
        private System.Windows.Forms.Button buttonModificarRegla;
        private System.Windows.Forms.Button buttonEliminarRegla;
        private System.Windows.Forms.TabPage tabPagePatrones;
        private System.Windows.Forms.DataGridView dataGridViewPatrones;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaPatron;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaTipo;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnaRegla;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnaCriterio;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaValor;
        private System.Windows.Forms.Button buttonAceptar;
        private System.Windows.Forms.Button buttonCancelar;
    }
}
