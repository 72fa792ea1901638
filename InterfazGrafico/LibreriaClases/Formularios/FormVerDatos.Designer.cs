using InterfazGrafico.LibreriaConstantes;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    partial class FormVerDatos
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
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStripDatos = new System.Windows.Forms.MenuStrip();
            this.datosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filtrarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewDatos = new System.Windows.Forms.DataGridView();
            this.panelFilas = new System.Windows.Forms.Panel();
            this.labelFilas = new System.Windows.Forms.Label();
            this.labelNumeroFilas = new System.Windows.Forms.Label();
            this.menuStripDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDatos)).BeginInit();
            this.panelFilas.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripDatos
            // 
            this.menuStripDatos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.datosToolStripMenuItem});
            this.menuStripDatos.Location = new System.Drawing.Point(0, 0);
            this.menuStripDatos.Name = "menuStripDatos";
            this.menuStripDatos.Size = new System.Drawing.Size(632, 24);
            this.menuStripDatos.TabIndex = 0;
            // 
            // datosToolStripMenuItem
            // 
            this.datosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.filtrarToolStripMenuItem});
            this.datosToolStripMenuItem.Name = "datosToolStripMenuItem";
            this.datosToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.datosToolStripMenuItem.Text = CInterfazGrafico.MenuDatos;
            // 
            // filtrarToolStripMenuItem
            // 
            this.filtrarToolStripMenuItem.Name = "filtrarToolStripMenuItem";
            this.filtrarToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.filtrarToolStripMenuItem.Text = CInterfazGrafico.MenuFiltrar;
            // 
            // dataGridViewDatos
            // 
            this.dataGridViewDatos.AllowUserToAddRows = false;
            this.dataGridViewDatos.AllowUserToDeleteRows = false;
            this.dataGridViewDatos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDatos.Location = new System.Drawing.Point(0, 24);
            this.dataGridViewDatos.Name = "dataGridViewDatos";
            this.dataGridViewDatos.ReadOnly = true;
            this.dataGridViewDatos.Size = new System.Drawing.Size(632, 381);
            this.dataGridViewDatos.TabIndex = 1;
            // 
            // panelFilas
            // 
            this.panelFilas.Controls.Add(this.labelFilas);
            this.panelFilas.Controls.Add(this.labelNumeroFilas);
            this.panelFilas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelFilas.Location = new System.Drawing.Point(0, 405);
            this.panelFilas.Name = "panelFilas";
            this.panelFilas.Size = new System.Drawing.Size(632, 24);
            this.panelFilas.TabIndex = 2;
            // 
            // labelFilas
            // 
            this.labelFilas.AutoSize = true;
            this.labelFilas.Location = new System.Drawing.Point(6, 5);
            this.labelFilas.Name = "labelFilas";
            this.labelFilas.Size = new System.Drawing.Size(33, 13);
            this.labelFilas.TabIndex = 0;
            this.labelFilas.Text = CInterfazGrafico.TextoFilasDosPuntos;
            // 
            // labelNumeroFilas
            // 
            this.labelNumeroFilas.AutoSize = true;
            this.labelNumeroFilas.Location = new System.Drawing.Point(45, 5);
            this.labelNumeroFilas.Name = "labelNumeroFilas";
            this.labelNumeroFilas.Size = new System.Drawing.Size(13, 13);
            this.labelNumeroFilas.TabIndex = 1;
            this.labelNumeroFilas.Text = "0";
            // 
            // FormVerDatos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 429);
            this.Controls.Add(this.dataGridViewDatos);
            this.Controls.Add(this.panelFilas);
            this.Controls.Add(this.menuStripDatos);
            this.MainMenuStrip = this.menuStripDatos;
            this.Name = "FormVerDatos";
            this.Text = CInterfazGrafico.TextoVerDatos;
            this.menuStripDatos.ResumeLayout(false);
            this.menuStripDatos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDatos)).EndInit();
            this.panelFilas.ResumeLayout(false);
            this.panelFilas.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Elementos
        private System.Windows.Forms.MenuStrip menuStripDatos;
        private System.Windows.Forms.ToolStripMenuItem datosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filtrarToolStripMenuItem;
        private System.Windows.Forms.DataGridView dataGridViewDatos;
        private System.Windows.Forms.Panel panelFilas;
        private System.Windows.Forms.Label labelFilas;
        private System.Windows.Forms.Label labelNumeroFilas;
        #endregion
    }
}
