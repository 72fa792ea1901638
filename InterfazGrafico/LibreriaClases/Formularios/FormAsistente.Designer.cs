using InterfazGrafico.LibreriaConstantes;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    partial class FormAsistente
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
            this.panelBienvenida = new InterfazGrafico.LibreriaClases.Formularios.PanelesAsistente.PanelAsistente();
            this.labelBienvenida = new System.Windows.Forms.Label();
            this.panelNumeroFicheros = new InterfazGrafico.LibreriaClases.Formularios.PanelesAsistente.PanelAsistente();
            this.labelNumeroFicheros = new System.Windows.Forms.Label();
            this.labelEntradas = new System.Windows.Forms.Label();
            this.numericUpDownEntradas = new System.Windows.Forms.NumericUpDown();
            this.labelSalidas = new System.Windows.Forms.Label();
            this.numericUpDownSalidas = new System.Windows.Forms.NumericUpDown();
            this.labelTablas = new System.Windows.Forms.Label();
            this.numericUpDownTablas = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEstadisticas = new System.Windows.Forms.CheckBox();
            this.panelOrdenarComponentes = new InterfazGrafico.LibreriaClases.Formularios.PanelesAsistente.PanelAsistente();
            this.labelOrdenarComponentes = new System.Windows.Forms.Label();
            this.listBoxComponentes = new System.Windows.Forms.ListBox();
            this.buttonAgregar = new System.Windows.Forms.Button();
            this.buttonExtraer = new System.Windows.Forms.Button();
            this.listBoxFlujo = new System.Windows.Forms.ListBox();
            this.buttonSubir = new System.Windows.Forms.Button();
            this.buttonBajar = new System.Windows.Forms.Button();
            this.panelFinal = new InterfazGrafico.LibreriaClases.Formularios.PanelesAsistente.PanelAsistente();
            this.labelFinal = new System.Windows.Forms.Label();
            this.buttonAnterior = new System.Windows.Forms.Button();
            this.buttonSiguiente = new System.Windows.Forms.Button();
            this.buttonFinalizar = new System.Windows.Forms.Button();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.panelBienvenida.SuspendLayout();
            this.panelNumeroFicheros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEntradas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSalidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTablas)).BeginInit();
            this.panelOrdenarComponentes.SuspendLayout();
            this.panelFinal.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBienvenida
            // 
            this.panelBienvenida.Controls.Add(this.labelBienvenida);
            this.panelBienvenida.Location = new System.Drawing.Point(12, 12);
            this.panelBienvenida.Name = "panelBienvenida";
            this.panelBienvenida.Size = new System.Drawing.Size(500, 250);
            this.panelBienvenida.TabIndex = 0;
            // 
            // labelBienvenida
            // 
            this.labelBienvenida.Location = new System.Drawing.Point(10, 10);
            this.labelBienvenida.Name = "labelBienvenida";
            this.labelBienvenida.Size = new System.Drawing.Size(450, 60);
            this.labelBienvenida.TabIndex = 0;
            this.labelBienvenida.Text = CInterfazGrafico.TextoPanelBienvenidaAsistenteFlujoProcesos;
            // 
            // panelNumeroFicheros
            // 
            this.panelNumeroFicheros.Controls.Add(this.labelNumeroFicheros);
            this.panelNumeroFicheros.Controls.Add(this.labelEntradas);
            this.panelNumeroFicheros.Controls.Add(this.numericUpDownEntradas);
            this.panelNumeroFicheros.Controls.Add(this.labelSalidas);
            this.panelNumeroFicheros.Controls.Add(this.numericUpDownSalidas);
            this.panelNumeroFicheros.Controls.Add(this.labelTablas);
            this.panelNumeroFicheros.Controls.Add(this.numericUpDownTablas);
            this.panelNumeroFicheros.Controls.Add(this.checkBoxEstadisticas);
            this.panelNumeroFicheros.Location = new System.Drawing.Point(12, 12);
            this.panelNumeroFicheros.Name = "panelNumeroFicheros";
            this.panelNumeroFicheros.Size = new System.Drawing.Size(500, 250);
            this.panelNumeroFicheros.TabIndex = 1;
            // 
            // labelNumeroFicheros
            // 
            this.labelNumeroFicheros.Location = new System.Drawing.Point(10, 10);
            this.labelNumeroFicheros.Name = "labelNumeroFicheros";
            this.labelNumeroFicheros.Size = new System.Drawing.Size(450, 30);
            this.labelNumeroFicheros.TabIndex = 0;
            this.labelNumeroFicheros.Text = CInterfazGrafico.TextoPanelNumeroFicherosAsistenteFlujoProcesos;
            // 
            // labelEntradas
            // 
            this.labelEntradas.AutoSize = true;
            this.labelEntradas.Location = new System.Drawing.Point(10, 52);
            this.labelEntradas.Name = "labelEntradas";
            this.labelEntradas.Size = new System.Drawing.Size(48, 13);
            this.labelEntradas.TabIndex = 1;
            this.labelEntradas.Text = CInterfazGrafico.TextoEntradas;
            // 
            // numericUpDownEntradas
            // 
            this.numericUpDownEntradas.Location = new System.Drawing.Point(90, 50);
            this.numericUpDownEntradas.Name = "numericUpDownEntradas";
            this.numericUpDownEntradas.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownEntradas.TabIndex = 2;
            // 
            // labelSalidas
            // 
            this.labelSalidas.AutoSize = true;
            this.labelSalidas.Location = new System.Drawing.Point(10, 82);
            this.labelSalidas.Name = "labelSalidas";
            this.labelSalidas.Size = new System.Drawing.Size(41, 13);
            this.labelSalidas.TabIndex = 3;
            this.labelSalidas.Text = CInterfazGrafico.TextoSalidas;
            // 
            // numericUpDownSalidas
            // 
            this.numericUpDownSalidas.Location = new System.Drawing.Point(90, 80);
            this.numericUpDownSalidas.Name = "numericUpDownSalidas";
            this.numericUpDownSalidas.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownSalidas.TabIndex = 4;
            // 
            // labelTablas
            // 
            this.labelTablas.AutoSize = true;
            this.labelTablas.Location = new System.Drawing.Point(10, 112);
            this.labelTablas.Name = "labelTablas";
            this.labelTablas.Size = new System.Drawing.Size(39, 13);
            this.labelTablas.TabIndex = 5;
            this.labelTablas.Text = CInterfazGrafico.TextoTablas;
            // 
            // numericUpDownTablas
            // 
            this.numericUpDownTablas.Location = new System.Drawing.Point(90, 110);
            this.numericUpDownTablas.Name = "numericUpDownTablas";
            this.numericUpDownTablas.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownTablas.TabIndex = 6;
            // 
            // checkBoxEstadisticas
            // 
            this.checkBoxEstadisticas.AutoSize = true;
            this.checkBoxEstadisticas.Location = new System.Drawing.Point(13, 145);
            this.checkBoxEstadisticas.Name = "checkBoxEstadisticas";
            this.checkBoxEstadisticas.Size = new System.Drawing.Size(124, 17);
            this.checkBoxEstadisticas.TabIndex = 7;
            this.checkBoxEstadisticas.Text = CInterfazGrafico.TextoGenerarEstadisticas;
            this.checkBoxEstadisticas.UseVisualStyleBackColor = true;
            // 
            // panelOrdenarComponentes
            // 
            this.panelOrdenarComponentes.Controls.Add(this.labelOrdenarComponentes);
            this.panelOrdenarComponentes.Controls.Add(this.listBoxComponentes);
            this.panelOrdenarComponentes.Controls.Add(this.buttonAgregar);
            this.panelOrdenarComponentes.Controls.Add(this.buttonExtraer);
            this.panelOrdenarComponentes.Controls.Add(this.listBoxFlujo);
            this.panelOrdenarComponentes.Controls.Add(this.buttonSubir);
            this.panelOrdenarComponentes.Controls.Add(this.buttonBajar);
            this.panelOrdenarComponentes.Location = new System.Drawing.Point(12, 12);
            this.panelOrdenarComponentes.Name = "panelOrdenarComponentes";
            this.panelOrdenarComponentes.Size = new System.Drawing.Size(500, 250);
            this.panelOrdenarComponentes.TabIndex = 2;
            // 
            // labelOrdenarComponentes
            // 
            this.labelOrdenarComponentes.Location = new System.Drawing.Point(10, 10);
            this.labelOrdenarComponentes.Name = "labelOrdenarComponentes";
            this.labelOrdenarComponentes.Size = new System.Drawing.Size(450, 20);
            this.labelOrdenarComponentes.TabIndex = 0;
            this.labelOrdenarComponentes.Text = CInterfazGrafico.TextoPanelOrdenarComponentesAsistenteFlujoProcesos;
            // 
            // listBoxComponentes
            // 
            this.listBoxComponentes.FormattingEnabled = true;
            this.listBoxComponentes.Location = new System.Drawing.Point(10, 35);
            this.listBoxComponentes.Name = "listBoxComponentes";
            this.listBoxComponentes.Size = new System.Drawing.Size(170, 199);
            this.listBoxComponentes.TabIndex = 1;
            // 
            // buttonAgregar
            // 
            this.buttonAgregar.Location = new System.Drawing.Point(188, 90);
            this.buttonAgregar.Name = "buttonAgregar";
            this.buttonAgregar.Size = new System.Drawing.Size(75, 23);
            this.buttonAgregar.TabIndex = 2;
            this.buttonAgregar.Text = CInterfazGrafico.TextoBotonAgregarDcha;
            this.buttonAgregar.UseVisualStyleBackColor = true;
            // 
            // buttonExtraer
            // 
            this.buttonExtraer.Location = new System.Drawing.Point(188, 125);
            this.buttonExtraer.Name = "buttonExtraer";
            this.buttonExtraer.Size = new System.Drawing.Size(75, 23);
            this.buttonExtraer.TabIndex = 3;
            this.buttonExtraer.Text = CInterfazGrafico.TextoBotonExtraerIzq;
            this.buttonExtraer.UseVisualStyleBackColor = true;
            // 
            // listBoxFlujo
            // 
            this.listBoxFlujo.FormattingEnabled = true;
            this.listBoxFlujo.Location = new System.Drawing.Point(271, 35);
            this.listBoxFlujo.Name = "listBoxFlujo";
            this.listBoxFlujo.Size = new System.Drawing.Size(170, 199);
            this.listBoxFlujo.TabIndex = 4;
            // 
            // buttonSubir
            // 
            this.buttonSubir.Location = new System.Drawing.Point(447, 90);
            this.buttonSubir.Name = "buttonSubir";
            this.buttonSubir.Size = new System.Drawing.Size(48, 23);
            this.buttonSubir.TabIndex = 5;
            this.buttonSubir.Text = CInterfazGrafico.TextoBotonSubir;
            this.buttonSubir.UseVisualStyleBackColor = true;
            // 
            // buttonBajar
            // 
            this.buttonBajar.Location = new System.Drawing.Point(447, 125);
            this.buttonBajar.Name = "buttonBajar";
            this.buttonBajar.Size = new System.Drawing.Size(48, 23);
            this.buttonBajar.TabIndex = 6;
            this.buttonBajar.Text = CInterfazGrafico.TextoBotonBajar;
            this.buttonBajar.UseVisualStyleBackColor = true;
            // 
            // panelFinal
            // 
            this.panelFinal.Controls.Add(this.labelFinal);
            this.panelFinal.Location = new System.Drawing.Point(12, 12);
            this.panelFinal.Name = "panelFinal";
            this.panelFinal.Size = new System.Drawing.Size(500, 250);
            this.panelFinal.TabIndex = 3;
            // 
            // labelFinal
            // 
            this.labelFinal.Location = new System.Drawing.Point(10, 10);
            this.labelFinal.Name = "labelFinal";
            this.labelFinal.Size = new System.Drawing.Size(450, 60);
            this.labelFinal.TabIndex = 0;
            this.labelFinal.Text = CInterfazGrafico.TextoPanelFinalAsistenteFlujoProcesos;
            // 
            // buttonAnterior
            // 
            this.buttonAnterior.Location = new System.Drawing.Point(194, 275);
            this.buttonAnterior.Name = "buttonAnterior";
            this.buttonAnterior.Size = new System.Drawing.Size(75, 23);
            this.buttonAnterior.TabIndex = 4;
            this.buttonAnterior.Text = CInterfazGrafico.TextoBotonAnteriorIzq;
            this.buttonAnterior.UseVisualStyleBackColor = true;
            // 
            // buttonSiguiente
            // 
            this.buttonSiguiente.Location = new System.Drawing.Point(275, 275);
            this.buttonSiguiente.Name = "buttonSiguiente";
            this.buttonSiguiente.Size = new System.Drawing.Size(75, 23);
            this.buttonSiguiente.TabIndex = 5;
            this.buttonSiguiente.Text = CInterfazGrafico.TextoBotonSiguienteDcha;
            this.buttonSiguiente.UseVisualStyleBackColor = true;
            // 
            // buttonFinalizar
            // 
            this.buttonFinalizar.Location = new System.Drawing.Point(356, 275);
            this.buttonFinalizar.Name = "buttonFinalizar";
            this.buttonFinalizar.Size = new System.Drawing.Size(75, 23);
            this.buttonFinalizar.TabIndex = 6;
            this.buttonFinalizar.Text = CInterfazGrafico.TextoBotonFinalizar;
            this.buttonFinalizar.UseVisualStyleBackColor = true;
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancelar.Location = new System.Drawing.Point(437, 275);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelar.TabIndex = 7;
            this.buttonCancelar.Text = CInterfazGrafico.TextoBotonCancelar;
            this.buttonCancelar.UseVisualStyleBackColor = true;
            // 
            // FormAsistente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancelar;
            this.ClientSize = new System.Drawing.Size(524, 310);
            this.Controls.Add(this.panelBienvenida);
            this.Controls.Add(this.panelNumeroFicheros);
            this.Controls.Add(this.panelOrdenarComponentes);
            this.Controls.Add(this.panelFinal);
            this.Controls.Add(this.buttonAnterior);
            this.Controls.Add(this.buttonSiguiente);
            this.Controls.Add(this.buttonFinalizar);
            this.Controls.Add(this.buttonCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAsistente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = CInterfazGrafico.TextoAsistente;
            this.panelBienvenida.ResumeLayout(false);
            this.panelNumeroFicheros.ResumeLayout(false);
            this.panelNumeroFicheros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEntradas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSalidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTablas)).EndInit();
            this.panelOrdenarComponentes.ResumeLayout(false);
            this.panelFinal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Elementos
        private InterfazGrafico.LibreriaClases.Formularios.PanelesAsistente.PanelAsistente panelBienvenida;
        private System.Windows.Forms.Label labelBienvenida;
        private InterfazGrafico.LibreriaClases.Formularios.PanelesAsistente.PanelAsistente panelNumeroFicheros;
        private System.Windows.Forms.Label labelNumeroFicheros;
        private System.Windows.Forms.Label labelEntradas;
        private System.Windows.Forms.NumericUpDown numericUpDownEntradas;
        private System.Windows.Forms.Label labelSalidas;
        private System.Windows.Forms.NumericUpDown numericUpDownSalidas;
        private System.Windows.Forms.Label labelTablas;
        private System.Windows.Forms.NumericUpDown numericUpDownTablas;
        private System.Windows.Forms.CheckBox checkBoxEstadisticas;
        private InterfazGrafico.LibreriaClases.Formularios.PanelesAsistente.PanelAsistente panelOrdenarComponentes;
        private System.Windows.Forms.Label labelOrdenarComponentes;
        private System.Windows.Forms.ListBox listBoxComponentes;
        private System.Windows.Forms.Button buttonAgregar;
        private System.Windows.Forms.Button buttonExtraer;
        private System.Windows.Forms.ListBox listBoxFlujo;
        private System.Windows.Forms.Button buttonSubir;
        private System.Windows.Forms.Button buttonBajar;
        private InterfazGrafico.LibreriaClases.Formularios.PanelesAsistente.PanelAsistente panelFinal;
        private System.Windows.Forms.Label labelFinal;
        private System.Windows.Forms.Button buttonAnterior;
        private System.Windows.Forms.Button buttonSiguiente;
        private System.Windows.Forms.Button buttonFinalizar;
        private System.Windows.Forms.Button buttonCancelar;
        #endregion
    }
}
