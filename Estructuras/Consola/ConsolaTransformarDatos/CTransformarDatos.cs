/*
 * String constants shared by the transformer console: property keys for parsed settings, node
 * names in the XML configuration file, and absolute routes built from those names. The routes are
 * compile-time concatenations, so RutaFunciones evaluates to
 * "/TransformarDatos/configuracion/funciones". PTransformarDatos reads the file through the routes
 * and node names and stores values under the keys, and Main prints NodoRaiz as the component
 * label.
 */
using System;

namespace Estructuras.Consola.ConsolaTransformarDatos{
  public static class CTransformarDatos{
    /// <summary>
    /// Keys in the property store. They are separate from the XML node names below, so renaming a
    /// node does not change a key.
    /// </summary>
    public const String Entrada		= "Entrada";
    public const String Salida		= "Salida";
    public const String EstructuraEntrada	= "EstructuraEntrada";
    public const String EstructuraSalida	= "EstructuraSalida";
    public const String Funciones		= "Funciones";
    public const String CamposDestino	= "CamposDestino";
    public const String CamposOrigen	= "CamposOrigen";
    public const String Parametros		= "Parametros";
    public const String CampoSecuencia	= "CampoSecuencia";
    public const String CampoFecha		= "CampoFecha";

    /// <summary>
    /// Element names as they appear in the configuration file.
    /// </summary>
    public const String NodoRaiz				= "TransformarDatos";
    public const String NodoEntrada				= "entrada";
    public const String NodoSalida				= "salida";
    public const String NodoEstructuraEntrada		= "estructura_entrada";
    public const String NodoEstructuraSalida		= "estructura_salida";
    public const String NodoConfiguracion			= "configuracion";
    public const String NodoFunciones			= "funciones";
    public const String NodoFuncionesFuncion		= "funcion";
    /// <summary>
    /// Same text as NodoFuncionesFuncion, but it is used as the child path "./funcion" inside each
    /// function entry.
    /// </summary>
    public const String NodoFuncionesFuncionFuncion	= "funcion";
    public const String NodoFuncionesFuncionDestino	= "campo_destino";
    public const String NodoFuncionesFuncionOrigen	= "campo_origen";
    public const String NodoFuncionesFuncionParametros	= "parametros";
    public const String NodoFuncionesFuncionParametrosParametro	= "parametro";
    public const String NodoSecuencia			= "campo_secuencia";
    public const String NodoFechaActual			= "campo_fecha_actual";

    /// <summary>
    /// Absolute routes from the document root. Function parameters are read relative to each node
    /// under RutaFunciones.
    /// </summary>
    public const String RutaNodoRaiz			= "/" + NodoRaiz;
    public const String RutaEntrada			= RutaNodoRaiz + "/" + NodoEntrada;
    public const String RutaSalida			= RutaNodoRaiz + "/" + NodoSalida;
    public const String RutaEstructuraEntrada		= RutaNodoRaiz + "/" + NodoEstructuraEntrada;
    public const String RutaEstructuraSalida		= RutaNodoRaiz + "/" + NodoEstructuraSalida;
    public const String RutaFunciones			= RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoFunciones;
    public const String RutaSecuencia			= RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoSecuencia;
    public const String RutaFechaActual			= RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoFechaActual;
  }
}
