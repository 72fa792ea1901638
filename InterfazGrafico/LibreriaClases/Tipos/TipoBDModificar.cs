/*
 * Defines the BaseDatos Modificar component type, which runs a SQL statement per input record. It
 * passes its image, kind, name, configuration file and description to TipoControl, and its editor
 * is a FormBDModificar.
 */
using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Clases;
using InterfazGrafico.LibreriaClases.Formularios;
using InterfazGrafico.LibreriaConstantes;

namespace InterfazGrafico.LibreriaClases.Tipos {
    public class TipoBDModificar : TipoControl {
        public TipoBDModificar()
            : base(
                Imagenes.EscribirBaseDatos, 
                TipoComponente.BDModificar, 
                "BaseDatos Modificar", 
                "basedatos_modificar.cfg",
                "Lanza una sentencia SQL por cada registro a la entrada") {
        }

        public override FormBase obtenerFormulario(ControlBase control) {
            base.obtenerFormulario(control);
            return new FormBDModificar(control);
        }
    }
}
