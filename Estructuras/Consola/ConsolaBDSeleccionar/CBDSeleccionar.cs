namespace Estructuras.Consola.ConsolaBDSeleccionar
{
/** 
* Constantes necesarias para la lectura de parametros en el fichero XML del componente
* BDSeleccionar.
*/
public static class CBDSeleccionar
{
	#region Constantes
	
	/// <summary>
	/// Property keys used by the parameter store, which are distinct from the XML node names below.
	/// </summary>
	public const string Salida = "Salida";
	public const string EstructuraSalida = "EstructuraSalida";
	public const string CadenaConexion = "CadenaConexion";
	public const string Sentencia = "Sentencia";
	public const string TipoBD = "TipoBD";

	//Constantes para la lectura del fichero XML
	public const string NodoRaiz = "BDSeleccionar";
	public const string NodoSalida = "salida";
	public const string NodoEstructuraSalida = "estructura_salida";
	public const string NodoConfiguracion = "configuracion";
	public const string NodoTipoBD = "tipo";
	public const string NodoCadenaConexion = "cadena_conexion";
	public const string NodoSentencia = "sentencia";

	// rutas de acceso a los distintos elementos del fichero XML
	public const string RutaNodoRaiz = "/" + NodoRaiz;
	/// <summary>
	/// Evaluates to "/BDSeleccionar/salida"; output and layout are direct children of the root.
	/// </summary>
	public const string RutaSalida = RutaNodoRaiz + "/" + NodoSalida;
	public const string RutaEstructuraSalida = RutaNodoRaiz + "/" + NodoEstructuraSalida;
	/// <summary>
	/// Evaluates to "/BDSeleccionar/configuracion/tipo", an absolute path, so the root element of
	/// the file must be BDSeleccionar.
	/// </summary>
	public const string RutaTipoBD = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoTipoBD;
	public const string RutaCadenaConexion = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoCadenaConexion;
	public const string RutaSentencia = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoSentencia;

	#endregion Constantes
}
}
