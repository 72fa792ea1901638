using System;
using System.Collections.Generic;
using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Propiedades;
using InterfazGrafico.LibreriaConstantes;
using InterfazGrafico.LibreriaConstantes.Elementos;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Editor de los ficheros de reglas y de patrones de la búsqueda de duplicados. Una regla compara un campo origen con
    /// un campo destino mediante una función de comparación; un patrón es un conjunto de reglas, cada una con el criterio
    /// y el valor que debe cumplir su resultado. Ambos ficheros se cargan al abrir y se guardan al aceptar.
    /// </summary>
    public partial class FormReglasBusquedaDuplicados : Form
    {
        #region Atributos
        private string ficheroReglas = string.Empty;
        private string ficheroPatrones = string.Empty;
        private List<string> camposOrigen = null;
        private List<string> camposDestino = null;
        private PDefinicionFunciones reglas = new PDefinicionFunciones();
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor del editor
        /// </summary>
        /// <param name="ficheroReglas">Fichero de definición de reglas</param>
        /// <param name="ficheroPatrones">Fichero de definición de patrones</param>
        /// <param name="camposOrigen">Campos que puede comparar una regla como origen</param>
        /// <param name="camposDestino">Campos que puede comparar una regla como destino</param>
        public FormReglasBusquedaDuplicados(string ficheroReglas, string ficheroPatrones, List<string> camposOrigen, List<string> camposDestino)
        {
            InitializeComponent();

            this.ficheroReglas = ficheroReglas;
            this.ficheroPatrones = ficheroPatrones;
            this.camposOrigen = camposOrigen;
            this.camposDestino = camposDestino;

            ColumnaCriterio.Items.AddRange(new CListasFunciones().ListaCriteriosComparacion.ToArray());

            PDefinicionPatrones patrones = new PDefinicionPatrones();
            try
            {
                reglas.leer(ficheroReglas);
                patrones.leer(ficheroPatrones);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
            }

            for (int i = 0; i < reglas.ListaFunciones.Count; i++)
            {
                dataGridViewReglas.Rows.Add();
                mostrarRegla(i);
            }
            actualizarReglasPatrones();

            // Cada función de un patrón ocupa una fila; un patrón sin funciones ocupa una fila sin regla
            foreach (string patron in patrones.ListaPatrones)
            {
                List<string> funciones = patrones.DiccionarioListaFuncionesComparacion[patron];
                if (funciones.Count == 0)
                    agregarFilaPatron(patron, patrones.DiccionarioTiposPatrones[patron], null, null, null);
                foreach (string funcion in funciones)
                    agregarFilaPatron(patron, patrones.DiccionarioTiposPatrones[patron], funcion,
                        patrones.DiccionarioDiccionarioTipoComparacion[patron][funcion],
                        patrones.DiccionarioDiccionarioResultadoComparacion[patron][funcion].ToString());
            }
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Muestra la regla 'indice' en su fila
        /// </summary>
        private void mostrarRegla(int indice)
        {
            dataGridViewReglas[0, indice].Value = reglas.ListaFunciones[indice];
            dataGridViewReglas[1, indice].Value = reglas.ListaComparaciones[indice];
            dataGridViewReglas[2, indice].Value = reglas.ListaResultadoInvertido[indice];
            dataGridViewReglas[3, indice].Value = reglas.ListaCamposOrigen[indice];
            dataGridViewReglas[4, indice].Value = reglas.ListaCamposDestino[indice];
            dataGridViewReglas[5, indice].Value = reglas.ListaParametros[indice];
        }

        /// <summary>
        /// Las reglas que puede usar un patrón son las definidas en la pestaña de reglas
        /// </summary>
        private void actualizarReglasPatrones()
        {
            ColumnaRegla.Items.Clear();
            ColumnaRegla.Items.AddRange(reglas.ListaFunciones.ToArray());
        }

        /// <summary>
        /// Añade una fila a los patrones; una regla o un criterio que no están en su lista se dejan vacíos
        /// </summary>
        private void agregarFilaPatron(string patron, int tipo, string regla, string criterio, string valor)
        {
            int fila = dataGridViewPatrones.Rows.Add();
            dataGridViewPatrones[0, fila].Value = patron;
            dataGridViewPatrones[1, fila].Value = tipo.ToString();
            if (regla != null && ColumnaRegla.Items.Contains(regla))
                dataGridViewPatrones[2, fila].Value = regla;
            if (criterio != null && ColumnaCriterio.Items.Contains(criterio))
                dataGridViewPatrones[3, fila].Value = criterio;
            dataGridViewPatrones[4, fila].Value = valor;
        }

        /// <summary>
        /// Cambia en los patrones la regla 'anterior' por 'nueva' (o la quita si 'nueva' es null)
        /// </summary>
        private void cambiarReglaPatrones(string anterior, string nueva)
        {
            foreach (DataGridViewRow fila in dataGridViewPatrones.Rows)
            {
                if (anterior.Equals(fila.Cells[2].Value))
                    fila.Cells[2].Value = nueva;
            }
        }

        /// <summary>
        /// Edita la regla 'indice' (una nueva si es -1) con el formulario de definición de reglas
        /// </summary>
        private void editarRegla(int indice)
        {
            bool nueva = indice < 0;
            // El nombre propio de la regla que se modifica no cuenta como usado
            List<string> nombresUsados = new List<string>(reglas.ListaFunciones);
            if (!nueva)
                nombresUsados.RemoveAt(indice);

            FormDefinicionRegla dlg = new FormDefinicionRegla(nombresUsados, camposOrigen, camposDestino,
                nueva ? string.Empty : reglas.ListaFunciones[indice],
                nueva ? string.Empty : reglas.ListaComparaciones[indice],
                nueva ? false : reglas.ListaResultadoInvertido[indice],
                nueva ? string.Empty : reglas.ListaCamposOrigen[indice],
                nueva ? string.Empty : reglas.ListaCamposDestino[indice],
                nueva ? string.Empty : reglas.ListaParametros[indice]);
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            if (nueva)
            {
                reglas.ListaFunciones.Add(dlg.nombre);
                reglas.ListaComparaciones.Add(dlg.funcion);
                reglas.ListaResultadoInvertido.Add(dlg.invertido);
                reglas.ListaCamposOrigen.Add(dlg.campoOrigen);
                reglas.ListaCamposDestino.Add(dlg.campoDestino);
                reglas.ListaParametros.Add(dlg.parametros);
                indice = dataGridViewReglas.Rows.Add();
                actualizarReglasPatrones();
            }
            else
            {
                string anterior = reglas.ListaFunciones[indice];
                reglas.ListaFunciones[indice] = dlg.nombre;
                reglas.ListaComparaciones[indice] = dlg.funcion;
                reglas.ListaResultadoInvertido[indice] = dlg.invertido;
                reglas.ListaCamposOrigen[indice] = dlg.campoOrigen;
                reglas.ListaCamposDestino[indice] = dlg.campoDestino;
                reglas.ListaParametros[indice] = dlg.parametros;
                if (!anterior.Equals(dlg.nombre))
                {
                    ColumnaRegla.Items.Add(dlg.nombre);
                    cambiarReglaPatrones(anterior, dlg.nombre);
                    actualizarReglasPatrones();
                }
            }
            mostrarRegla(indice);
        }

        /// <summary>
        /// Construye los patrones a partir de las filas: las filas con el mismo nombre de patrón forman un patrón, cuyo tipo
        /// es el de su primera fila. Un tipo o un valor que no son números se toman como 0.
        /// </summary>
        private PDefinicionPatrones obtenerPatrones()
        {
            PDefinicionPatrones patrones = new PDefinicionPatrones();
            foreach (DataGridViewRow fila in dataGridViewPatrones.Rows)
            {
                if (fila.IsNewRow || fila.Cells[0].Value == null || string.Empty.Equals(fila.Cells[0].Value.ToString()))
                    continue;
                string patron = fila.Cells[0].Value.ToString();
                if (!patrones.ListaPatrones.Contains(patron))
                {
                    int tipo = 0;
                    if (fila.Cells[1].Value != null)
                        int.TryParse(fila.Cells[1].Value.ToString(), out tipo);
                    patrones.ListaPatrones.Add(patron);
                    patrones.DiccionarioTiposPatrones.Add(patron, tipo);
                    patrones.DiccionarioListaFuncionesComparacion.Add(patron, new List<string>());
                    patrones.DiccionarioDiccionarioTipoComparacion.Add(patron, new Dictionary<string, string>());
                    patrones.DiccionarioDiccionarioResultadoComparacion.Add(patron, new Dictionary<string, int>());
                }

                // Una regla repetida dentro del mismo patrón sólo cuenta la primera vez, como al leer el fichero
                if (fila.Cells[2].Value == null || patrones.DiccionarioListaFuncionesComparacion[patron].Contains(fila.Cells[2].Value.ToString()))
                    continue;
                string regla = fila.Cells[2].Value.ToString();
                int valor = 0;
                if (fila.Cells[4].Value != null)
                    int.TryParse(fila.Cells[4].Value.ToString(), out valor);
                patrones.DiccionarioListaFuncionesComparacion[patron].Add(regla);
                patrones.DiccionarioDiccionarioTipoComparacion[patron].Add(regla, fila.Cells[3].Value != null ? fila.Cells[3].Value.ToString() : string.Empty);
                patrones.DiccionarioDiccionarioResultadoComparacion[patron].Add(regla, valor);
            }
            return patrones;
        }
        #endregion

        #region Eventos
        private void buttonNuevaRegla_Click(object sender, EventArgs e)
        {
            editarRegla(-1);
        }

        private void buttonModificarRegla_Click(object sender, EventArgs e)
        {
            if (dataGridViewReglas.CurrentRow == null)
                MessageBox.Show(Constantes.MensajeFilaNoSeleccionada, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
            else
                editarRegla(dataGridViewReglas.CurrentRow.Index);
        }

        /// <summary>
        /// Al eliminar una regla se quita también de los patrones que la usaban
        /// </summary>
        private void buttonEliminarRegla_Click(object sender, EventArgs e)
        {
            if (dataGridViewReglas.CurrentRow == null)
            {
                MessageBox.Show(Constantes.MensajeFilaNoSeleccionada, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }
            int indice = dataGridViewReglas.CurrentRow.Index;
            cambiarReglaPatrones(reglas.ListaFunciones[indice], null);
            reglas.ListaFunciones.RemoveAt(indice);
            reglas.ListaComparaciones.RemoveAt(indice);
            reglas.ListaResultadoInvertido.RemoveAt(indice);
            reglas.ListaCamposOrigen.RemoveAt(indice);
            reglas.ListaCamposDestino.RemoveAt(indice);
            reglas.ListaParametros.RemoveAt(indice);
            dataGridViewReglas.Rows.RemoveAt(indice);
            actualizarReglasPatrones();
        }

        /// <summary>
        /// Guarda los dos ficheros; si alguno falla el editor sigue abierto
        /// </summary>
        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            dataGridViewPatrones.EndEdit();
            try
            {
                reglas.escribir(ficheroReglas);
            }
            catch (Exception)
            {
                MessageBox.Show(Constantes.MensajeErrorEscribirFicheroDefinicionReglas, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }
            try
            {
                obtenerPatrones().escribir(ficheroPatrones);
            }
            catch (Exception)
            {
                MessageBox.Show(Constantes.MensajeErrorEscribirFicheroDefinicionPatrones, Constantes.MensajeCabeceraError, MessageBoxButtons.OK);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion
    }
}
