using System;
using System.IO;
using Estructuras.Estructura;
using Estructuras.Comunes;
using Estructuras.Funciones.Duplicados;

namespace Estructuras.Consola.ConsolaEstandarizarDuplicados {
	/// <summary>
	/// Clase que lee los parámetros de la entrada de datos a la consola y ejecuta el componente de la aplicación
	/// </summary>
	public class ConsolaEstandarizarDuplicados {
		/// <summary>
		/// Método principal de la aplicación, lanza el proceso de lectura de parámetros 
		/// y ejecuta el componente con dichos parámetros
		/// </summary>
		/// <param name="args">Vector de parámetros de entrada</param>
		/// <returns>Valor de salida de proceso. 0 - Sin errores, >0 - Errores.</returns>
		static int Main(string[] args) {
    		try {
    			long numRegistros = 0;
    			Console.Error.WriteLine("Componente:\tEstandarizarDuplicados");
    			Console.Error.WriteLine("Inicio:\t" + DateTime.Now.ToLocalTime());
				// The program expects exactly one argument, the configuration file. Anything else
				// ends with code 10000 through the outer handler.
				if(args.Length != 1)
					throw new Excepcion("Se debe especificar una unica entrada, el fichero de configuracion.", Estructuras.Comunes.Constantes.CODIGO_ERROR_NUMERO_PARAMETROS_ENTRADA);
				PEstandarizarDuplicados parametros = new PEstandarizarDuplicados();
				parametros.leer(args[0]);
				ObtenerElementos metodosGenericos = new ObtenerElementos();
				TextReader entrada = metodosGenericos.ObtenerOrigenDatos(parametros.Entrada);
				TextWriter salida = metodosGenericos.ObtenerDestinoDatos(parametros.Salida);
    			Estructura.Estructura estructuraEntrada = metodosGenericos.ObtenerEstructura(parametros.EstructuraEntrada);
    			Estructura.Estructura estructuraSalida = metodosGenericos.ObtenerEstructura(parametros.EstructuraSalida);
    			// Failures inside the processing call are wrapped with a common prefix. An
    			// Excepcion keeps its own code and any other exception gets code 1000, so the exit
    			// code shows where the failure came from.
    			try {
					numRegistros = Duplicados.EstandarizarDuplicados(
						entrada, salida, parametros.ListaCamposClave, 
						parametros.ListaFuncionesEstandarizacion, parametros.ListaParametrosEstandarizacion,
						parametros.ListaCamposFuncionesEstandarizacion, parametros.ListaCamposOrigenEstandarizacion,
						parametros.ListaCamposDestinoEstandarizacion, estructuraEntrada, estructuraSalida
					);
    			}
    			catch(Excepcion e) {
    				throw new Excepcion("Error al ejecutar la función: "+e.Message, e, e.Codigo);
    			}
    			catch(Exception e) {
    				throw new Excepcion("Error al ejecutar la función: "+e.Message, e, Estructuras.Comunes.Constantes.CODIGO_ERROR_EJECUCION);
    			}
				// The input and output are closed only on success. After an error, the handlers
				// return without closing them.
				metodosGenericos.CerrarOrigenDatos(entrada);
				metodosGenericos.CerrarDestinoDatos(salida);
				Console.Error.WriteLine("Fin:\t" + DateTime.Now.ToLocalTime());
				Console.Error.WriteLine("Registros totales:\t" + numRegistros);
	    		return 0;
			}
			catch(Excepcion e) {
    			Console.Error.WriteLine(e.Message);
    			return e.Codigo;
			}
			catch(Exception e) {
    			Console.Error.WriteLine(e.Message);
    			return 1;
			}
		}
	}
}
