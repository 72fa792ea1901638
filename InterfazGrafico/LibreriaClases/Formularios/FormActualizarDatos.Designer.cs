namespace InterfazGrafico.LibreriaClases.Formularios
{
    partial class FormActualizarDatos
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
            this.tabPageTablas = new System.Windows.Forms.TabPage();
            this.dataGridViewTablas = new System.Windows.Forms.DataGridView();
            this.ColumnaTabla = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaEstructura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonNuevaTabla = new System.Windows.Forms.Button();
            this.buttonModificarTabla = new System.Windows.Forms.Button();
            this.buttonEliminarTabla = new System.Windows.Forms.Button();
            this.tabControlBase.SuspendLayout();
            this.tabPageTablas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTablas)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlBase
            // 
            this.tabControlBase.Controls.Add(this.tabPageTablas);
            this.tabControlBase.Controls.SetChildIndex(this.tabPageTablas, 0);
            // 
            // tabPageTablas
            // 
            this.tabPageTablas.Controls.Add(this.dataGridViewTablas);
            this.tabPageTablas.Controls.Add(this.buttonNuevaTabla);
            this.tabPageTablas.Controls.Add(this.buttonModificarTabla);
            this.tabPageTablas.Controls.Add(this.buttonEliminarTabla);
            this.tabPageTablas.Location = new System.Drawing.Point(4, 22);
            this.tabPageTablas.Name = "tabPageTablas";
            this.tabPageTablas.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTablas.Size = new System.Drawing.Size(456, 255);
            this.tabPageTablas.TabIndex = 3;
            this.tabPageTablas.Text = "Tablas";
            this.tabPageTablas.UseVisualStyleBackColor = true;
            // 
            // dataGridViewTablas
            // 
            this.dataGridViewTablas.AllowUserToAddRows = false;
            this.dataGridViewTablas.AllowUserToDeleteRows = false;
            this.dataGridViewTablas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTablas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnaTabla,
            this.ColumnaEstructura});
            this.dataGridViewTablas.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewTablas.MultiSelect = false;
            this.dataGridViewTablas.Name = "dataGridViewTablas";
            this.dataGridViewTablas.ReadOnly = true;
            this.dataGridViewTablas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewTablas.Size = new System.Drawing.Size(450, 217);
            this.dataGridViewTablas.TabIndex = 0;
            // 
            // ColumnaTabla
            // 
            this.ColumnaTabla.HeaderText = "Tabla";
            this.ColumnaTabla.Name = "ColumnaTabla";
            this.ColumnaTabla.ReadOnly = true;
            this.ColumnaTabla.Width = 250;
            // 
            // ColumnaEstructura
            // 
            this.ColumnaEstructura.HeaderText = "Estructura";
            this.ColumnaEstructura.Name = "ColumnaEstructura";
            this.ColumnaEstructura.ReadOnly = true;
            this.ColumnaEstructura.Width = 150;
            // 
            // buttonNuevaTabla
            // 
            this.buttonNuevaTabla.Location = new System.Drawing.Point(213, 226);
            this.buttonNuevaTabla.Name = "buttonNuevaTabla";
            this.buttonNuevaTabla.Size = new System.Drawing.Size(75, 23);
            this.buttonNuevaTabla.TabIndex = 1;
            this.buttonNuevaTabla.Text = "Nueva";
            this.buttonNuevaTabla.UseVisualStyleBackColor = true;
            this.buttonNuevaTabla.Click += new System.EventHandler(this.buttonNuevaTabla_Click);
            // 
            // buttonModificarTabla
            // 
            this.buttonModificarTabla.Location = new System.Drawing.Point(294, 226);
            this.buttonModificarTabla.Name = "buttonModificarTabla";
            this.buttonModificarTabla.Size = new System.Drawing.Size(75, 23);
            this.buttonModificarTabla.TabIndex = 2;
            this.buttonModificarTabla.Text = "Modificar";
            this.buttonModificarTabla.UseVisualStyleBackColor = true;
            this.buttonModificarTabla.Click += new System.EventHandler(this.buttonModificarTabla_Click);
            // 
            // buttonEliminarTabla
            // 
            this.buttonEliminarTabla.Location = new System.Drawing.Point(375, 226);
            this.buttonEliminarTabla.Name = "buttonEliminarTabla";
            this.buttonEliminarTabla.Size = new System.Drawing.Size(75, 23);
            this.buttonEliminarTabla.TabIndex = 3;
            this.buttonEliminarTabla.Text = "Eliminar";
            this.buttonEliminarTabla.UseVisualStyleBackColor = true;
            this.buttonEliminarTabla.Click += new System.EventHandler(this.buttonEliminarTabla_Click);
            // 
            // FormActualizarDatos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 336);
            this.Name = "FormActualizarDatos";
            this.Text = "Actualizar Datos";
            this.tabControlBase.ResumeLayout(false);
            this.tabPageTablas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTablas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Elementos

        #region Tab Tablas
        private System.Windows.Forms.TabPage tabPageTablas;
        private System.Windows.Forms.DataGridView dataGridViewTablas;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaTabla;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaEstructura;
        private System.Windows.Forms.Button buttonNuevaTabla;
        private System.Windows.Forms.Button buttonModificarTabla;
        private System.Windows.Forms.Button buttonEliminarTabla;
        #endregion
        #endregion
    }
}
