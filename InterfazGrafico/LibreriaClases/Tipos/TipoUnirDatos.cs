using InterfazGrafico.LibreriaClases.Formularios;
using InterfazGrafico.LibreriaConstantes;

namespace InterfazGrafico.LibreriaClases.Tipos
{
    /// <summary>
    /// Tipo de datos para representar el componente de unión de ficheros
    /// </summary>
    public class TipoUnirDatos : TipoControl
    {
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public TipoUnirDatos()
            : base(Imagenes.UnirDatos, TipoComponente.UnirDatos, CNombresComponentes.UnirDatos, CFicherosConfiguracion.UnirDatos,
                    CDescripciones.UnirDatos)
        { }

        /// <summary>
        /// Metodo que obtiene el formulario asociado al control actual situado en un control generico para la seleccion del mismo
        /// </summary>
        public override FormBase obtenerFormulario(ControlBase control)
        {
            base.obtenerFormulario(control);
            return new FormUnirDatos(control);
        }
    }
}
