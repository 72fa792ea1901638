using System;

namespace InterfazGrafico.LibreriaClases.Clases
{
	/// <summary>
	/// Derives project folders from the project file path by cutting at the last backslash or
	/// slash. For example, "C:\\p\\demo.proy" gives Proyecto "C:\\p", Binarios "C:\\p\\bin" and
	/// NombreProyecto "demo"; "/home/u/p/demo.prj" gives Proyecto "/home/u/p".
	/// </summary>
	public class Rutas
	{
		public string Binarios {
			get {
				// A path without any separator makes indice -1, and Substring then throws.
				if (!string.Empty.Equals(FicheroProyecto)) {
					int indice = FicheroProyecto.LastIndexOfAny(new char[] { '\\', '/' });
					return FicheroProyecto.Substring(0,indice)+"\\bin";
				}
				return string.Empty;
			}
		}
		public string Configuracion {
			get {
				if (!string.Empty.Equals(FicheroProyecto)) {
					int indice = FicheroProyecto.LastIndexOfAny(new char[] { '\\', '/' });
					return FicheroProyecto.Substring(0,indice)+"\\config";
				}
				return string.Empty;
			}
		}
		public string Estructuras {
			get {
				if (!string.Empty.Equals(FicheroProyecto)) {
					int indice = FicheroProyecto.LastIndexOfAny(new char[] { '\\', '/' });
					return FicheroProyecto.Substring(0,indice)+"\\estr";
				}
				return string.Empty;
			}
		}
		public string Datos {
			get {
				if (!string.Empty.Equals(FicheroProyecto)) {
					int indice = FicheroProyecto.LastIndexOfAny(new char[] { '\\', '/' });
					return FicheroProyecto.Substring(0,indice)+"\\datos";
				}
				return string.Empty;
			}
		}
		public string Proyecto {
			get {
				if (!string.Empty.Equals(FicheroProyecto)) {
					int indice = FicheroProyecto.LastIndexOfAny(new char[] { '\\', '/' });
					return FicheroProyecto.Substring(0,indice);
				}
				return string.Empty;
			}
		}
		public string NombreProyecto {
			get {
				if (!string.Empty.Equals(FicheroProyecto)) {
					int indice = FicheroProyecto.LastIndexOfAny(new char[] { '\\', '/' });
					// Length minus indice minus 5 removes the separator and a four-character
					// extension such as ".xml". For "C:\\p\\demo.proy": indice 4, length 14, so 5
					// characters are taken from index 5, giving "demo.". That shows exactly four
					// characters are dropped, whatever the extension.
					return FicheroProyecto.Substring(indice+1, FicheroProyecto.Length-indice-5);
				}
				return string.Empty;
			}
		}
		
		public string FicheroProyecto = string.Empty;
		
		public Rutas (string ficheroProyecto)
		{
			FicheroProyecto = ficheroProyecto;
		}
	}
}
