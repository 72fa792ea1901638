using System;
using System.Collections.Generic;
using System.Windows.Forms;
using InterfazGrafico.LibreriaConstantes;
using Estructuras.Estructura;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Formulario de configuración del componente de búsqueda de duplicados usando una tabla como referencia
    /// </summary>
    public partial class FormBuscarDuplicadosConTabla : FormBaseEntradaSalida
    {
        #region Constructor
        /// <summary>
        /// Constructor del formulario
        /// </summary>
        /// <param name="controlAsociado">El control al que se asocia el formulario</param>
        public FormBuscarDuplicadosConTabla(ControlBase controlAsociado) :
            base(controlAsociado, new InterfazGrafico.LibreriaClases.Propiedades.PBuscarDuplicadosConTabla())
        {
            InitializeComponent();

            abrir();

            // Los campos de la clave siguen a la estructura elegida; se asocian tras abrir para que la carga no los dispare
            comboBoxEstructuraTabla.SelectedValueChanged += new EventHandler(comboBoxEstructuraOrigen_SelectedValueChanged);
            comboBoxEstructuraSalida.SelectedValueChanged += new EventHandler(comboBoxEstructuraSalida_SelectedValueChanged);
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Acceso a las propiedades del formulario
        /// </summary>
        private InterfazGrafico.LibreriaClases.Propiedades.PBuscarDuplicadosConTabla Propiedades
        {
            get { return (InterfazGrafico.LibreriaClases.Propiedades.PBuscarDuplicadosConTabla)_propiedades; }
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

            textBoxTabla.Text = Propiedades.Tabla;
            ProyectoBase.actualizarComboEstructuras(comboBoxEstructuraTabla, Propiedades.EstructuraTabla);

            textBoxFicheroReglas.Text = Propiedades.FuncionesComparacion;
            textBoxFicheroPatrones.Text = Propiedades.PatronesComparacion;

            // La clave se toma del registro de la tabla que coincide y se escribe en la salida
            actualizarComboCampos(comboBoxEstructuraTabla, comboBoxCampoOrigen);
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

            Propiedades.Tabla = textBoxTabla.Text;
            Propiedades.EstructuraTabla = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraTabla);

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
        /// Abre el editor de reglas y patrones sobre los dos ficheros indicados. Las reglas comparan un campo de la entrada
        /// (origen) con uno de la tabla (destino).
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
            string ficheroTabla = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraTabla);
            if (string.Empty.Equals(ficheroTabla))
            {
                MessageBox.Show(Constantes.MensajeErrorEstructuraTablaNoIndicada, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }
            new FormReglasBusquedaDuplicados(textBoxFicheroReglas.Text, textBoxFicheroPatrones.Text,
                new Estructura(fichero).obtenerCampos(), new Estructura(ficheroTabla).obtenerCampos()).ShowDialog();
        }

        /// <summary>
        /// Campos de la entrada que definen su ventana; deben dar el mismo texto que los de la ventana de la tabla
        /// </summary>
        private void buttonVentana_Click(object sender, EventArgs e)
        {
            string fichero = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraEntrada);
            if (string.Empty.Equals(fichero))
            {
                MessageBox.Show(Constantes.MensajeErrorEstructuraEntradaNoIndicada, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }
            FormEstablecerClaves dlg = new FormEstablecerClaves(new Estructura(fichero).obtenerCampos(), Propiedades.ListaCamposVentanaMaestro);
            if (dlg.ShowDialog() == DialogResult.OK)
                Propiedades.ListaCamposVentanaMaestro = dlg.obtenerClaves();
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
            actualizarComboCampos(comboBoxEstructuraTabla, comboBoxCampoOrigen);
        }

        private void comboBoxEstructuraSalida_SelectedValueChanged(object sender, EventArgs e)
        {
            actualizarComboCampos(comboBoxEstructuraSalida, comboBoxCampoDestino);
        }

        private void buttonSeleccionarTabla_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                textBoxTabla.Text = openFileDialog.FileName;
        }

        private void buttonVerDatosTabla_Click(object sender, EventArgs e)
        {
            botonVerDatos(comboBoxEstructuraTabla, textBoxTabla.Text);
        }

        /// <summary>
        /// Campos de la tabla que definen su ventana
        /// </summary>
        private void buttonVentanaTabla_Click(object sender, EventArgs e)
        {
            string fichero = ProyectoBase.obtenerFicheroComboEstructura(comboBoxEstructuraTabla);
            if (string.Empty.Equals(fichero))
            {
                MessageBox.Show(Constantes.MensajeErrorEstructuraTablaNoIndicada, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }
            FormEstablecerClaves dlg = new FormEstablecerClaves(new Estructura(fichero).obtenerCampos(), Propiedades.ListaCamposVentanaTabla);
            if (dlg.ShowDialog() == DialogResult.OK)
                Propiedades.ListaCamposVentanaTabla = dlg.obtenerClaves();
        }
        #endregion
    }
}
