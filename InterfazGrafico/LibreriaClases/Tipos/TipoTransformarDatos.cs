using InterfazGrafico.LibreriaClases.Formularios;
using InterfazGrafico.LibreriaConstantes;

namespace InterfazGrafico.LibreriaClases.Tipos
{
    /// <summary>
    /// Tipo de datos para representar el componente de transformación de datos
    /// </summary>
    public class TipoTransformarDatos : TipoControl
    {
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public TipoTransformarDatos()
            : base(Imagenes.TransformarDatos, TipoComponente.TransformarDatos, CNombresComponentes.TransformarDatos, CFicherosConfiguracion.TransformarDatos,
                    CDescripciones.TransformarDatos)
        { }

        /// <summary>
        /// Metodo que obtiene el formulario asociado al control actual situado en un control generico para la seleccion del mismo
        /// </summary>
        public override FormBase obtenerFormulario(ControlBase control)
        {
            base.obtenerFormulario(control);
            return new FormTransformarDatos(control);
        }
    }
}
