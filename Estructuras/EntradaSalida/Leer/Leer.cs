/*
 * Turns input records into records of an Estructura layout and writes one per output line,
 * returning how many were written. LeerDatos splits text lines on one character and assigns pieces
 * to layout fields by position, while LeerDatosXML takes values from elements named like layout
 * fields. Both start each record from nuevoRegistro, fill it through establecerValorCampo, and
 * wrap unexpected failures in an Excepcion coded from Constantes.
 */
using Estructuras.Comunes;
using Estructuras.Estructura;
using System;
using System.IO;
using System.Xml;

namespace Estructuras.EntradaSalida.Leer {
	public static class Leer {
		public static long LeerDatos(TextReader entrada, TextWriter salida, string delimitador, bool contieneCabecera, Estructura.Estructura formatoSalida) {
			try {
				char[] delimitadorCar = new char[1];
				// An empty delimiter is rejected with code 19001 before any input is read.
				_ = !String.Empty.Equals(delimitador) ? 0 : throw new Excepcion(Constantes.ErrorDelimitadorVacio, Constantes.CodigoErrorDelimitadorVacio);
				delimitadorCar[0] = delimitador[0];
				// Only one character is ever used: ";;" splits on ';', but the two-character text
				// backslash-t is taken as a tab.
				if (delimitador.Length > 1) {
					delimitadorCar[0] = delimitador[0];
					if ("\\t".Equals(delimitador))
						delimitadorCar[0] = '\t';
				}
				long registros = 0;
				string registro = entrada.ReadLine();
				// With a header, the first line is read and discarded.
				if (contieneCabecera) registro = entrada.ReadLine();
				while (registro != null) {
					string[] campos = registro.Split(delimitadorCar);
					// A line must yield exactly as many pieces as the layout has fields, so
					// "a;b;c" against a two-field layout fails with 19002, while "a;" gives two
					// pieces, the second empty.
					_ = campos.Length == formatoSalida.obtenerCampos().Count ? 0 : throw new Excepcion(Constantes.ErrorNumeroCamposEntradaYFormatoNoCoinciden, Constantes.CodigoErrorNumeroCamposEntradaYFormatoNoCoinciden);
					int indiceCampo = 0;
					string nuevoRegistro = formatoSalida.nuevoRegistro();
					foreach (string campo in formatoSalida.obtenerCampos()) {
						formatoSalida.establecerValorCampo(ref nuevoRegistro, campo, campos[indiceCampo]);
						indiceCampo++;
					}
					salida.WriteLine(nuevoRegistro);
					registro = entrada.ReadLine();
					registros++;
				}
				return registros;
			}
			catch (Excepcion err) {
				// Errors already raised as Excepcion keep their own code instead of being
				// rewrapped under 19000.
				throw err;
			}
			catch (Exception ex) {
				throw new Excepcion(Constantes.ErrorLeerDatos + ex.Message, Constantes.CodigoErrorLeerDatos);
			}

		}

		public static long LeerDatosXML(TextReader entrada, TextWriter salida, Estructura.Estructura formatoSalida) {
			long registros = 0;
			XmlReader lector;
			try {
				XmlReaderSettings configuracionLector = new XmlReaderSettings();
				// With CloseInput set, closing the reader also closes entrada.
				configuracionLector.CloseInput = true;
				configuracionLector.IgnoreComments = true;
				lector = XmlReader.Create(entrada, configuracionLector);
			}
			catch (Exception) {
				throw new Excepcion(Constantes.ErrorAbrirEntradaXML, Constantes.CodigoErrorAbrirEntradaXML);
			}
			try {

				string registro = formatoSalida.nuevoRegistro();

				lector.MoveToContent();
				// Consumes the root start tag so the loop walks the root's content.
				lector.ReadStartElement();
				while (lector.Read()) {
					// A record starts at the first element named like a layout field; the other
					// fields are then taken from its later siblings up to the end of the record,
					// and any not found keep their value from the new record.
					if (lector.NodeType == XmlNodeType.Element && formatoSalida.obtenerCampos().Contains(lector.Name)) {

						// Fields of one record are the elements at this depth; the inner loop
						// stops at the first node shallower than it.
						int nivel = lector.Depth;
						formatoSalida.establecerValorCampo(ref registro, lector.Name, lector.ReadString());

						// Siguiente Campo
						while (lector.Read() && lector.Depth >= nivel)
							if (lector.NodeType == XmlNodeType.Element && lector.Depth == nivel && formatoSalida.obtenerCampos().Contains(lector.Name))
								formatoSalida.establecerValorCampo(ref registro, lector.Name, lector.ReadString());

						// Envio registro
						salida.WriteLine(registro);
						registros++;
						// A fresh record prevents values from this record leaking into the next.
						registro = formatoSalida.nuevoRegistro();
					}
				}
				lector.Close();
				return registros;
			}
			catch (Excepcion err) {
				throw err;
			}
			catch (Exception ex) {
				throw new Excepcion(Constantes.ErrorLeerDatosXML + ex.Message, Constantes.CodigoErrorLeerDatosXML);
			}

		}

	}
}
