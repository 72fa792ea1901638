/*
 * Runs the data selection from the command line with a single parameter file path. Main reads the
 * parameters, opens the input, the record structure and one writer per output, and passes them
 * with the criteria lists to Seleccionar.SeleccionarDatos. It then closes input and outputs, logs
 * times and counts to standard error, and returns 0, the Excepcion code, or 1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.XPath;

using Estructuras.Comunes;
using Estructuras.Estructura;


using Estructuras.Consola.ConsolaSeleccionarDatos;
using Estructuras.Funciones.Seleccionar;


namespace Estructuras.Consola.ConsolaSeleccionarDatos
{
	public class ConsolaSeleccionarDatos
	{
		static int Main(string[] args)
		{
			try
			{

				List<long> totales= new List<long>();

				Console.Error.WriteLine("Componente:\tSeleccionarDatos");
				Console.Error.WriteLine("Inicio:\t" + DateTime.Now.ToLocalTime());


				// Comprobaciones previas.
				if (args.Length != 1)
				{
					throw new Estructuras.Comunes.Excepcion("Se debe especificar una unica entrada, el fichero de configuracion.", Estructuras.Comunes.Constantes.CODIGO_ERROR_NUMERO_PARAMETROS_ENTRADA);
				}

				// Leer parametros.
				PSeleccionarDatos param = new PSeleccionarDatos();
				param.leer(args[0]);

				ObtenerElementos obtenerElementos = new ObtenerElementos();
				TextReader entrada = obtenerElementos.ObtenerOrigenDatos(param.Entrada);
				Estructuras.Estructura.Estructura estructura = obtenerElementos.ObtenerEstructura(param.Estructura);
				List<TextWriter> salidas = new List<TextWriter>();

				// Writers are added in ListaSalidas order, so index i here lines up with the i-th
				// selection and order criteria.
				for (int i=0;i<param.ListaSalidas.Count;i++)
				{
					salidas.Add(obtenerElementos.ObtenerDestinoDatos(param.ListaSalidas[i]));
				}

				try
				{
					// Ejecutar funcion.
					totales = Seleccionar.SeleccionarDatos(entrada, salidas, param.ListaCriteriosSeleccion, param.ListaCriteriosOrden, estructura);
				}
				catch (Estructuras.Comunes.Excepcion e)
				{
					// Known errors keep their own code, other exceptions below get
					// CODIGO_ERROR_EJECUCION, and both keep the cause as inner exception.
					throw new Estructuras.Comunes.Excepcion("Error al ejecutar la función: " + e.Message, e, e.Codigo);
				}
				catch (Exception e)
				{
					throw new Estructuras.Comunes.Excepcion("Error al ejecutar la función: " + e.Message, e, Estructuras.Comunes.Constantes.CODIGO_ERROR_EJECUCION);
				}


				// Cerrar ficheros de entrada y salida.
				obtenerElementos.CerrarOrigenDatos(entrada);

				for (int i = 0; i < param.ListaSalidas.Count; i++)
				{
					// Each output's name is assigned just before its writer is closed, pairing
					// name and writer by the same index.
					obtenerElementos.nombreFicheroSalida = param.ListaSalidas[i];

					obtenerElementos.CerrarDestinoDatos(salidas[i]);
				}



				Console.Error.WriteLine("Fin:\t" + DateTime.Now.ToLocalTime());
				// totales[0] is the total of records read; each entry i after it is reported as
				// output number i.
				Console.Error.WriteLine("Registros totales:\t" + totales[0].ToString());
				for (int i = 1; i < totales.Count; i++)
				{
					Console.Error.WriteLine(totales[i].ToString() + "\tRegistros seleccionados en la salida número " + i.ToString() );
				}
			}
			catch (Estructuras.Comunes.Excepcion e)
			{
				Console.Error.WriteLine(e.Message);
				return e.Codigo;
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e.Message);
				return 1;
			}

			return 0;

		}
	}
}
