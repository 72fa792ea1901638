using Estructuras.Comunes;
using System;
using System.Diagnostics;


namespace Estructuras.Funciones.Ejecutar
{
    public static class Ejecutar
    {
        #region Público

        /// <summary>
        /// Ejecuta la aplicación recibida como parametro con los parametros enviados
        /// </summary>
        /// <param name="aplicacion">Aplicación a ejecutar</param>
        /// <param name="parametros">Parametros de la aplicación</param>
        public static void EjecutarAplicacion(string aplicacion, string parametros)
        {
            Process proceso = new Process();
            // Permite ejecutar sin interfaz gráfica
            proceso.StartInfo.CreateNoWindow = true;
            // CreateNoWindow only takes effect when the shell is bypassed, so the file must be an
            // executable, not a document opened by association.
            proceso.StartInfo.UseShellExecute = false;
            proceso.StartInfo.FileName = aplicacion;
            proceso.StartInfo.Arguments = parametros;

            try
            {
                // Returns once the program is launched, without waiting for it to finish or
                // checking its exit code.
                proceso.Start();
            }
            catch (Excepcion ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // Other startup failures, such as a missing file, are wrapped with the fixed
                // prefix and code.
                throw new Excepcion(Constantes.ErrorEjecutarAplicacion + ex.Message, Constantes.CodigoErrorEjecutarAplicacion);
            }
        }

        #endregion
    }
}
