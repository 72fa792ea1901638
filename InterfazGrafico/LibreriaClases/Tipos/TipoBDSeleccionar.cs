/*
 * Registers the database-select control type with its image, component kind, display name,
 * configuration file and description. After the base call, it opens FormBDSeleccionar to edit a
 * given control.
 */
using System.Windows.Forms;

using InterfazGrafico.LibreriaClases.Formularios;

namespace InterfazGrafico.LibreriaClases.Tipos {
	public class TipoBDSeleccionar : TipoControl {
		public TipoBDSeleccionar()
			: base(Imagenes.LeerBaseDatos, TipoComponente.BDSeleccionar, "BaseDatos Seleccionar", "basedatos_seleccionar.cfg", "Realiza una consulta SQL y envía los resultados a la salida") {
		}

		public override FormBase obtenerFormulario(ControlBase control) {
			base.obtenerFormulario(control);
			return new FormBDSeleccionar(control);
		}
	}
}
