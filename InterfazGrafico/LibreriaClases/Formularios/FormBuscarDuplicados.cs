using System;
using System.Collections.Generic;
using System.Windows.Forms;
using InterfazGrafico.LibreriaConstantes;
using Estructuras.Estructura;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Formulario de configuración del componente de búsqueda de duplicados en una fuente
    /// </summary>
    public partial class FormBuscarDuplicados : FormBaseEntradaSalida
    {
        #region Constructor
        /// <summary>
        /// Constructor del formulario
        /// </summary>
        /// <param name="controlAsociado">El control al que se asocia el formulario</param>
        public FormBuscarDuplicados(ControlBase controlAsociado) :
            base(controlAsociado, new InterfazGrafico.LibreriaClases.Propiedades.PBuscarDuplicados())
        {
            InitializeComponent();

            abrir();

            // Los campos de la clave siguen a la estructura elegida; se asocian tras abrir para que la carga no los dispare
            comboBoxEstructuraEntrada.SelectedValueChanged += new EventHandler(comboBoxEstructuraOrigen_SelectedValueChanged);
            comboBoxEstructuraSalida.SelectedValueChanged += new EventHandler(comboBoxEstructuraSalida_SelectedValueChanged);
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Acceso a las propiedades del formulario
        /// </summary>
        private InterfazGrafico.LibreriaClases.Propiedades.PBuscarDuplicados Propiedades
        {
            get { return (InterfazGrafico.LibreriaClases.Propiedades.PBuscarDuplicados)_propiedades; }
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Carga los parámetros del control en el formulario
        /// </summary>
        public override void cargarParametros()
        {
            base.cargarParametros();

            textBoxEntrada.Text = Propiedades.Entrada;
            textBoxSalida.Text = Propiedades.Salida;
            ProyectoBase.actualizarComboEstructuras(comboBoxEstructuraEntrada, Propiedades.EstructuraEntrada);
            ProyectoBase.actualizarComboEstructuras(comboBoxEstructuraSalida, Propiedades.EstructuraSalida);

            textBoxFicheroReglas.Text = Propiedades.FuncionesComparacion;
            textBoxFicheroPatrones.Text = Propiedades.PatronesComparacion;

            // El campo origen de la clave es de la entrada y el destino de la salida
            actualizarComboCampos(comboBoxEstructuraEntrada, comboBoxCampoOrigen);
            establecerValorCombo(comboBoxCampoOrigen, Propiedades.CampoOrigenClave);
            actualizarComboCampos(comboBoxEstructuraSalida, comboBoxCampoDestino);
            establecerValorCombo(comboBoxCampoDestino, Propiedades.CampoDestinoClave);
        }

        /// <summary>
        /// Guarda los datos del formulario en los parámetros del control
        /// </summary>
        public override void guardarParametros()
        {
            base.guardarParametros();

            Propiedades.Entrada = textBoxEntrada.Text;
            Propiedades.Salida = textBoxSalida.Text;
            Propiedades.EstructuraEntrada = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada);
            Propiedades.EstructuraSalida = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraSalida);

            Propiedades.FuncionesComparacion = textBoxFicheroReglas.Text;
            Propiedades.PatronesComparacion = textBoxFicheroPatrones.Text;

            Propiedades.CampoOrigenClave = comboBoxCampoOrigen.SelectedItem != null ? comboBoxCampoOrigen.SelectedItem.ToString() : string.Empty;
            Propiedades.CampoDestinoClave = comboBoxCampoDestino.SelectedItem != null ? comboBoxCampoDestino.SelectedItem.ToString() : string.Empty;
        }

        /// <summary>
        /// Rellena el combo de campos con los de la estructura seleccionada, conservando el campo elegido si sigue existiendo
        /// </summary>
        /// <param name="comboEstructura">Combo con las estructuras del proyecto</param>
        /// <param name="comboCampos">Combo de campos a actualizar</param>
        private void actualizarComboCampos(ComboBox comboEstructura, ComboBox comboCampos)
        {
            string fichero = ProyectoBase.obtenerFicheroComboEstructura(comboEstructura);
            if (string.Empty.Equals(fichero))
                return;

            string campoActual = comboCampos.SelectedItem != null ? comboCampos.SelectedItem.ToString() : string.Empty;
            comboCampos.DataSource = new Estructura(fichero).obtenerCampos();
            establecerValorCombo(comboCampos, campoActual);
        }
        #endregion

        #region Eventos
        private void buttonFicheroReglas_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.OverwritePrompt = false;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                textBoxFicheroReglas.Text = saveFileDialog.FileName;
        }

        private void buttonFicheroPatrones_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.OverwritePrompt = false;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                textBoxFicheroPatrones.Text = saveFileDialog.FileName;
        }

        /// <summary>
        /// Abre el editor de reglas y patrones sobre los dos ficheros indicados. Las reglas comparan campos de la entrada entre sí.
        /// </summary>
        private void buttonReglasBusqueda_Click(object sender, EventArgs e)
        {
            if (string.Empty.Equals(textBoxFicheroReglas.Text) || string.Empty.Equals(textBoxFicheroPatrones.Text))
            {
                MessageBox.Show(Constantes.MensajeErrorFicheroReglasPatronesNoIndicados, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }
            string fichero = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada);
            if (string.Empty.Equals(fichero))
            {
                MessageBox.Show(Constantes.MensajeErrorEstructuraEntradaNoIndicada, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }
            List<string> campos = new Estructura(fichero).obtenerCampos();
            new FormReglasBusquedaDuplicados(textBoxFicheroReglas.Text, textBoxFicheroPatrones.Text, campos, campos).ShowDialog();
        }

        /// <summary>
        /// Los campos que definen la ventana son de la estructura de entrada
        /// </summary>
        private void buttonVentana_Click(object sender, EventArgs e)
        {
            string fichero = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada);
            if (string.Empty.Equals(fichero))
            {
                MessageBox.Show(Constantes.MensajeErrorEstructuraEntradaNoIndicada, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }
            FormEstablecerClaves dlg = new FormEstablecerClaves(new Estructura(fichero).obtenerCampos(), Propiedades.ListaCamposVentana);
            if (dlg.ShowDialog() == DialogResult.OK)
                Propiedades.ListaCamposVentana = dlg.obtenerClaves();
        }

        /// <summary>
        /// Cada tipo de patrón se asocia a un campo de la salida, donde se escribe el nombre del patrón encontrado
        /// </summary>
        private void buttonTiposPatrones_Click(object sender, EventArgs e)
        {
            string fichero = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraSalida);
            if (string.Empty.Equals(fichero))
            {
                MessageBox.Show(Constantes.MensajeErrorEstructuraSalidaNoIndicada, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }
            // El formulario rellena el diccionario recibido al aceptar
            new FormTiposPatrones(new Estructura(fichero).obtenerCampos(), Propiedades.DiccionarioTiposPatronesCampos).ShowDialog();
        }

        private void comboBoxEstructuraOrigen_SelectedValueChanged(object sender, EventArgs e)
        {
            actualizarComboCampos(comboBoxEstructuraEntrada, comboBoxCampoOrigen);
        }

        private void comboBoxEstructuraSalida_SelectedValueChanged(object sender, EventArgs e)
        {
            actualizarComboCampos(comboBoxEstructuraSalida, comboBoxCampoDestino);
        }
        #endregion
    }
}
