/*
 * Holds one field whose pattern had no alias entry: field name, processed value and pattern.
 */
using Estructuras.Comunes;


namespace Estructuras.Funciones.Analizar
{
    public class RegistroNoEncontrado
    {
        public string RegistroOriginal = string.Empty;
        public string PatronRegistro = string.Empty;
        public string Campo = string.Empty;

    }
}
