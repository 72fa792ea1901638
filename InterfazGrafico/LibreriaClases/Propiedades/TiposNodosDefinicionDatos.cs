/*
 * Enumerates four definition node kinds; Nulo, being first, is the zero default value.
 */
namespace InterfazGrafico.LibreriaClases.Propiedades
{
	public enum TiposNodosDefinicionDatos
	{
		Nulo,
		Valor,
		Enlace,
		Mascara
	}
}
