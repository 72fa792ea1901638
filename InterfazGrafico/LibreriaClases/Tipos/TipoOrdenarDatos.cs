using InterfazGrafico.LibreriaClases.Formularios;
using InterfazGrafico.LibreriaConstantes;

namespace InterfazGrafico.LibreriaClases.Tipos
{
    /// <summary>
    /// Tipo de datos para representar el componente de ordenación de datos
    /// </summary>
    public class TipoOrdenarDatos : TipoControl
    {
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public TipoOrdenarDatos()
            : base(Imagenes.OrdenarDatos, TipoComponente.OrdenarDatos, CNombresComponentes.OrdenarDatos, CFicherosConfiguracion.OrdenarDatos,
                    CDescripciones.OrdenarDatos)
        { }

        /// <summary>
        /// Metodo que obtiene el formulario asociado al control actual situado en un control generico para la seleccion del mismo
        /// </summary>
        public override FormBase obtenerFormulario(ControlBase control)
        {
            base.obtenerFormulario(control);
            return new FormOrdenarDatos(control);
        }
    }
}
