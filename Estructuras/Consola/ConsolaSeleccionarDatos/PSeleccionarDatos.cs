/*
 * Reads the selection parameters from an XML file into the property store inherited from
 * Comunes.Propiedades, each property mapped to a key in CSeleccionarDatos. leer fills the input,
 * the structure and three parallel lists with one entry per output, so callers index outputs,
 * selection criteria and order criteria together.
 */
using System;
using System.Collections.Generic;
using System.Xml;


namespace Estructuras.Consola.ConsolaSeleccionarDatos
{
	/// <summary>
	/// Propiedades exclusivas de la consola.
	/// </summary>
	public class PSeleccionarDatos : Comunes.Propiedades
	{

		public String Entrada
		{
			get { return getPropiedadString(CSeleccionarDatos.Entrada); }
			set { setOrAddPropiedad(CSeleccionarDatos.Entrada, value); }
		}

		public String Estructura
		{
			get { return getPropiedadString(CSeleccionarDatos.Estructura); }
			set { setOrAddPropiedad(CSeleccionarDatos.Estructura, value); }
		}

		public List<String> ListaSalidas
		{
			get { return getPropiedadListaString(CSeleccionarDatos.Salidas); }
			set { setOrAddPropiedad(CSeleccionarDatos.Salidas, value); }
		}

		public List<String> ListaCriteriosSeleccion
		{
			get { return getPropiedadListaString(CSeleccionarDatos.CriteriosSeleccion); }
			set { setOrAddPropiedad(CSeleccionarDatos.CriteriosSeleccion, value); }
		}

		public List<String> ListaCriteriosOrden
		{
			get { return getPropiedadListaString(CSeleccionarDatos.CriteriosOrden); }
			set { setOrAddPropiedad(CSeleccionarDatos.CriteriosOrden, value); }
		}



		public PSeleccionarDatos()
			: base()
		{
		}



		public override void leer(String fichero)
		{
			// Llamar al método de la clase padre.
			// Se lee aquí para evitar accessos incorrectos a los valores antes de definirlos
			base.leer(fichero);


			// Abrir fichero.
			XmlDocument xmlParametros = Comunes.LeerXml.AbrirFicheroParametros(fichero);

			// Recoger parámetros del fichero y guardarlos en el diccionario de parámetros.
			Entrada		= Comunes.LeerXml.ObtenerValorCampo(xmlParametros, CSeleccionarDatos.RutaEntrada);
			Estructura	= Comunes.LeerXml.ObtenerValorCampo(xmlParametros, CSeleccionarDatos.RutaEstructura);

			// Each output node found under configuracion/salidas is visited by its index i.
			int numSalidas = Comunes.LeerXml.ObtenerNumeroNodosCampo(xmlParametros, CSeleccionarDatos.RutaSalidas);
			for (int i=0; i<numSalidas; i++)
			{

				string configuracion = Comunes.LeerXml.ObtenerValorCampo(xmlParametros, CSeleccionarDatos.RutaSalidas, i, "./" + CSeleccionarDatos.NodoSalida);
				// Outputs whose salida value is empty are skipped together with their criteria, so
				// the three lists never fall out of step.
				if (!string.Empty.Equals(configuracion))
				{
					ListaSalidas.Add(configuracion );


					string criterio = Comunes.LeerXml.ObtenerValorCampo(xmlParametros, CSeleccionarDatos.RutaSalidas, i, "./" + CSeleccionarDatos.NodoSalidaCriterio);
					ListaCriteriosSeleccion.Add(criterio);

					string orden = string.Empty;
					// criterio_orden is optional: any failure reading it stores an empty string,
					// while an error reading criterio_seleccion propagates out of leer.
					try
					{
						orden = Comunes.LeerXml.ObtenerValorCampo(xmlParametros, CSeleccionarDatos.RutaSalidas, i, "./" + CSeleccionarDatos.NodoSalidaOrden);
					}
					catch (Exception)
					{
						orden = string.Empty;
					}
					// Example: outputs A, B with empty salida, and C give ListaSalidas [A, C],
					// with the matching criteria at indices 0 and 1.
					ListaCriteriosOrden.Add(orden);
				}


			}
		}
	}
}
