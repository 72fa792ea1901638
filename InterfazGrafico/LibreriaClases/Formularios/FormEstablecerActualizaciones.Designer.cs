using InterfazGrafico.LibreriaClases.Clases;
namespace InterfazGrafico.LibreriaClases.Formularios {
     partial class FormEstablecerActualizaciones {
          private System.ComponentModel.IContainer components = null;

          protected override void Dispose(bool disposing)
          {
               if (disposing && (components != null))
               {
                    components.Dispose();
               }
               base.Dispose(disposing);
          }

          #region Windows Form Designer generated code

          private void InitializeComponent()
          {
               this.label1 = new System.Windows.Forms.Label();
               this.textBoxTabla = new System.Windows.Forms.TextBox();
               this.buttonAbrirTabla = new System.Windows.Forms.Button();
               this.label2 = new System.Windows.Forms.Label();
               this.comboBoxEstructura = new System.Windows.Forms.ComboBox();
               this.dataGridViewClaves = new System.Windows.Forms.DataGridView();
               this.ColumnClavesEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
               this.ColumnClavesTabla = new System.Windows.Forms.DataGridViewComboBoxColumn();
               this.groupBoxClaves = new System.Windows.Forms.GroupBox();
               this.groupBox1 = new System.Windows.Forms.GroupBox();
               this.dataGridViewDestino = new System.Windows.Forms.DataGridView();
               this.buttonCancelar = new System.Windows.Forms.Button();
               this.buttonAceptar = new System.Windows.Forms.Button();
               this.ColumnDestinoSalida = new System.Windows.Forms.DataGridViewTextBoxColumn();
               this.ColumnFuentesTabla = new System.Windows.Forms.DataGridViewComboBoxColumn();
               ((System.ComponentModel.ISupportInitialize)(this.dataGridViewClaves)).BeginInit();
               this.groupBoxClaves.SuspendLayout();
               this.groupBox1.SuspendLayout();
               ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDestino)).BeginInit();
               this.SuspendLayout();
               // 
               // label1
               // 
               this.label1.AutoSize = true;
               this.label1.Location = new System.Drawing.Point(9, 9);
               this.label1.Name = "label1";
               this.label1.Size = new System.Drawing.Size(195, 13);
               this.label1.TabIndex = 0;
               this.label1.Text = "Fichero de datos que actúa como tabla:";
               // 
               // textBoxTabla
               // 
               this.textBoxTabla.Location = new System.Drawing.Point(12, 25);
               this.textBoxTabla.Name = "textBoxTabla";
               this.textBoxTabla.Size = new System.Drawing.Size(609, 20);
               this.textBoxTabla.TabIndex = 1;
               // 
               // buttonAbrirTabla
               // 
               this.buttonAbrirTabla.Location = new System.Drawing.Point(627, 23);
               this.buttonAbrirTabla.Name = "buttonAbrirTabla";
               this.buttonAbrirTabla.Size = new System.Drawing.Size(24, 23);
               this.buttonAbrirTabla.TabIndex = 2;
               this.buttonAbrirTabla.Text = "...";
               this.buttonAbrirTabla.UseVisualStyleBackColor = true;
               // 
               // label2
               // 
               this.label2.AutoSize = true;
               this.label2.Location = new System.Drawing.Point(9, 48);
               this.label2.Name = "label2";
               this.label2.Size = new System.Drawing.Size(110, 13);
               this.label2.TabIndex = 3;
               this.label2.Text = "Estructura de la tabla:";
               // 
               // comboBoxEstructura
               // 
               this.comboBoxEstructura.FormattingEnabled = true;
               this.comboBoxEstructura.Location = new System.Drawing.Point(12, 64);
               this.comboBoxEstructura.Name = "comboBoxEstructura";
               this.comboBoxEstructura.Size = new System.Drawing.Size(639, 21);
               this.comboBoxEstructura.TabIndex = 4;
               // 
               // dataGridViewClaves
               // 
               this.dataGridViewClaves.AllowUserToAddRows = false;
               this.dataGridViewClaves.AllowUserToDeleteRows = false;
               this.dataGridViewClaves.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
               this.dataGridViewClaves.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnClavesEntrada,
            this.ColumnClavesTabla});
               this.dataGridViewClaves.Dock = System.Windows.Forms.DockStyle.Fill;
               this.dataGridViewClaves.Location = new System.Drawing.Point(3, 16);
               this.dataGridViewClaves.Name = "dataGridViewClaves";
               this.dataGridViewClaves.Size = new System.Drawing.Size(310, 328);
               this.dataGridViewClaves.TabIndex = 5;
               // 
               // ColumnClavesEntrada
               // 
               this.ColumnClavesEntrada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
               this.ColumnClavesEntrada.Frozen = true;
               this.ColumnClavesEntrada.HeaderText = "Claves de entrada";
               this.ColumnClavesEntrada.Name = "ColumnClavesEntrada";
               this.ColumnClavesEntrada.ReadOnly = true;
               this.ColumnClavesEntrada.Resizable = System.Windows.Forms.DataGridViewTriState.True;
               this.ColumnClavesEntrada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
               this.ColumnClavesEntrada.Width = 89;
               // 
               // ColumnClavesTabla
               // 
               this.ColumnClavesTabla.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
               this.ColumnClavesTabla.Frozen = true;
               this.ColumnClavesTabla.HeaderText = "Claves de la tabla";
               this.ColumnClavesTabla.Name = "ColumnClavesTabla";
               this.ColumnClavesTabla.Width = 67;
               // 
               // groupBoxClaves
               // 
               this.groupBoxClaves.Controls.Add(this.dataGridViewClaves);
               this.groupBoxClaves.Location = new System.Drawing.Point(13, 91);
               this.groupBoxClaves.Name = "groupBoxClaves";
               this.groupBoxClaves.Size = new System.Drawing.Size(316, 347);
               this.groupBoxClaves.TabIndex = 6;
               this.groupBoxClaves.TabStop = false;
               this.groupBoxClaves.Text = "Establezca la relación entre claves";
               // 
               // groupBox1
               // 
               this.groupBox1.Controls.Add(this.dataGridViewDestino);
               this.groupBox1.Location = new System.Drawing.Point(342, 91);
               this.groupBox1.Name = "groupBox1";
               this.groupBox1.Size = new System.Drawing.Size(316, 347);
               this.groupBox1.TabIndex = 7;
               this.groupBox1.TabStop = false;
               this.groupBox1.Text = "Establezca la relación de los campos a actualizar";
               // 
               // dataGridViewDestino
               // 
               this.dataGridViewDestino.AllowUserToAddRows = false;
               this.dataGridViewDestino.AllowUserToDeleteRows = false;
               this.dataGridViewDestino.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
               this.dataGridViewDestino.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnDestinoSalida,
            this.ColumnFuentesTabla});
               this.dataGridViewDestino.Dock = System.Windows.Forms.DockStyle.Fill;
               this.dataGridViewDestino.Location = new System.Drawing.Point(3, 16);
               this.dataGridViewDestino.Name = "dataGridViewDestino";
               this.dataGridViewDestino.Size = new System.Drawing.Size(310, 328);
               this.dataGridViewDestino.TabIndex = 0;
               // 
               // buttonCancelar
               // 
               this.buttonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
               this.buttonCancelar.Location = new System.Drawing.Point(576, 441);
               this.buttonCancelar.Name = "buttonCancelar";
               this.buttonCancelar.Size = new System.Drawing.Size(75, 23);
               this.buttonCancelar.TabIndex = 9;
               this.buttonCancelar.Text = "Cancelar";
               this.buttonCancelar.UseVisualStyleBackColor = true;
               // 
               // buttonAceptar
               // 
               this.buttonAceptar.Location = new System.Drawing.Point(495, 441);
               this.buttonAceptar.Name = "buttonAceptar";
               this.buttonAceptar.Size = new System.Drawing.Size(75, 23);
               this.buttonAceptar.TabIndex = 8;
               this.buttonAceptar.Text = "Aceptar";
               this.buttonAceptar.UseVisualStyleBackColor = true;
               // 
               // ColumnDestinoSalida
               // 
               this.ColumnDestinoSalida.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
               this.ColumnDestinoSalida.Frozen = true;
               this.ColumnDestinoSalida.HeaderText = "Campos a actualizar";
               this.ColumnDestinoSalida.Name = "ColumnDestinoSalida";
               this.ColumnDestinoSalida.ReadOnly = true;
               this.ColumnDestinoSalida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
               this.ColumnDestinoSalida.Width = 97;
               // 
               // ColumnFuentesTabla
               // 
               this.ColumnFuentesTabla.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
               this.ColumnFuentesTabla.Frozen = true;
               this.ColumnFuentesTabla.HeaderText = "Fuentes de la tabla";
               this.ColumnFuentesTabla.Name = "ColumnFuentesTabla";
               this.ColumnFuentesTabla.Width = 62;
               // 
               // FormEstablecerActualizaciones
               // 
               this.AcceptButton = this.buttonAceptar;
               this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
               this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
               this.CancelButton = this.buttonCancelar;
               this.ClientSize = new System.Drawing.Size(663, 476);
               this.Controls.Add(this.buttonAceptar);
               this.Controls.Add(this.buttonCancelar);
               this.Controls.Add(this.groupBox1);
               this.Controls.Add(this.groupBoxClaves);
               this.Controls.Add(this.comboBoxEstructura);
               this.Controls.Add(this.label2);
               this.Controls.Add(this.buttonAbrirTabla);
               this.Controls.Add(this.textBoxTabla);
               this.Controls.Add(this.label1);
               this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
               this.MaximizeBox = false;
               this.MinimizeBox = false;
               this.Name = "FormEstablecerActualizaciones";
               this.Text = "Establecer Actualización";
               ((System.ComponentModel.ISupportInitialize)(this.dataGridViewClaves)).EndInit();
               this.groupBoxClaves.ResumeLayout(false);
               this.groupBox1.ResumeLayout(false);
               ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDestino)).EndInit();
               this.ResumeLayout(false);
               this.PerformLayout();

          }

          #endregion

          private System.Windows.Forms.Label label1;
          private System.Windows.Forms.TextBox textBoxTabla;
          private System.Windows.Forms.Button buttonAbrirTabla;
          private System.Windows.Forms.Label label2;
          private System.Windows.Forms.ComboBox comboBoxEstructura;
          private System.Windows.Forms.DataGridView dataGridViewClaves;
          private System.Windows.Forms.GroupBox groupBoxClaves;
          private System.Windows.Forms.GroupBox groupBox1;
          private System.Windows.Forms.DataGridViewTextBoxColumn ColumnClavesEntrada;
          private System.Windows.Forms.DataGridViewComboBoxColumn ColumnClavesTabla;
          private System.Windows.Forms.DataGridView dataGridViewDestino;
          private System.Windows.Forms.Button buttonCancelar;
          private System.Windows.Forms.Button buttonAceptar;
          private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDestinoSalida;
          private System.Windows.Forms.DataGridViewComboBoxColumn ColumnFuentesTabla;
     }
}
