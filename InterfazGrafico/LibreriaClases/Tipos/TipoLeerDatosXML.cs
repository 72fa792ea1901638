using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Formularios;
using InterfazGrafico.LibreriaClases.Clases;

namespace InterfazGrafico.LibreriaClases.Tipos
{
    /// <summary>
    /// Tipo de datos para representar un lector de datos XML
    /// </summary>
    public class TipoLeerDatosXML : TipoControl
    {
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public TipoLeerDatosXML()
            : base(Imagenes.LeerXML, TipoComponente.LeerDatosXML, "Leer Datos XML", "leer_datos_xml.cfg",
                    "Lee datos en formato XML y los devuelve con el formato fijo indicado")
        { }

        /// <summary>
        /// Metodo que obtiene el formulario asociado al control actual situado en un control generico para la seleccion del mismo
        /// </summary>
        public override FormBase obtenerFormulario(ControlBase control)
        {
            // The base implementation is called first, then a form specific to this type is built
            // for the control.
            base.obtenerFormulario(control);
            return new FormLeerDatosXML(control);
        }
    }
}
