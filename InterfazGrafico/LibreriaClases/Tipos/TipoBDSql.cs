/*
 * Ties one component kind to its image, display name, configuration file and description, and
 * opens a FormBDSQL editor for its controls.
 */
using InterfazGrafico;
using InterfazGrafico.LibreriaClases;
using InterfazGrafico.LibreriaClases.Clases;
using InterfazGrafico.LibreriaClases.Formularios;
using InterfazGrafico.LibreriaClases.Tipos;

namespace InterfazGrafico.LibreriaClases.Tipos {
	// Vamos a definir el tipo que implementa el componente y sus propiedades
	public class TipoBDSql : TipoControl {
		public TipoBDSql() : base(Imagenes.EscribirBaseDatos, TipoComponente.BDSql, "BaseDatos SQL",
			"basedatos_sql.cfg", "Ejecuta un script SQL por cada registro a la entrada") {
		}

		public override FormBase obtenerFormulario(ControlBase control) {
			// The base call runs first, but its result is discarded and every call builds a fresh
			// form.
			base.obtenerFormulario(control);
			return new FormBDSQL(control);
		}
	}

}
