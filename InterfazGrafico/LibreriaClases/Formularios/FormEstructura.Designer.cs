namespace InterfazGrafico.LibreriaClases.Formularios
{
    partial class FormEstructura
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
            this.dataGridViewEstructura = new System.Windows.Forms.DataGridView();
            this.ColumnaNombreCampo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaPosicionInicial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnaLongitud = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStripEstructura = new System.Windows.Forms.MenuStrip();
            this.archivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nuevoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abrirToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.guardarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guardarComoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.recalcularPosicionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.desdeEstructuraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.desdeFicheroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonSubir = new System.Windows.Forms.Button();
            this.buttonBajar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEstructura)).BeginInit();
            this.menuStripEstructura.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewEstructura
            // 
            this.dataGridViewEstructura.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewEstructura.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewEstructura.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnaNombreCampo,
            this.ColumnaPosicionInicial,
            this.ColumnaLongitud});
            this.dataGridViewEstructura.Location = new System.Drawing.Point(0, 24);
            this.dataGridViewEstructura.Name = "dataGridViewEstructura";
            this.dataGridViewEstructura.Size = new System.Drawing.Size(604, 397);
            this.dataGridViewEstructura.TabIndex = 0;
            this.dataGridViewEstructura.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewEstructura_CellValueChanged);
            this.dataGridViewEstructura.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewEstructura_CellEnter);
            this.dataGridViewEstructura.MultiSelect = false;
            // 
            // ColumnaNombreCampo
            // 
            this.ColumnaNombreCampo.HeaderText = "Campo";
            this.ColumnaNombreCampo.Name = "ColumnaNombreCampo";
            this.ColumnaNombreCampo.Width = 300;
            // 
            // ColumnaPosicionInicial
            // 
            this.ColumnaPosicionInicial.HeaderText = "Posición Inicial";
            this.ColumnaPosicionInicial.Name = "ColumnaPosicionInicial";
            // 
            // ColumnaLongitud
            // 
            this.ColumnaLongitud.HeaderText = "Longitud";
            this.ColumnaLongitud.Name = "ColumnaLongitud";
            // 
            // menuStripEstructura
            // 
            this.menuStripEstructura.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.archivoToolStripMenuItem,
            this.importarToolStripMenuItem});
            this.menuStripEstructura.Location = new System.Drawing.Point(0, 0);
            this.menuStripEstructura.Name = "menuStripEstructura";
            this.menuStripEstructura.Size = new System.Drawing.Size(604, 24);
            this.menuStripEstructura.TabIndex = 2;
            this.menuStripEstructura.Text = "menuStrip1";
            // 
            // archivoToolStripMenuItem
            // 
            this.archivoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuevoToolStripMenuItem,
            this.abrirToolStripMenuItem1,
            this.guardarToolStripMenuItem,
            this.guardarComoToolStripMenuItem,
            this.toolStripSeparator1,
            this.recalcularPosicionesToolStripMenuItem});
            this.archivoToolStripMenuItem.Name = "archivoToolStripMenuItem";
            this.archivoToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.archivoToolStripMenuItem.Text = "&Archivo";
            // 
            // nuevoToolStripMenuItem
            // 
            this.nuevoToolStripMenuItem.Name = "nuevoToolStripMenuItem";
            this.nuevoToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+N";
            this.nuevoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.nuevoToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.nuevoToolStripMenuItem.Text = "&Nuevo";
            this.nuevoToolStripMenuItem.Click += new System.EventHandler(this.nuevoToolStripMenuItem_Click);
            // 
            // abrirToolStripMenuItem1
            // 
            this.abrirToolStripMenuItem1.Name = "abrirToolStripMenuItem1";
            this.abrirToolStripMenuItem1.ShortcutKeyDisplayString = "Ctrl+A";
            this.abrirToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
            this.abrirToolStripMenuItem1.Size = new System.Drawing.Size(203, 22);
            this.abrirToolStripMenuItem1.Text = "&Abrir...";
            this.abrirToolStripMenuItem1.Click += new System.EventHandler(this.abrirToolStripMenuItem1_Click);
            // 
            // guardarToolStripMenuItem
            // 
            this.guardarToolStripMenuItem.Name = "guardarToolStripMenuItem";
            this.guardarToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+G";
            this.guardarToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.guardarToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.guardarToolStripMenuItem.Text = "&Guardar";
            this.guardarToolStripMenuItem.Click += new System.EventHandler(this.guardarToolStripMenuItem_Click);
            // 
            // guardarComoToolStripMenuItem
            // 
            this.guardarComoToolStripMenuItem.Name = "guardarComoToolStripMenuItem";
            this.guardarComoToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+U";
            this.guardarComoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Control)));
            this.guardarComoToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.guardarComoToolStripMenuItem.Text = "G&uardar como...";
            this.guardarComoToolStripMenuItem.Click += new System.EventHandler(this.guardarComoToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(200, 6);
            // 
            // recalcularPosicionesToolStripMenuItem
            // 
            this.recalcularPosicionesToolStripMenuItem.Name = "recalcularPosicionesToolStripMenuItem";
            this.recalcularPosicionesToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.recalcularPosicionesToolStripMenuItem.Text = "Recalcular posiciones";
            this.recalcularPosicionesToolStripMenuItem.Click += new System.EventHandler(this.recalcularPosicionesToolStripMenuItem_Click);
            // 
            // importarToolStripMenuItem
            // 
            this.importarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.desdeEstructuraToolStripMenuItem,
            this.desdeFicheroToolStripMenuItem});
            this.importarToolStripMenuItem.Name = "importarToolStripMenuItem";
            this.importarToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.importarToolStripMenuItem.Text = "Importar";
            // 
            // desdeEstructuraToolStripMenuItem
            // 
            this.desdeEstructuraToolStripMenuItem.Name = "desdeEstructuraToolStripMenuItem";
            this.desdeEstructuraToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.desdeEstructuraToolStripMenuItem.Text = "Desde estructura";
            this.desdeEstructuraToolStripMenuItem.Click += new System.EventHandler(this.desdeEstructuraToolStripMenuItem_Click);
            // 
            // desdeFicheroToolStripMenuItem
            // 
            this.desdeFicheroToolStripMenuItem.Name = "desdeFicheroToolStripMenuItem";
            this.desdeFicheroToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.desdeFicheroToolStripMenuItem.Text = "Desde fichero";
            this.desdeFicheroToolStripMenuItem.Click += new System.EventHandler(this.desdeFicheroToolStripMenuItem_Click);
            // 
            // buttonSubir
            // 
            this.buttonSubir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSubir.Location = new System.Drawing.Point(12, 427);
            this.buttonSubir.Name = "buttonSubir";
            this.buttonSubir.Size = new System.Drawing.Size(75, 23);
            this.buttonSubir.TabIndex = 3;
            this.buttonSubir.Text = "Subir";
            this.buttonSubir.UseVisualStyleBackColor = true;
            this.buttonSubir.Click += new System.EventHandler(this.buttonSubir_Click);
            // 
            // buttonBajar
            // 
            this.buttonBajar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonBajar.Location = new System.Drawing.Point(93, 427);
            this.buttonBajar.Name = "buttonBajar";
            this.buttonBajar.Size = new System.Drawing.Size(75, 23);
            this.buttonBajar.TabIndex = 4;
            this.buttonBajar.Text = "Bajar";
            this.buttonBajar.UseVisualStyleBackColor = true;
            this.buttonBajar.Click += new System.EventHandler(this.buttonBajar_Click);
            // 
            // FormEstructura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 462);
            this.Controls.Add(this.buttonBajar);
            this.Controls.Add(this.buttonSubir);
            this.Controls.Add(this.dataGridViewEstructura);
            this.Controls.Add(this.menuStripEstructura);
            this.Name = "FormEstructura";
            this.Text = "Estructura";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEstructura)).EndInit();
            this.menuStripEstructura.ResumeLayout(false);
            this.menuStripEstructura.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewEstructura;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaNombreCampo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaPosicionInicial;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnaLongitud;
        private System.Windows.Forms.MenuStrip menuStripEstructura;
        private System.Windows.Forms.ToolStripMenuItem archivoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nuevoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abrirToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem guardarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guardarComoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem desdeEstructuraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem desdeFicheroToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem recalcularPosicionesToolStripMenuItem;
        private System.Windows.Forms.Button buttonSubir;
        private System.Windows.Forms.Button buttonBajar;
    }
}
