using System.IO;

namespace Estructuras.Tests
{
    /// <summary>
    /// Escribe en una carpeta temporal las estructuras, los registros y los parámetros de una prueba.
    /// </summary>
    static class Ficheros
    {
        public static string Carpeta()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        /// <summary>Escribe las líneas en carpeta/nombre y devuelve su ruta.</summary>
        public static string Escribir(string carpeta, string nombre, params string[] lineas)
        {
            string ruta = Path.Combine(carpeta, nombre);
            File.WriteAllLines(ruta, lineas);
            return ruta;
        }

        /// <summary>Escribe una estructura de campos seguidos, cada uno "nombre:longitud", y devuelve su ruta.</summary>
        public static string Estructura(string carpeta, string nombre, params string[] campos)
        {
            string xml = string.Empty;
            int posicion = 0;
            foreach (string campo in campos)
            {
                string[] partes = campo.Split(':');
                xml += "<campo><nombre>" + partes[0] + "</nombre><posicion_inicial>" + posicion + "</posicion_inicial><longitud>" + partes[1] + "</longitud></campo>";
                posicion += int.Parse(partes[1]);
            }
            return Escribir(carpeta, nombre, "<Estructura><campos>" + xml + "</campos></Estructura>");
        }
    }
}
