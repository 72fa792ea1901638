/*
 * Defines the Adaptar Estructura component type. It passes its image, component kind, display
 * name, configuration file name and description to TipoControl. obtenerFormulario runs the base
 * method, then returns a FormAdaptarEstructura bound to the control.
 */
using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Clases;
using InterfazGrafico.LibreriaClases.Formularios;
using InterfazGrafico.LibreriaConstantes;

namespace InterfazGrafico.LibreriaClases.Tipos {
    public class TipoAdaptarEstructura : TipoControl {
        public TipoAdaptarEstructura()
            : base(
                Imagenes.AdaptarDatos, 
                TipoComponente.AdaptarEstructura, 
                "Adaptar Estructura", 
                "adaptar_estructura.cfg",
                "Adapta la estructura de un fichero de datos a otra especificada") {
        }

        public override FormBase obtenerFormulario(ControlBase control) {
            base.obtenerFormulario(control);
            return new FormAdaptarEstructura(control);
        }
    }
}
