/*
 * Passes the duplicate-standardizing component's image, kind, display name, config file and
 * description to TipoControl, and builds the form that edits a control of this type.
 */
using InterfazGrafico.LibreriaClases.Formularios;

namespace InterfazGrafico.LibreriaClases.Tipos
{
    public class TipoEstandarizarDuplicados : TipoControl
    {
        public TipoEstandarizarDuplicados()
            : base(Imagenes.EstandarizarDuplicados, TipoComponente.EstandarizarDuplicados, "Estandarizar Duplicados", "estandarizar_duplicados.cfg", "Estandariza el contenido de unos registros seleccionados en base al contenido de otro campo")
        { }

        public override FormBase obtenerFormulario(ControlBase control)
        {
            // The base call's result is ignored, so callers always get a fresh
            // FormEstandarizarDuplicados bound to the same control.
            base.obtenerFormulario(control);
            return new FormEstandarizarDuplicados(control);
        }
    }
}
