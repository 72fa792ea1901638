/*
 * Describes the duplicate-selection component type to the base type, with its image, kind, display
 * name, config file name and description, and builds its editing form.
 */
using InterfazGrafico.LibreriaClases.Formularios;

namespace InterfazGrafico.LibreriaClases.Tipos
{
    public class TipoSeleccionarDuplicados : TipoControl
    {
        public TipoSeleccionarDuplicados()
            : base(Imagenes.SeleccionarDatos, TipoComponente.SeleccionarDuplicados, "Seleccionar Duplicados",
            "seleccionar_duplicados.cfg", "Selecciona aquellos registros de un grupo de registros duplicados que cumplen las especificaciones solicitadas")
        {
        }

        public override FormBase obtenerFormulario(ControlBase control)
        {
            base.obtenerFormulario(control);
            // The form is built for the same control that was passed to the base call.
            return new FormSeleccionarDuplicados(control);
        }
    }
}
