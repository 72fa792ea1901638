/*
 * Passes the statistics-creation component's image, kind, name, config file and description to
 * TipoControl, and builds the form that edits such a control.
 */
using InterfazGrafico.LibreriaClases.Formularios;

namespace InterfazGrafico.LibreriaClases.Tipos
{
    public class TipoCrearEstadisticas : TipoControl
    {
        public TipoCrearEstadisticas()
            : base(Imagenes.CrearEstadisticas, TipoComponente.CrearEstadisticas, "Crear Estadisticas", "crear_estadisticas.cfg", "Crea estadísticas de los datos en empleando criterios SQL de selección")
        { }

        public override FormBase obtenerFormulario(ControlBase control)
        {
            // The base method's returned form is discarded; each call returns a new
            // FormCrearEstadisticas for the given control.
            base.obtenerFormulario(control);
            return new FormCrearEstadisticas(control);
        }
    }
}
