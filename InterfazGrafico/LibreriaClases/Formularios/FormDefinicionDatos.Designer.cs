namespace InterfazGrafico.LibreriaClases.Formularios {
    public partial class FormDefinicionDatos {
	    private System.ComponentModel.IContainer components = null;
	    private System.Windows.Forms.Button buttonCancelar;
	    private System.Windows.Forms.Button buttonAceptar;
	    private System.Windows.Forms.DataGridView dataGridViewDatos;
	    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaDato;
	    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaTipo;
	    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaTag;
	    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaSalida;
	    private System.Windows.Forms.Button buttonNuevo;
	    private System.Windows.Forms.Button buttonModificar;
	    private System.Windows.Forms.Button buttonEliminar;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing ) {
        if( disposing && (components != null) ) {
            components.Dispose();
        }
        base.Dispose( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
	    this.buttonCancelar = new System.Windows.Forms.Button();
	    this.buttonAceptar = new System.Windows.Forms.Button();
	    this.dataGridViewDatos = new System.Windows.Forms.DataGridView();
	    this.ColumnaDato = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.ColumnaTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.ColumnaTag = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.ColumnaSalida = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.buttonNuevo = new System.Windows.Forms.Button();
	    this.buttonModificar = new System.Windows.Forms.Button();
	    this.buttonEliminar = new System.Windows.Forms.Button();
	    ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDatos)).BeginInit();
	    this.SuspendLayout();
	    // 
	    // buttonCancelar
	    // 
	    this.buttonCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
	    this.buttonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
	    this.buttonCancelar.Location = new System.Drawing.Point(543, 415);
	    this.buttonCancelar.Name = "buttonCancelar";
	    this.buttonCancelar.Size = new System.Drawing.Size(75, 23);
	    this.buttonCancelar.TabIndex = 6;
	    this.buttonCancelar.Text = "Cancelar";
	    this.buttonCancelar.UseVisualStyleBackColor = true;
	    // 
	    // buttonAceptar
	    // 
	    this.buttonAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
	    this.buttonAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
	    this.buttonAceptar.Location = new System.Drawing.Point(462, 415);
	    this.buttonAceptar.Name = "buttonAceptar";
	    this.buttonAceptar.Size = new System.Drawing.Size(75, 23);
	    this.buttonAceptar.TabIndex = 5;
	    this.buttonAceptar.Text = "Aceptar";
	    this.buttonAceptar.UseVisualStyleBackColor = true;
	    // 
	    // dataGridViewDatos
	    // 
	    this.dataGridViewDatos.AllowUserToAddRows = false;
	    this.dataGridViewDatos.AllowUserToDeleteRows = false;
	    this.dataGridViewDatos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
	    this.dataGridViewDatos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
	    this.dataGridViewDatos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
	    this.dataGridViewDatos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
	        this.ColumnaDato,
	        this.ColumnaTipo,
	        this.ColumnaTag,
	        this.ColumnaSalida});
	    this.dataGridViewDatos.Location = new System.Drawing.Point(13, 13);
	    this.dataGridViewDatos.MultiSelect = false;
	    this.dataGridViewDatos.Name = "dataGridViewDatos";
	    this.dataGridViewDatos.ReadOnly = true;
	    this.dataGridViewDatos.Size = new System.Drawing.Size(605, 396);
	    this.dataGridViewDatos.TabIndex = 1;
	    // 
	    // ColumnaDato
	    // 
	    this.ColumnaDato.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
	    this.ColumnaDato.Frozen = true;
	    this.ColumnaDato.HeaderText = "Dato";
	    this.ColumnaDato.Name = "ColumnaDato";
	    this.ColumnaDato.ReadOnly = true;
	    this.ColumnaDato.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	    this.ColumnaDato.Width = 36;
	    // 
	    // ColumnaTipo
	    // 
	    this.ColumnaTipo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
	    this.ColumnaTipo.Frozen = true;
	    this.ColumnaTipo.HeaderText = "Tipo";
	    this.ColumnaTipo.Name = "ColumnaTipo";
	    this.ColumnaTipo.ReadOnly = true;
	    this.ColumnaTipo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	    this.ColumnaTipo.Width = 34;
	    // 
	    // ColumnaTag
	    // 
	    this.ColumnaTag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
	    this.ColumnaTag.Frozen = true;
	    this.ColumnaTag.HeaderText = "Tag";
	    this.ColumnaTag.Name = "ColumnaTag";
	    this.ColumnaTag.ReadOnly = true;
	    this.ColumnaTag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	    this.ColumnaTag.Width = 32;
	    // 
	    // ColumnaSalida
	    // 
	    this.ColumnaSalida.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
	    this.ColumnaSalida.Frozen = true;
	    this.ColumnaSalida.HeaderText = "Salida";
	    this.ColumnaSalida.Name = "ColumnaSalida";
	    this.ColumnaSalida.ReadOnly = true;
	    this.ColumnaSalida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	    this.ColumnaSalida.Width = 42;
	    // 
	    // buttonNuevo
	    // 
	    this.buttonNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	    this.buttonNuevo.Location = new System.Drawing.Point(13, 415);
	    this.buttonNuevo.Name = "buttonNuevo";
	    this.buttonNuevo.Size = new System.Drawing.Size(75, 23);
	    this.buttonNuevo.TabIndex = 2;
	    this.buttonNuevo.Text = "Nuevo";
	    this.buttonNuevo.UseVisualStyleBackColor = true;
	    // 
	    // buttonModificar
	    // 
	    this.buttonModificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	    this.buttonModificar.Location = new System.Drawing.Point(95, 415);
	    this.buttonModificar.Name = "buttonModificar";
	    this.buttonModificar.Size = new System.Drawing.Size(75, 23);
	    this.buttonModificar.TabIndex = 3;
	    this.buttonModificar.Text = "Modificar";
	    this.buttonModificar.UseVisualStyleBackColor = true;
	    // 
	    // buttonEliminar
	    // 
	    this.buttonEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	    this.buttonEliminar.Location = new System.Drawing.Point(176, 415);
	    this.buttonEliminar.Name = "buttonEliminar";
	    this.buttonEliminar.Size = new System.Drawing.Size(75, 23);
	    this.buttonEliminar.TabIndex = 4;
	    this.buttonEliminar.Text = "Eliminar";
	    this.buttonEliminar.UseVisualStyleBackColor = true;
	    // 
	    // FormDefinicionDatos
	    // 
	    this.AcceptButton = this.buttonAceptar;
	    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	    this.CancelButton = this.buttonCancelar;
	    this.ClientSize = new System.Drawing.Size(630, 450);
	    this.Controls.Add(this.buttonEliminar);
	    this.Controls.Add(this.buttonModificar);
	    this.Controls.Add(this.buttonNuevo);
	    this.Controls.Add(this.dataGridViewDatos);
	    this.Controls.Add(this.buttonAceptar);
	    this.Controls.Add(this.buttonCancelar);
	    this.Name = "FormDefinicionDatos";
	    this.Text = "Definición Datos";
	    ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDatos)).EndInit();
	    this.ResumeLayout(false);

    }

    #endregion
    }
}
