using System.Drawing;
using System.Windows.Forms;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    partial class FormTiposPatrones
    {
        private System.ComponentModel.IContainer components = null;

        private DataGridView dataGridViewTipos;
        private DataGridViewTextBoxColumn ColumnaTipo;
        private DataGridViewComboBoxColumn ColumnaCampo;
        private Button buttonCancelar;
        private Button buttonAceptar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dataGridViewTipos = new DataGridView();
            this.ColumnaTipo = new DataGridViewTextBoxColumn();
            this.ColumnaCampo = new DataGridViewComboBoxColumn();
            this.buttonCancelar = new Button();
            this.buttonAceptar = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTipos)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewTipos
            // 
            this.dataGridViewTipos.AllowUserToDeleteRows = false;
            this.dataGridViewTipos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTipos.Columns.AddRange(new DataGridViewColumn[] {
                this.ColumnaTipo,
                this.ColumnaCampo});
            this.dataGridViewTipos.Location = new Point(13, 13);
            this.dataGridViewTipos.Name = "dataGridViewTipos";
            this.dataGridViewTipos.Size = new Size(267, 212);
            this.dataGridViewTipos.TabIndex = 0;
            // 
            // ColumnaTipo
            // 
            this.ColumnaTipo.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColumnaTipo.Frozen = true;
            this.ColumnaTipo.HeaderText = "Tipo Patrón";
            this.ColumnaTipo.Name = "ColumnaTipo";
            this.ColumnaTipo.ReadOnly = true;
            this.ColumnaTipo.Width = 86;
            // 
            // ColumnaCampo
            // 
            this.ColumnaCampo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnaCampo.HeaderText = "Campo";
            this.ColumnaCampo.Name = "ColumnaCampo";
            this.ColumnaCampo.Width = 46;
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.DialogResult = DialogResult.Cancel;
            this.buttonCancelar.Location = new Point(205, 231);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new Size(75, 23);
            this.buttonCancelar.TabIndex = 2;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.UseVisualStyleBackColor = true;
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.DialogResult = DialogResult.OK;
            this.buttonAceptar.Location = new Point(124, 231);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new Size(75, 23);
            this.buttonAceptar.TabIndex = 1;
            this.buttonAceptar.Text = "Aceptar";
            this.buttonAceptar.UseVisualStyleBackColor = true;
            this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
            // 
            // FormTiposPatrones
            // 
            this.AcceptButton = this.buttonAceptar;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancelar;
            this.ClientSize = new Size(292, 266);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.buttonCancelar);
            this.Controls.Add(this.dataGridViewTipos);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTiposPatrones";
            this.Text = "Tipos de Patrones";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTipos)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
