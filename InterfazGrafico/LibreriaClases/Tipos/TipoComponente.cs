/*
 * Names twenty-two component kinds in one enum; each member's integer value is its position
 * counted from zero, so inserting or reordering members shifts the values after it.
 */
namespace InterfazGrafico.LibreriaClases.Tipos
{
	public enum TipoComponente
	{
		ActualizarDatos,
		AdaptarEstructura,
		AnalizarDatos,
		BDModificar,
		BDSeleccionar,
		BDSql,
		BuscarDuplicados,
		BuscarDuplicadosConTabla,
		ComponerDatos,
		CrearEstadisticas,
		EjecutarAplicacion,
		EscribirDatos,
		EscribirDatosXML,
		EstandarizarDuplicados,
		LeerDatos,
		LeerDatosXML,
		OrdenarDatos,
		SeleccionarDatos,
		SeleccionarDuplicados,
		TransformarDatos,
		TransformarCondicional,
		UnirDatos
	}
}
