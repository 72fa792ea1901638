/*
 * The form edits a PTransformarDatos object held by its base form: cargarParametros copies the
 * stored input and output paths, their structures and the two chosen fields into the controls, and
 * guardarParametros copies them back. The sequence and current-date combos list the fields of the
 * structure chosen as output. They are refilled when the form loads and each time one is opened,
 * so a later change of output structure is picked up. The transformations button opens a separate
 * editor over the same property lists, which are written back only when that editor returns OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Estructuras.Estructura;
using InterfazGrafico.LibreriaConstantes;

namespace InterfazGrafico.LibreriaClases.Formularios
{
	public partial class FormTransformarDatos : FormBaseEntradaSalida
	{
        #region Metodos y Propiedades

        /// <summary>
        /// Formulario de transformación de datos: entrada y salida con sus estructuras, las
        /// transformaciones y los campos de secuencia y fecha actual de la salida.
        /// </summary>
        public FormTransformarDatos(ControlBase controlAsociado) :
            base(controlAsociado, new InterfazGrafico.LibreriaClases.Propiedades.PTransformarDatos())
        {
			// Necesario para admitir el Diseñador
            InitializeComponent();

            abrir();
        }

        /// <summary>
        /// The cast holds because the constructor hands the base a new PTransformarDatos.
        /// </summary>
        InterfazGrafico.LibreriaClases.Propiedades.PTransformarDatos Propiedades { get { return ((InterfazGrafico.LibreriaClases.Propiedades.PTransformarDatos)base._propiedades); } }

        public override void cargarParametros()
        {
            base.cargarParametros();

            textBoxEntrada.Text = Propiedades.Entrada;
            textBoxSalida.Text = Propiedades.Salida;
            ProyectoBase.actualizarComboEstructuras(comboBoxEstructuraEntrada, Propiedades.EstructuraEntrada);
            ProyectoBase.actualizarComboEstructuras(comboBoxEstructuraSalida, Propiedades.EstructuraSalida);

            // The combo is filled from the output structure before the stored field name is set,
            // so that name can be found among its items.
            actualizarComboCampos(comboBoxCampoSecuencia);
            establecerValorCombo(comboBoxCampoSecuencia, Propiedades.CampoSecuencia);

            actualizarComboCampos(comboBoxCampoFechaActual);
            establecerValorCombo(comboBoxCampoFechaActual, Propiedades.CampoActual);
        }
        public override void guardarParametros()
        {
            base.guardarParametros();
            Propiedades.Entrada = textBoxEntrada.Text;
            Propiedades.Salida = textBoxSalida.Text;
            Propiedades.EstructuraEntrada = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada);
            Propiedades.EstructuraSalida = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraSalida);

            // With no output structure the combo has no items and no selection, so an empty string
            // is stored.
            if (comboBoxCampoSecuencia.SelectedItem != null)
                Propiedades.CampoSecuencia = comboBoxCampoSecuencia.SelectedItem.ToString();
            else
                Propiedades.CampoSecuencia = string.Empty;

            if (comboBoxCampoFechaActual.SelectedItem != null)
                Propiedades.CampoActual = comboBoxCampoFechaActual.SelectedItem.ToString();
            else
                Propiedades.CampoActual = string.Empty;
        }
        #endregion

        /// <summary>
        /// El editor ofrece los campos de la estructura de salida, así que debe elegirse antes.
        /// </summary>
        private void buttonTransformaciones_Click(object sender, EventArgs e)
        {
            // An empty file name from the combo means no output structure is chosen, and without
            // it the editor has no fields to offer.
            if (string.Empty.Equals(ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraSalida)))
                MessageBox.Show(Constantes.MensajeErrorEstructuraSalidaNoIndicada, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
            else
            {
                List<string> campos = new Estructura(ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraSalida)).obtenerCampos(false);
                FormEstablecerTransformaciones fet = new FormEstablecerTransformaciones(Propiedades.ListaFunciones, campos,
                    Propiedades.ListaCamposOrigen, Propiedades.ListaCamposDestino, Propiedades.ListaParametros);

                // obtenerDatos fills the property lists passed in; on Cancel they keep their
                // earlier contents.
                if (fet.ShowDialog() == DialogResult.OK)
                    fet.obtenerDatos(Propiedades.ListaFunciones, Propiedades.ListaCamposOrigen, Propiedades.ListaCamposDestino, Propiedades.ListaParametros);
            }
        }

        /// <summary>
        /// Refreshing on every drop-down makes the list match whatever output structure is selected
        /// at that moment.
        /// </summary>
        private void comboBoxCampoSecuencia_DropDown(object sender, EventArgs e)
        {
            actualizarComboCampos(comboBoxCampoSecuencia);
        }

        private void comboBoxCampoFechaActual_DropDown(object sender, EventArgs e)
        {
            actualizarComboCampos(comboBoxCampoFechaActual);
        }

        /// <summary>
        /// Actualiza los campos disponibles en función de la estructura de salida seleccionada
        /// </summary>
        /// <param name="comboCampos">Combo que debe ser actualizado</param>
        private void actualizarComboCampos(ComboBox comboCampos)
        {
            // The selection is read before DataSource is replaced, because the new source changes
            // the items and the selection.
            string campoActual = string.Empty;

            if (comboCampos.SelectedItem != null)
                campoActual = comboCampos.SelectedItem.ToString();

            string fichero = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraSalida);

            if (!string.Empty.Equals(fichero))
            {
                comboCampos.DataSource = new Estructura(fichero).obtenerCampos(true);

                // If "IMPORTE" was selected and the new structure still has it, it stays selected;
                // otherwise the first field is chosen, and an empty field list leaves nothing
                // selected.
                if (comboCampos.Items.Contains(campoActual))
                    comboCampos.SelectedItem = campoActual;
                else
                {
                    if (comboCampos.Items.Count > 0)
                        comboCampos.SelectedItem = comboCampos.Items[0];
                }
            }
        }
	}
}
