/*
 * Ties one component kind to its image, display name, the leer_datos.cfg configuration file and
 * description, and builds a FormLeerDatos editor for its controls.
 */
using InterfazGrafico;
using InterfazGrafico.LibreriaClases;
using InterfazGrafico.LibreriaClases.Clases;
using InterfazGrafico.LibreriaClases.Formularios;
using InterfazGrafico.LibreriaClases.Tipos;

namespace InterfazGrafico.LibreriaClases.Tipos {
	// Vamos a definir el tipo que implementa el componente y sus propiedades
	public class TipoLeerDatos : TipoControl {
		public TipoLeerDatos() : base(Imagenes.LeerDatos, TipoComponente.LeerDatos, "Leer Datos",
			"leer_datos.cfg", "Lee datos en formato delimitado y los devuelve con el formato fijo indicado") {
		}

		public override FormBase obtenerFormulario(ControlBase control) {
			// The base result is dropped and each call returns a new form.
			base.obtenerFormulario(control);
			return new FormLeerDatos(control);
		}
	}

}
