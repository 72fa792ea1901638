/*
 * Runs a console job that merges several input data sources into one output, driven by a single
 * XML parameter file. PUnirDatos reads that file into keyed properties, using the node paths
 * defined in CUnirDatos. Main then opens one reader and one structure for each input, plus the
 * output writer and its structure. It passes them all to U_UnirDatos.UnirDatos, closes every
 * reader and the writer, and prints the record counts to standard error. The process exit code
 * comes from the error code of any Excepcion thrown, or 1 for any other exception.
 */
using System;
using System.Collections.Generic;
using Estructuras.Comunes;
using U_UnirDatos=Estructuras.Funciones.Unir.Unir;
using System.IO;
using Estructuras.Estructura;


namespace Estructuras.Consola.ConsolaUnirDatos
{
	public class ConsolaUnirDatos
	{
		/// <summary>
		/// Returns 0 on success, the Codigo of an Excepcion on a known failure, or 1 on any other
		/// exception; every message goes to standard error.
		/// </summary>
		private static int Main(string[] args)
		{
			List<long> numeroRegistrosLeidos;
			PUnirDatos p;
			ObtenerElementos obtenerElementos;
			TextWriter destino;
			Estructura.Estructura estructuraSalida;
			List<TextReader> ficheroEntrada;
			List<Estructura.Estructura> estructurasEntrada;
			int bucle = 0;
			try
			{
				numeroRegistrosLeidos = new List<long>();
				Console.Error.WriteLine("Componente:\tUnirDatos");
				Console.Error.WriteLine("Inicio:\t" + DateTime.Now.ToLocalTime());
				// Exactly one argument, the path of the XML parameter file, is accepted; any other
				// count exits with the parameter-count error code.
				if (args.Length != 1)
					throw new Excepcion("Se debe especificar una unica entrada, el fichero de configuracion.", Estructuras.Comunes.Constantes.CODIGO_ERROR_NUMERO_PARAMETROS_ENTRADA);

				//obtener entradas
				p = new PUnirDatos();
				p.leer(args[0]);

				//obtener ficheros
				obtenerElementos = new ObtenerElementos();
				destino = obtenerElementos.ObtenerDestinoDatos(p.Salida);
				estructuraSalida = obtenerElementos.ObtenerEstructura(p.EstructuraSalida);

				//obtener estructuras
				ficheroEntrada = new List<TextReader>();
				estructurasEntrada = new List<Estructura.Estructura>();
				// This indexes ListaEstructurasEntrada with the same index as ListaEntradas, which
				// works because leer adds to both lists together.
				for (bucle = 0; bucle < p.ListaEntradas.Count; bucle++)
				{
					ficheroEntrada.Add(obtenerElementos.ObtenerOrigenDatos(p.ListaEntradas[bucle]));
					estructurasEntrada.Add(obtenerElementos.ObtenerEstructura(p.ListaEstructurasEntrada[bucle]));
				}
				// Errors from the merge are rewrapped with a common prefix; an Excepcion keeps its
				// own code, while any other exception gets CODIGO_ERROR_EJECUCION.
				try
				{
					numeroRegistrosLeidos = U_UnirDatos.UnirDatos(ficheroEntrada, destino, p.CampoRellenar, p.ListaValoresEntrada, estructurasEntrada, estructuraSalida);
				}
				catch (Excepcion excepcion)
				{
					throw new Excepcion("Error al ejecutar la función: " + excepcion.Message, excepcion, excepcion.Codigo);
				}
				catch (Exception exc)
				{
					throw new Excepcion("Error al ejecutar la función: " + exc.Message, exc, Estructuras.Comunes.Constantes.CODIGO_ERROR_EJECUCION);
				}
				//Cerrar ficheros
				for (bucle = 0; bucle < p.ListaEntradas.Count; bucle++)
				{
					// The input name is set on obtenerElementos before each close so that it
					// matches the reader being closed.
					obtenerElementos.nombreFicheroEntrada = p.ListaEntradas[bucle];
					obtenerElementos.CerrarOrigenDatos(ficheroEntrada[bucle]);
				}
				obtenerElementos.CerrarDestinoDatos(destino);


				Console.Error.WriteLine("Fin:\t" + DateTime.Now.ToLocalTime());
				// Index 0 of the returned list is printed as the overall total, and index i from 1
				// onward as the count for input number i; with two inputs, the list is [total, n1,
				// n2].
				Console.Error.WriteLine("Registros totales:\t" + numeroRegistrosLeidos[0].ToString());
				for (bucle = 1; bucle < numeroRegistrosLeidos.Count; bucle++)
					Console.Error.WriteLine(numeroRegistrosLeidos[bucle].ToString() + "\tRegistros leídos de la entrada número " + bucle.ToString());

				return 0;
			}
			catch (Excepcion E)
			{
				Console.Error.WriteLine(E.Message);
				return E.Codigo;
			}
			catch (Exception exc)
			{
				Console.Error.WriteLine(exc.Message);
				return 1;
			}
		}
	}

	/// <summary>
	/// Exposes the job's parameters as typed properties over the keyed store in Propiedades, using
	/// the key names from CUnirDatos.
	/// </summary>
	public class PUnirDatos : Propiedades
	{
		public List<String> ListaEntradas
		{
			get { return getPropiedadListaString(CUnirDatos.Entradas); }
			set { setOrAddPropiedad(CUnirDatos.Entradas, value); }
		}

		public String Salida
		{
			get { return getPropiedadString(CUnirDatos.Salida); }
			set { setOrAddPropiedad(CUnirDatos.Salida, value); }
		}

		public List<String> ListaEstructurasEntrada
		{
			get { return getPropiedadListaString(CUnirDatos.EstructurasEntradas); }
			set { setOrAddPropiedad(CUnirDatos.EstructurasEntradas, value); }
		}

		public String EstructuraSalida
		{
			get { return getPropiedadString(CUnirDatos.EstructuraSalida); }
			set { setOrAddPropiedad(CUnirDatos.EstructuraSalida, value); }
		}

		public List<String> ListaValoresEntrada
		{
			get { return getPropiedadListaString(CUnirDatos.Valores); }
			set { setOrAddPropiedad(CUnirDatos.Valores, value); }
		}

		public String CampoRellenar
		{
			get { return getPropiedadString(CUnirDatos.CampoRellenar); }
			set { setOrAddPropiedad(CUnirDatos.CampoRellenar, value); }
		}

		/// <summary>
		/// The base reader runs first, then the file is opened again as XML to pull the output, the
		/// entries and the field to fill.
		/// </summary>
		public override void leer(string fichero)
		{
			base.leer(fichero);
			System.Xml.XmlDocument archivoXml = LeerXml.AbrirFicheroParametros(fichero);

			Salida = LeerXml.ObtenerValorCampo(archivoXml, CUnirDatos.RutaSalida);
			EstructuraSalida = LeerXml.ObtenerValorCampo(archivoXml, CUnirDatos.RutaEstructuraSalida);

			// Contenido de los nodos
			int numEntradas = LeerXml.ObtenerNumeroNodosCampo(archivoXml, CUnirDatos.RutaEntradas);
			for (int j = 0; j < numEntradas; j++)
			{
				// Each of these paths is relative to the j-th node found under RutaEntradas.
				string entrada = LeerXml.ObtenerValorCampo(archivoXml, CUnirDatos.RutaEntradas, j, "./entrada");
				// An entry with an empty entrada node is skipped whole, so its structure and value
				// are not added either, and the three lists stay aligned by index.
				if (!String.Empty.Equals(entrada))
				{
					ListaEntradas.Add(entrada);
					string estructura = LeerXml.ObtenerValorCampo(archivoXml, CUnirDatos.RutaEntradas, j, "./estructura");
					ListaEstructurasEntrada.Add(estructura);
					string valor = LeerXml.ObtenerValorCampo(archivoXml, CUnirDatos.RutaEntradas, j, "./valor");
					ListaValoresEntrada.Add(valor);
				}
			}
			CampoRellenar = LeerXml.ObtenerValorCampo(archivoXml, CUnirDatos.RutaCampo);
		}
	}

	/// <summary>
	/// Holds the property keys, the XML node names and the absolute node paths built from them; for
	/// example, RutaEntradas resolves to "/UnirDatos/configuracion/entradas".
	/// </summary>
	public static class CUnirDatos
	{
		public const string Salida = "Salida";
		public const string EstructuraSalida = "EstructuraSalida";
		public const string Entradas = "Entradas";
		public const string EstructurasEntradas = "EstructurasEntradas";
		public const string Valores = "Valores";
		public const string CampoRellenar = "CampoRellenar";

		public const string NodoRaiz = "UnirDatos";
		public const string NodoSalida = "salida";
		public const string NodoEstructuraSalida = "estructura";
		public const string NodoConfiguracion = "configuracion";
		public const string NodoEntradas = "entradas";
		public const string NodoEntradasEntrada = "entrada";
		public const string NodoEntradasEntradaEntrada = "entrada";
		public const string NodoEntradasEntradaEstructura = "estructura";
		public const string NodoEntradasEntradaValor = "valor";
		public const string NodoCampo = "campo_rellenar";

		public const string RutaNodoRaiz = "/" + NodoRaiz;
		public const string RutaSalida = RutaNodoRaiz + "/" + NodoSalida;
		/// <summary>
		/// This path sits directly under the root, unlike the per-entry estructura nodes, which sit
		/// under configuracion/entradas.
		/// </summary>
		public const string RutaEstructuraSalida = RutaNodoRaiz + "/" + NodoEstructuraSalida;
		public const string RutaEntradas = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoEntradas;
		public const string RutaCampo = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoCampo;
	}
}
