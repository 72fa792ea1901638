/*
 * Message prefix and error code for failures while adapting data.
 */
namespace Estructuras.Funciones.Adaptar
{
    public class Constantes
    {
        public const string ErrorAdaptarDatos = "Error al adaptar los datos; ";
        public const int CodigoErrorAdaptarDatos = 12000;
    }
}
