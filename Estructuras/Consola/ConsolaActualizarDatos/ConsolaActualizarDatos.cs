using System;
using System.IO;
using System.Collections.Generic;
using Estructuras.Funciones.Actualizar;
using Estructuras.Estructura;
using Estructuras.Comunes;

/// <remarks>
/// Estructuras.Consola.ConsolaActualizarDatos es una aplicación de consola que ejecuta las actualizaciones entre una
/// estructura maestra y unas secundarias.
/// </remarks>
namespace Estructuras.Consola.ConsolaActualizarDatos 
{
	public class ConsolaActualizarDatos 
	{				
		/// <summary>
		/// Process exit code: 0 on success, the Codigo of an Excepcion on a handled failure, and 1
		/// for any other exception.
		/// </summary>
		private static int Main(string[] args) 
		{
			List<long> registros = null;

			try {
				Console.Error.WriteLine ("Componente:\t"+CActualizarDatos.NodoRaiz);
				Console.Error.WriteLine("Inicio:\t"+DateTime.Now.ToLocalTime());
				//obtenemos los datos para los ficheros necesarios
				if (args.Length != 1)
					throw new Excepcion("Se debe especificar una unica entrada, el fichero de configuracion.",Estructuras.Comunes.Constantes.CODIGO_ERROR_NUMERO_PARAMETROS_ENTRADA);
				// The single argument is the configuration file path. Any other number of
				// arguments ends the run with code 10000.
				PActualizarDatos pActualizarDatos = new PActualizarDatos();
				pActualizarDatos.leer(args[0]);
				//FACTORIA DE: Entrada y Salida.
				ObtenerElementos factoriaE_S = new ObtenerElementos();
				TextReader entrada = factoriaE_S.ObtenerOrigenDatos(pActualizarDatos.Entrada);
				TextWriter salida = factoriaE_S.ObtenerDestinoDatos(pActualizarDatos.Salida);

				//FACTORIA DE: EstructuraEntrada, EstructuraSalida.
				Estructura.Estructura estructuraEntrada = factoriaE_S.ObtenerEstructura(pActualizarDatos.EstructuraEntrada);
				Estructura.Estructura estructuraSalida = factoriaE_S.ObtenerEstructura(pActualizarDatos.EstructuraSalida);

				//FACTORIA DE: ListaTablasDatos, ListaTablasEstructuras.
				List<TextReader> ListaTablasDatos = new List<TextReader>();
				List<Estructura.Estructura> ListaTablasEstructuras = new List<Estructura.Estructura>();
				// The count comes from ListaTablasDatos, so ListaTablasEstructuras must have at
				// least as many entries, or indexing it throws.
				for (int i = 0; i < pActualizarDatos.ListaTablasDatos.Count; i++) {
					ListaTablasDatos.Add(factoriaE_S.ObtenerOrigenDatos(pActualizarDatos.ListaTablasDatos[i]));
					ListaTablasEstructuras.Add(factoriaE_S.ObtenerEstructura(pActualizarDatos.ListaTablasEstructuras[i]));
				}
				//Se llama a la función que se encarga de actualizar los registros.
				try{
					// Returns one count for the master file, followed by one count per secondary
					// table, in configuration order.
					registros = Actualizar.ActualizarDatos(entrada, ListaTablasDatos,salida,pActualizarDatos.ListaTablasCamposClaveMaestro,
														   pActualizarDatos.ListaTablasCamposClaveTabla, 
														   pActualizarDatos.ListaTablasCamposDestinoMaestro, pActualizarDatos.ListaTablasCamposFuenteTabla,
														   estructuraEntrada,ListaTablasEstructuras,estructuraSalida);
				}catch (Excepcion ex){
					// Keeps the inner code. Any exception that is not an Excepcion is mapped to
					// 1000 so that it still produces a specific exit code.
					throw new Excepcion("Error al ejecutar la función: "+ex.Message, ex, ex.Codigo);
				}catch (Exception ex){
					throw new Excepcion("Error al ejecutar la función: "+ex.Message, ex, Estructuras.Comunes.Constantes.CODIGO_ERROR_EJECUCION); //1000 Excepción general.
				}
				//Se cierran las construcciones de clases (si son stream o buffer).
				factoriaE_S.nombreFicheroEntrada = pActualizarDatos.Entrada;
				factoriaE_S.CerrarOrigenDatos(entrada);
				factoriaE_S.CerrarDestinoDatos(salida);
				for (int i = 0; i < pActualizarDatos.ListaTablasDatos.Count; i++) {
					factoriaE_S.nombreFicheroEntrada = pActualizarDatos.ListaTablasDatos[i];
					factoriaE_S.CerrarOrigenDatos(ListaTablasDatos[i]);
				}

				Console.Error.WriteLine ("Fin:\t" + DateTime.Now.ToLocalTime());
				// Index 0 is the total number of master records. Indexes 1 and up are the
				// per-table counts, so table numbering in the output starts at 1.
				Console.Error.WriteLine ("Registros totales:\t" + registros[0].ToString());
				for (int i = 1; i < registros.Count; i++) {
					//Números de registros actualizados por cada tabla.
					Console.Error.WriteLine(registros[i].ToString()+"\tRegistros actualizados con la tabla número "+i.ToString());
				}
				return 0;
			}catch (Excepcion ex){
				Console.Error.WriteLine(ex.Message);
				return ex.Codigo;
			}catch (Exception ex){
				Console.Error.WriteLine(ex.Message);
				return 1;
			}
		}
	}
}
