/*
 * Console entry point that finds records in an input source which duplicate records in a table
 * source, driven by an XML configuration file given as the only argument. It reads that
 * configuration, opens the input, table and output streams, and loads the three record structures.
 * It then reads the comparison-function and pattern definition files that the configuration names.
 * All of this goes to Duplicados.BuscarDuplicadosConTabla, whose returned counts are printed to
 * standard error. The process exit code is 0 on success, the Excepcion code on a known error, or 1
 * otherwise.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Estructuras.Comunes;
using Estructuras.Estructura;

namespace Estructuras.Consola.ConsolaBuscarDuplicadosConTabla
{
	/// <summary>
	/// Consola que busca registros duplicados entre un fichero de entrada y una tabla.
	/// </summary>
	public class ConsolaBuscarDuplicadosConTabla
	{
		static int Main( string[] args )
		{
			try
			{
				List<long> resultado = null;
				Console.Error.WriteLine( "Componente:\t" + "BuscarDuplicadosConTabla" );
				Console.Error.WriteLine( "Inicio:\t" + DateTime.Now.ToLocalTime() );
				
				// Exactly one argument is accepted; any other count ends in the outer catch and
				// returns the parameter-count error code.
				if ( args.Length != 1 )
					throw new Comunes.Excepcion ( "Se debe especificar una unica entrada, el fichero de configuracion.", Estructuras.Comunes.Constantes.CODIGO_ERROR_NUMERO_PARAMETROS_ENTRADA );
				
				PBuscarDuplicadosConTabla pConfiguracion = new PBuscarDuplicadosConTabla();
				// leer must run before any property is read, because the properties below are only
				// filled in while reading the configuration.
				pConfiguracion.leer( args[0] );
				
				ObtenerElementos obtenerElementos = new ObtenerElementos();
				
				TextReader textReaderEntrada = obtenerElementos.ObtenerOrigenDatos( pConfiguracion.Entrada );
				TextWriter textWriterSalida = obtenerElementos.ObtenerDestinoDatos( pConfiguracion.Salida );
				TextReader textReaderTabla = obtenerElementos.ObtenerOrigenDatos( pConfiguracion.Tabla );
				
				Estructuras.Estructura.Estructura estructuraEntrada =
										obtenerElementos.ObtenerEstructura( pConfiguracion.EstructuraEntrada );
				Estructuras.Estructura.Estructura estructuraSalida =
										obtenerElementos.ObtenerEstructura( pConfiguracion.EstructuraSalida );
				Estructuras.Estructura.Estructura estructuraTabla =
										obtenerElementos.ObtenerEstructura( pConfiguracion.EstructuraTabla );
				
				PDefinicionFunciones pFunciones = new PDefinicionFunciones();
				pFunciones.leer( pConfiguracion.FuncionesComparacion );
				
				PDefinicionPatrones pPatrones = new PDefinicionPatrones();
				pPatrones.leer( pConfiguracion.PatronesComparacion );
				
				try
				{
					// The argument order must match the callee's parameter list. Function lists,
					// pattern dictionaries, key fields and structures are all passed unchanged
					// from the three configuration objects.
					resultado = Estructuras.Funciones.Duplicados.Duplicados.BuscarDuplicadosConTabla
											( 
											  textReaderEntrada, 
											  textReaderTabla, 
											  textWriterSalida,
											  
											  pFunciones.ListaFunciones, 
											  pFunciones.ListaComparaciones, 
											  pFunciones.ListaResultadoInvertido,
											  pFunciones.ListaCamposOrigen,
											  pFunciones.ListaCamposDestino,
				  							  pFunciones.ListaParametros,
											  
				  							  pPatrones.ListaPatrones,
				   							  pPatrones.DiccionarioTiposPatrones,
				    						  pPatrones.DiccionarioListaFuncionesComparacion,
				     						  pPatrones.DiccionarioDiccionarioTipoComparacion,
				      					      pPatrones.DiccionarioDiccionarioResultadoComparacion,
											  
											  pConfiguracion.DiccionarioTiposPatronesCampos,
											  
											  pConfiguracion.ListaCamposVentanaMaestro,
											  pConfiguracion.ListaCamposVentanaTabla,
											  	
											  pConfiguracion.CampoOrigenClave,
											  pConfiguracion.CampoDestinoClave,
											  
											  estructuraEntrada,
											  estructuraTabla,
											  estructuraSalida
											);
				}//fin try
				catch ( Estructuras.Comunes.Excepcion e )
				{
					// Known errors keep their own code and inner exception, so the exit status
					// still identifies the original failure.
					throw new Estructuras.Comunes.Excepcion ( "Error al ejecutar la función: " + e.Message,
																e,
																e.Codigo );
				}//fin catch
				catch ( System.Exception e )
				{
					// Any other exception is mapped to the generic execution error code.
					throw new Estructuras.Comunes.Excepcion ( "Error al ejecutar la función: " + e.Message,
																e,
																Estructuras.Comunes.Constantes.CODIGO_ERROR_EJECUCION );
				}//fin catch
				
				// nombreFicheroEntrada is set to each reader's configured source just before that
				// reader is closed, since one ObtenerElementos instance serves both readers.
				obtenerElementos.nombreFicheroEntrada = pConfiguracion.Entrada;
				obtenerElementos.CerrarOrigenDatos( textReaderEntrada );
				
				obtenerElementos.nombreFicheroEntrada = pConfiguracion.Tabla;
				obtenerElementos.CerrarOrigenDatos( textReaderTabla );
				
				obtenerElementos.CerrarDestinoDatos( textWriterSalida );
				
				Console.Error.WriteLine( "Fin:\t" + DateTime.Now.ToLocalTime() );
				
				// Element 0 of the result is the total record count, and element i is the count
				// for pattern i-1. For example, [120, 7, 3] prints a total of 120, then 7 for the
				// first pattern and 3 for the second; an empty result prints an empty total.
				Console.Error.WriteLine( "Registros totales:\t" + 
										 ( resultado.Count > 0 ? resultado[0].ToString() : string.Empty ) );
				for ( int numPatron = 1; numPatron < resultado.Count; numPatron ++ )
				{
					Console.Error.WriteLine( resultado[numPatron].ToString() +
											 "\t" + 
											 "Registros coinciden con el patrón " +
											 pPatrones.ListaPatrones[numPatron-1] );
				}//fin for
						
				return 0;
			}//fin try
			catch ( Comunes.Excepcion e )
			{
				Console.Error.WriteLine( e.Message );
				// A known error's code becomes the process exit status.
				return e.Codigo;
			}//fin catch
			catch ( System.Exception e )
			{
				Console.Error.WriteLine( e.Message );
				return 1;
			}//fin catch
		}//fin Main
		//--------------------------------------------------------------
	}//fin class
}//fin namespace
