using InterfazGrafico.LibreriaClases.Formularios;
using InterfazGrafico.LibreriaConstantes;

namespace InterfazGrafico.LibreriaClases.Tipos
{
    /// <summary>
    /// Tipo de datos para representar el componente de búsqueda de duplicados en una fuente
    /// </summary>
    public class TipoBuscarDuplicados : TipoControl
    {
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public TipoBuscarDuplicados()
            : base(Imagenes.BuscarDatos, TipoComponente.BuscarDuplicados, CNombresComponentes.BuscarDuplicados, CFicherosConfiguracion.BuscarDuplicados,
                    CDescripciones.BuscarDuplicados)
        { }

        /// <summary>
        /// Metodo que obtiene el formulario asociado al control actual situado en un control generico para la seleccion del mismo
        /// </summary>
        public override FormBase obtenerFormulario(ControlBase control)
        {
            base.obtenerFormulario(control);
            return new FormBuscarDuplicados(control);
        }
    }
}
