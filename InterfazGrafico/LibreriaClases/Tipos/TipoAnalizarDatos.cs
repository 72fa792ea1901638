/*
 * Describes the data-analysis component type to the base control type and builds this type's
 * editing form for a given control.
 */
using InterfazGrafico.LibreriaClases.Formularios;

namespace InterfazGrafico.LibreriaClases.Tipos
{
    public class TipoAnalizarDatos : TipoControl
    {
        public TipoAnalizarDatos()
            : base(Imagenes.AnalizarDatos, TipoComponente.AnalizarDatos, "Analizar Datos",
            "analizar_datos.cfg", "Analiza los datos del fichero de entrada clasificándolos según las propiedades de cada dato")
        {
        }

        public override FormBase obtenerFormulario(ControlBase control)
        {
            // The base implementation runs first, and whatever form it returns is discarded.
            base.obtenerFormulario(control);
            return new FormAnalizarDatos(control);
        }
    }
}
