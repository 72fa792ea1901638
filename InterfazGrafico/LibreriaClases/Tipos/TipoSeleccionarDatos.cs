/*
 * Ties one component kind to its image, display name, the seleccionar_datos.cfg configuration file
 * and a description of selecting matching records, and builds a FormSeleccionarDatos editor for
 * its controls.
 */
using InterfazGrafico;
using InterfazGrafico.LibreriaClases;
using InterfazGrafico.LibreriaClases.Clases;
using InterfazGrafico.LibreriaClases.Formularios;
using InterfazGrafico.LibreriaClases.Tipos;

namespace InterfazGrafico.LibreriaClases.Tipos {
	// Vamos a definir el tipo que implementa el componente y sus propiedades
	public class TipoSeleccionarDatos : TipoControl {
		public TipoSeleccionarDatos() : base(Imagenes.SeleccionarDatos, TipoComponente.SeleccionarDatos, "Seleccionar Datos",
			"seleccionar_datos.cfg", "Selecciona aquellos registros que cumplen las especificaciones solicitadas") {
		}

		public override FormBase obtenerFormulario(ControlBase control) {
			// The base call runs first but its return value is ignored, so each call yields a new
			// form.
			base.obtenerFormulario(control);
			return new FormSeleccionarDatos(control);
		}
	}

}
