using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Formularios;
using InterfazGrafico.LibreriaClases.Clases;

namespace InterfazGrafico.LibreriaClases.Tipos
{
    /// <summary>
    /// Tipo de datos para representar un escritor de datos
    /// </summary>
    public class TipoEscribirDatos : TipoControl
    {
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public TipoEscribirDatos()
            : base(Imagenes.EscribirDatos, TipoComponente.EscribirDatos, "Escribir Datos", "escribir_datos.cfg",
                    "Lee datos en formato fijo y los escribe en un fichero en formato delimitado")
        { }

        /// <summary>
        /// Metodo que obtiene el formulario asociado al control actual situado en un control generico para la seleccion del mismo
        /// </summary>
        public override FormBase obtenerFormulario(ControlBase control)
        {
            // The base implementation is called first, then a form specific to this type is built
            // for the control.
            base.obtenerFormulario(control);
            return new FormEscribirDatos(control);
        }
    }
}
