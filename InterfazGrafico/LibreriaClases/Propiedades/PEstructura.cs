using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;

using InterfazGrafico.LibreriaClases.Clases;
using InterfazGrafico.LibreriaClases.Tipos;

namespace InterfazGrafico.LibreriaClases.Propiedades {
	// Vamos a definir la clase que contiene las propiedades del componente
	public class PEstructura : Propiedades {
		// Propiedades de este componente
		public string Nombre {
			get { return getPropiedadString("Nombre"); }
			set { setOrAddPropiedad("Nombre", value); }
		}

		public List<string> ListaNombresCampos {
			get { return getPropiedadListaString("NombreCampos"); }
			set { setOrAddPropiedad("NombreCampos", value); }
		}

		public List<int> ListaPosicionInicialCampos {
			get { return getPropiedadListaInt("PosicionCampos"); }
			set { setOrAddPropiedad("PosicionCampos", value); }
		}

		public List<int> ListaLongitudCampos {
			get { return getPropiedadListaInt("LongitudCampos"); }
			set { setOrAddPropiedad("LongitudCampos", value); }
		}

		// Definimos el constructor
		public PEstructura()
			: base() {
		}

		// Vamos a redefinir los métodos para controlar el proceso de lectura y escritura
		public override void leer(string fichero) {
			try {
				base.leer(fichero);

				// Abrimos el fichero de propiedades
				XmlDocument fXml = LeerXml.AbrirFicheroParametros(fichero);
				// De aquí leemos el contenido de cada campo
				// El nombre de la estructura
				try { Nombre = LeerXml.ObtenerValorCampo(fXml, @"/Estructura/nombre"); }
				catch (Exception) { Nombre = string.Empty; }
				// A failure anywhere in the field loop resets all three lists, so names, positions
				// and lengths keep the same length.
				try {
					int num = LeerXml.ObtenerNumeroNodosCampo(fXml, @"/Estructura/campos");
					for (int i = 0; i < num; ++i) {
						string nombre = string.Empty;
						// A field without a name is skipped before anything is added, so no
						// position or length is left without its name.
						try { nombre = LeerXml.ObtenerValorCampo(fXml, @"/Estructura/campos", i, @"nombre"); }
						catch (Exception) { continue; }
						ListaNombresCampos.Add(nombre);
						int posicionInicial = 0;
						try { 
							posicionInicial = int.Parse(LeerXml.ObtenerValorCampo(fXml, @"/Estructura/campos", i, @"posicion_inicial"));
							// A negative or missing start position places the field right after
							// the previous one. For example, a previous field at 10 with length 5
							// gives 15, and the first field starts at 0.
							if (posicionInicial < 0) {
								// Si no se ha especificado, entonces ponemos la siguiente disponible
								if (ListaPosicionInicialCampos.Count == 0) posicionInicial = 0;
								else posicionInicial = ListaPosicionInicialCampos[ListaPosicionInicialCampos.Count - 1] + 
									ListaLongitudCampos[ListaLongitudCampos.Count - 1];
							}
						}
						catch (Exception) { // Si no se ha especificado, entonces ponemos la siguiente disponible
							if (ListaPosicionInicialCampos.Count == 0) posicionInicial = 0;
							else posicionInicial = ListaPosicionInicialCampos[ListaPosicionInicialCampos.Count - 1] + 
								ListaLongitudCampos[ListaLongitudCampos.Count - 1];
						}
						ListaPosicionInicialCampos.Add(posicionInicial);
						int longitud = 0;
						// La longitud debe ser mayor que cero
						try {
							longitud = int.Parse(LeerXml.ObtenerValorCampo(fXml, @"/Estructura/campos", i, @"longitud"));
							// A length of zero or less, or one that cannot be parsed, becomes 1.
							// That way every field takes up at least one character and the next
							// computed position always advances.
							if (longitud <= 0) longitud = 1;
						}
						catch (Exception) { longitud = 1; }
						// The length is added last, so the next field's computed position uses
						// this field's finished position and length.
						ListaLongitudCampos.Add(longitud);
					}
				}
				catch (Exception) { ListaNombresCampos = new List<string>(); ListaPosicionInicialCampos = new List<int>(); ListaLongitudCampos = new List<int>(); }
			}
			catch (Exception e) { throw new ApplicationException("Error al leer del fichero de estructuras.", e); }
		}

		public override void escribir(string fichero) {
			try {
				// Dejamos que la clase base escriba aquellos campos que son comunes a todos los componentes
				base.escribir(fichero);

				// Creamos el fichero XML
				XmlWriter fXml = EscribirXml.AbrirFicheroParametros(fichero);
				EscribirXml.InicioElemento(fXml, @"Estructura");
				// Escribimos cada uno de los campos
				// El nombre de la estructura
				EscribirXml.EscribeNodo(fXml, @"nombre", Nombre);
				EscribirXml.InicioElemento(fXml, @"campos");
				int idx = 0;
				// Positions and lengths are read with the name's index, so all three lists must
				// have the same length.
				foreach (string s in ListaNombresCampos) {
					EscribirXml.InicioElemento(fXml, @"campo");
					EscribirXml.EscribeNodo(fXml, @"nombre", s);
					EscribirXml.EscribeNodo(fXml, @"posicion_inicial", ListaPosicionInicialCampos[idx].ToString());
					EscribirXml.EscribeNodo(fXml, @"longitud", ListaLongitudCampos[idx].ToString());
					EscribirXml.FinElemento(fXml);
					++idx;
				}
				// These close campos and then Estructura.
				EscribirXml.FinElemento(fXml);
				EscribirXml.FinElemento(fXml);
				EscribirXml.Flush(fXml);
				EscribirXml.Close(fXml);
			}
			catch (Exception e) { throw new ApplicationException("Error al escribir en el fichero de estructuras.", e); }
		}
	}

}
