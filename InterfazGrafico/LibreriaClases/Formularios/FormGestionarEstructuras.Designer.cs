namespace InterfazGrafico.LibreriaClases.Formularios
{
    partial class FormGestionarEstructuras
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
            this.dataGridViewEstructuras = new System.Windows.Forms.DataGridView();
            this.ColumnNombreEstructura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaFicheroEstructura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonCerrar = new System.Windows.Forms.Button();
            this.buttonNueva = new System.Windows.Forms.Button();
            this.buttonModificar = new System.Windows.Forms.Button();
            this.buttonEliminar = new System.Windows.Forms.Button();
            this.buttonVer = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEstructuras)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewEstructuras
            // 
            this.dataGridViewEstructuras.AllowUserToAddRows = false;
            this.dataGridViewEstructuras.AllowUserToDeleteRows = false;
            this.dataGridViewEstructuras.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewEstructuras.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNombreEstructura,
            this.ColumnaFicheroEstructura});
            this.dataGridViewEstructuras.Location = new System.Drawing.Point(13, 13);
            this.dataGridViewEstructuras.MultiSelect = false;
            this.dataGridViewEstructuras.Name = "dataGridViewEstructuras";
            this.dataGridViewEstructuras.ReadOnly = true;
            this.dataGridViewEstructuras.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEstructuras.Size = new System.Drawing.Size(517, 417);
            this.dataGridViewEstructuras.TabIndex = 0;
            // 
            // ColumnNombreEstructura
            // 
            this.ColumnNombreEstructura.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnNombreEstructura.Frozen = true;
            this.ColumnNombreEstructura.HeaderText = "Nombre Estructura";
            this.ColumnNombreEstructura.Name = "ColumnNombreEstructura";
            this.ColumnNombreEstructura.ReadOnly = true;
            this.ColumnNombreEstructura.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnNombreEstructura.Width = 91;
            // 
            // ColumnaFicheroEstructura
            // 
            this.ColumnaFicheroEstructura.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaFicheroEstructura.Frozen = true;
            this.ColumnaFicheroEstructura.HeaderText = "Fichero Estructura";
            this.ColumnaFicheroEstructura.Name = "ColumnaFicheroEstructura";
            this.ColumnaFicheroEstructura.ReadOnly = true;
            this.ColumnaFicheroEstructura.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnaFicheroEstructura.Width = 89;
            // 
            // buttonCerrar
            // 
            this.buttonCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCerrar.Location = new System.Drawing.Point(455, 437);
            this.buttonCerrar.Name = "buttonCerrar";
            this.buttonCerrar.Size = new System.Drawing.Size(75, 23);
            this.buttonCerrar.TabIndex = 5;
            this.buttonCerrar.Text = "Cerrar";
            this.buttonCerrar.UseVisualStyleBackColor = true;
            // 
            // buttonNueva
            // 
            this.buttonNueva.Location = new System.Drawing.Point(13, 437);
            this.buttonNueva.Name = "buttonNueva";
            this.buttonNueva.Size = new System.Drawing.Size(75, 23);
            this.buttonNueva.TabIndex = 12;
            this.buttonNueva.Text = "Nueva";
            this.buttonNueva.UseVisualStyleBackColor = true;
            // 
            // buttonModificar
            // 
            this.buttonModificar.Location = new System.Drawing.Point(95, 437);
            this.buttonModificar.Name = "buttonModificar";
            this.buttonModificar.Size = new System.Drawing.Size(75, 23);
            this.buttonModificar.TabIndex = 2;
            this.buttonModificar.Text = "Modificar";
            this.buttonModificar.UseVisualStyleBackColor = true;
            // 
            // buttonEliminar
            // 
            this.buttonEliminar.Location = new System.Drawing.Point(177, 437);
            this.buttonEliminar.Name = "buttonEliminar";
            this.buttonEliminar.Size = new System.Drawing.Size(75, 23);
            this.buttonEliminar.TabIndex = 3;
            this.buttonEliminar.Text = "Eliminar";
            this.buttonEliminar.UseVisualStyleBackColor = true;
            // 
            // buttonVer
            // 
            this.buttonVer.Location = new System.Drawing.Point(320, 437);
            this.buttonVer.Name = "buttonVer";
            this.buttonVer.Size = new System.Drawing.Size(75, 23);
            this.buttonVer.TabIndex = 4;
            this.buttonVer.Text = "Ver";
            this.buttonVer.UseVisualStyleBackColor = true;
            // 
            // FormGestionarEstructuras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCerrar;
            this.ClientSize = new System.Drawing.Size(542, 471);
            this.Controls.Add(this.buttonVer);
            this.Controls.Add(this.buttonEliminar);
            this.Controls.Add(this.buttonModificar);
            this.Controls.Add(this.buttonNueva);
            this.Controls.Add(this.buttonCerrar);
            this.Controls.Add(this.dataGridViewEstructuras);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGestionarEstructuras";
            this.Text = "Gestión Estructuras";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEstructuras)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewEstructuras;
        private System.Windows.Forms.Button buttonCerrar;
        private System.Windows.Forms.Button buttonNueva;
        private System.Windows.Forms.Button buttonModificar;
        private System.Windows.Forms.Button buttonEliminar;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNombreEstructura;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaFicheroEstructura;
        private System.Windows.Forms.Button buttonVer;
    }
}
