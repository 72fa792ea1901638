/*
 * Holds the string constants for the console tool: the parameter names that serve as keys in
 * PAdaptarEstructura's property store, and the XML node names with their absolute paths, which
 * PAdaptarEstructura.leer uses to find each value in a parameters file.
 */
using System;
using Estructuras.Comunes;

namespace Estructuras.Consola.ConsolaAdaptarEstructura
{
public static partial class CAdaptarEstructura
{
	/** NOMBRES PARÁMETROS */
	public const String Entrada= "Entrada";
	public const String Salida= "Salida";
	public const String EstructuraEntrada= "EstructuraEntrada";
	public const String EstructuraSalida= "EstructuraSalida";
}
public static partial class CAdaptarEstructura
{
	/** NODOS XML */
	public const String NodoRaiz= "AdaptarEstructura";
	public const String NodoEntrada= "entrada";
	public const String NodoSalida= "salida";
	public const String NodoEstructuraEntrada= "estructura_entrada";
	public const String NodoEstructuraSalida= "estructura_salida";

	/** RUTA NODOS XML */
	public const String RutaNodoRaiz= "/" + CAdaptarEstructura.NodoRaiz;
	/// <summary>
	/// Paths are composed at compile time from the root path and a node name, so RutaEntrada
	/// becomes "/AdaptarEstructura/entrada"; renaming a node constant changes its path too.
	/// </summary>
	public	const String RutaEntrada= CAdaptarEstructura.RutaNodoRaiz + "/" + CAdaptarEstructura.NodoEntrada;
	public	const String RutaSalida= CAdaptarEstructura.RutaNodoRaiz + "/" + CAdaptarEstructura.NodoSalida;
	public	const String RutaEstructuraEntrada= CAdaptarEstructura.RutaNodoRaiz + "/" + CAdaptarEstructura.NodoEstructuraEntrada;
	public	const String RutaEstructuraSalida= CAdaptarEstructura.RutaNodoRaiz + "/" + CAdaptarEstructura.NodoEstructuraSalida;
}
}
