/*
 * Translates between the text names of data-definition node types and the
 * TiposNodosDefinicionDatos enum, in both directions. The two Convertir overloads are inverses for
 * Valor, Enlace and Mascara.
 */
using InterfazGrafico.LibreriaClases.Propiedades;
namespace InterfazGrafico.LibreriaClases.Clases
{
    public static class ConversorTiposNodosDefinicionDatos
    {
        /// <summary>
        /// Matching is exact and case-sensitive. Any other text gives Nulo, for example "valor", an
        /// empty string or null, since a null string falls to the default case.
        /// </summary>
        public static TiposNodosDefinicionDatos Convertir(string tipo)
        {
            switch (tipo)
            {
                case "Valor":
                    return TiposNodosDefinicionDatos.Valor;
                case "Enlace":
                    return TiposNodosDefinicionDatos.Enlace;
                case "Mascara":
                    return TiposNodosDefinicionDatos.Mascara;
                default:
                    return TiposNodosDefinicionDatos.Nulo;
            }
        }

        /// <summary>
        /// Nulo and any unlisted value give an empty string, which the other overload turns back
        /// into Nulo.
        /// </summary>
        public static string Convertir(TiposNodosDefinicionDatos tipo)
        {
            switch (tipo)
            {
                case TiposNodosDefinicionDatos.Valor:
                    return "Valor";
                case TiposNodosDefinicionDatos.Enlace:
                    return "Enlace";
                case TiposNodosDefinicionDatos.Mascara:
                    return "Mascara";
                default:
                    return string.Empty;
            }
        }
    }
}
