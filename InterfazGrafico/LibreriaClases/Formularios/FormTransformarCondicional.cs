/*
 * Edits a conditional transform step. It loads and saves the input and output paths and their
 * structure files between the form's text boxes and combos and a PTransformarCondicional object.
 * The Transformaciones button opens a nested dialog for the conditions and their true and false
 * actions. That dialog is given the field names of the chosen output structure and the current
 * condition lists, and it writes back only when accepted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Estructuras.Estructura;

namespace InterfazGrafico.LibreriaClases.Formularios
{
	public partial class FormTransformarCondicional : FormBaseEntradaSalida
	{
        #region Metodos y Propiedades

        /// <summary>
        /// The base receives a new PTransformarCondicional, which the Propiedades property reads
        /// back. InitializeComponent runs before abrir so that the configuration tab and its button
        /// already exist when abrir is called.
        /// </summary>
        public FormTransformarCondicional(ControlBase controlAsociado) :
            base(controlAsociado, new InterfazGrafico.LibreriaClases.Propiedades.PTransformarCondicional())
        {
			// Necesario para admitir el Diseñador
            InitializeComponent();
            
            abrir();            
        }

        /// <summary>
        /// Casts the base's stored properties back to the type given in the constructor.
        /// </summary>
        InterfazGrafico.LibreriaClases.Propiedades.PTransformarCondicional Propiedades { get { return ((InterfazGrafico.LibreriaClases.Propiedades.PTransformarCondicional)base._propiedades); } }

        /// <summary>
        /// Calls the base load first, then copies paths and structure selections from Propiedades
        /// into the controls. guardarParametros mirrors this field for field, so a value added to
        /// one method needs adding to the other.
        /// </summary>
        public override void cargarParametros()
        {
            base.cargarParametros();

            textBoxEntrada.Text = Propiedades.Entrada;            
            textBoxSalida.Text = Propiedades.Salida;
            ProyectoBase.actualizarComboEstructuras(comboBoxEstructuraEntrada, Propiedades.EstructuraEntrada);
            ProyectoBase.actualizarComboEstructuras(comboBoxEstructuraSalida, Propiedades.EstructuraSalida);
        }
        /// <summary>
        /// Calls the base save first, then reads text boxes and structure combos back into
        /// Propiedades. An empty combo selection is stored as the empty string that
        /// obtenerFicheroComboEstructura returns.
        /// </summary>
        public override void guardarParametros()
        {
            base.guardarParametros();
            Propiedades.Entrada = textBoxEntrada.Text;            
            Propiedades.Salida = textBoxSalida.Text;
            Propiedades.EstructuraEntrada = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada);
            Propiedades.EstructuraSalida = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraSalida);
        }
        #endregion

        private void buttonTransformaciones_Click(object sender, EventArgs e)
        {
            // An empty file name from the output combo means no structure is chosen. Without it
            // there is no field list for the nested dialog, so the click ends with a message.
            if (string.Empty.Equals(ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraSalida)))
                MessageBox.Show("Debe seleccionar una estructura de salida", "Error", MessageBoxButtons.OK);
            else
            {
                // The field names are read from the output structure file on every click, so a
                // changed structure is picked up.
                List<string> campos = new Estructura(ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraSalida)).obtenerCampos(false);
                // The dialog gets the eleven current lists so that it opens on the saved
                // conditions: three for conditions, four for the true branch and four for the
                // false branch.
                FormEstablecerCondicionesTransformaciones fect = new FormEstablecerCondicionesTransformaciones(campos,
                    Propiedades.ListaCondiciones, Propiedades.ListaCamposCondiciones, Propiedades.ListaParametrosCondiciones,
                    Propiedades.ListaFuncionesVerdadero, Propiedades.ListaCamposOrigenVerdadero, Propiedades.ListaCamposDestinoVerdadero, Propiedades.ListaParametrosVerdadero,
                    Propiedades.ListaFuncionesFalso, Propiedades.ListaCamposOrigenFalso, Propiedades.ListaCamposDestinoFalso, Propiedades.ListaParametrosFalso);

                // The property lists are handed to obtenerValores only when the dialog ends with
                // OK. On Cancel they are not passed again.
                if (fect.ShowDialog() == DialogResult.OK)
                {
                    fect.obtenerValores(
                        Propiedades.ListaCondiciones, Propiedades.ListaCamposCondiciones, Propiedades.ListaParametrosCondiciones,
                        Propiedades.ListaFuncionesVerdadero, Propiedades.ListaCamposOrigenVerdadero, Propiedades.ListaCamposDestinoVerdadero, Propiedades.ListaParametrosVerdadero,
                        Propiedades.ListaFuncionesFalso, Propiedades.ListaCamposOrigenFalso, Propiedades.ListaCamposDestinoFalso, Propiedades.ListaParametrosFalso);
                }
            }
        }
	}
}
