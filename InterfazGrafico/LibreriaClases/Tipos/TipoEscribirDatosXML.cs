/*
 * Defines the Escribir Datos XML component type. It passes its image, kind, name, configuration
 * file and description to TipoControl. obtenerFormulario runs the base method, then returns a
 * FormEscribirDatosXML bound to the given control.
 */
using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Clases;
using InterfazGrafico.LibreriaClases.Formularios;
using InterfazGrafico.LibreriaConstantes;

namespace InterfazGrafico.LibreriaClases.Tipos {
    public class TipoEscribirDatosXML : TipoControl {
        public TipoEscribirDatosXML()
            : base(
                Imagenes.EscribirXML, 
                TipoComponente.EscribirDatosXML, 
                "Escribir Datos XML", 
                "escribir_datos_xml.cfg",
                "Lee datos en formato fijo y los escribe en un fichero en formato XML") {
        }

        public override FormBase obtenerFormulario(ControlBase control) {
            base.obtenerFormulario(control);
            return new FormEscribirDatosXML(control);
        }
    }
}
