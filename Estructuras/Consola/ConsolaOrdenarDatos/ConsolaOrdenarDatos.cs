namespace Estructuras.Consola.ConsolaOrdenarDatos
{
	using System;
	using System.IO;
	using Estructuras.Comunes;
	using Estructuras.Estructura;
	using Estructuras.Funciones.Ordenar;

	/// <summary>
	/// Esta clase contiene el punto de entrada de la consola y procesa la línea de comandos añadiendo los
	/// datos a los parámetros.
	/// </summary>
	/// <remarks>La función Main siempre devuelve 0 en caso de éxito y en caso de error 1 si es una error general o <see cref="Excepcion.Codigo"/>
	/// en caso de ser un error controlado.
	/// </remarks>
	public class ConsolaOrdenarDatos
	{
		/// <summary>
		/// Función de entrada de la consola que procesa la línea de comandos.
		/// </summary>
		/// <param name="args">Argumentos de entrada.
		/// </param>
		private static int Main(string[] args)
		{
			try
			{
				long lonRegistrosLeidos = 0;
				
				Console.Error.WriteLine("Componente:\tOrdenarDatos");
				// Progress and totals go to standard error; only the sorted records go to the
				// output destination.
				Console.Error.WriteLine("Inicio:\t" + DateTime.Now.ToLocalTime());

				// Argumentos de la función
			
				if(args.Length != 1) throw new Excepcion("Se debe especificar una unica entrada, el fichero de configuracion.", Estructuras.Comunes.Constantes.CODIGO_ERROR_NUMERO_PARAMETROS_ENTRADA);
				
				POrdenarDatos prmOrdenarDatos = new POrdenarDatos();
				prmOrdenarDatos.leer(args[0]);

				ObtenerElementos objObtenerElementos = new ObtenerElementos();
				TextReader objTextReaderEntrada = objObtenerElementos.ObtenerOrigenDatos(prmOrdenarDatos.Entrada);
				TextWriter objTextWriterFicheroSalida	= objObtenerElementos.ObtenerDestinoDatos(prmOrdenarDatos.Salida);
				Estructura objEstructuraEntrada = objObtenerElementos.ObtenerEstructura(prmOrdenarDatos.EstructuraEntrada);
				Estructura objEstructuraSalida = objObtenerElementos.ObtenerEstructura(prmOrdenarDatos.EstructuraSalida);

				try
				{
					lonRegistrosLeidos = Ordenar.OrdenarDatos(
						objTextReaderEntrada,
						objTextWriterFicheroSalida, 
						prmOrdenarDatos.ListaCamposClave, 
						prmOrdenarDatos.ListaOrdenAscendente, 
						objEstructuraEntrada, 
						objEstructuraSalida);
				}
				catch (Excepcion e)
				{
					throw new Excepcion("Error al ejecutar la función: " + e.Message, e, e.Codigo);
				}
				catch (Exception e)
				{
					throw new Excepcion("Error al ejecutar la función: " + e.Message, e, Estructuras.Comunes.Constantes.CODIGO_ERROR_EJECUCION);
				}

				// The source and destination are closed only after the sort returns normally.
				objObtenerElementos.CerrarOrigenDatos(objTextReaderEntrada);
				objObtenerElementos.CerrarDestinoDatos(objTextWriterFicheroSalida);
				
				Console.Error.WriteLine("Fin:\t" + DateTime.Now.ToLocalTime());
				Console.Error.WriteLine("Registros totales:\t" + lonRegistrosLeidos.ToString());
				return 0;
			}
			catch (Excepcion e)
			{
				Console.Error.WriteLine(e.Message);
				return e.Codigo;
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e.Message); return 1;
			}
		}
	}
}
