using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Formularios;
using InterfazGrafico.LibreriaClases.Clases;

namespace InterfazGrafico.LibreriaClases.Tipos
{
    /// <summary>
    /// Tipo de datos para representar la ejecucion de una aplicacion externa
    /// </summary>
    public class TipoEjecutarAplicacion : TipoControl
    {
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public TipoEjecutarAplicacion()
            : base(Imagenes.Ejecutar, TipoComponente.EjecutarAplicacion, "Ejecutar Aplicacion", "ejecutar_aplicacion.cfg",
                    "Ejecuta una aplicación externa con los parámetros deseados")
        { }

        /// <summary>
        /// Metodo que obtiene el formulario asociado al control actual situado en un control generico para la seleccion del mismo
        /// </summary>
        public override FormBase obtenerFormulario(ControlBase control)
        {
            // The base implementation is called first, then a form specific to this type is built
            // for the control.
            base.obtenerFormulario(control);
            return new FormEjecutarAplicacion(control);
        }
    }
}
