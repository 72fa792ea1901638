/*
 * Console entry point that takes a single configuration file path, loads the settings from it,
 * resolves the input source, output destination and output structure, and passes them with the
 * delimiter and header flag to Leer.LeerDatos. The component name, start and end times and the
 * processed record count are written to standard error. The exit code is 0 on success, the code
 * carried by an Excepcion for known errors, and 1 for any other exception.
 */
using System;
using System.IO;
using Estructuras.Comunes;
using Estructuras.EntradaSalida.Leer;
using Estructuras.Estructura;

namespace Estructuras.Consola.ConsolaLeerDatos
{
    public class ConsolaLeerDatos
    {

        #region Metodos

        static int Main(string[] args)
        {
            Int64 pRegistrosProcesados = 0;
            PLeerDatos pPropiedadesLeerDatos;
            ObtenerElementos pObtenerElementos;
            TextReader pEntrada;
            TextWriter pSalida;
            Estructura.Estructura pEstructuraSalida;

            try
            {
                Console.Error.WriteLine(String.Format("Componente:\t{0}", CLeerDatos.NodoRaiz));
                Console.Error.WriteLine(String.Format("Inicio:\t{0}", System.DateTime.Now.ToLocalTime()));

                // Zero arguments or more than one both end here, and the outer catch returns this
                // count error code as the exit code.
                if (args.Length != 1) throw new Excepcion("Se debe especificar una unica entrada, el fichero de configuracion.", Estructuras.Comunes.Constantes.CODIGO_ERROR_NUMERO_PARAMETROS_ENTRADA);

                pPropiedadesLeerDatos = new PLeerDatos();
                // The settings must be read before the elements below are resolved, because each
                // resolver takes one of these values.
                pPropiedadesLeerDatos.leer(args[0]);
                pObtenerElementos = new ObtenerElementos();
                pEntrada = pObtenerElementos.ObtenerOrigenDatos(pPropiedadesLeerDatos.Entrada);
                pSalida = pObtenerElementos.ObtenerDestinoDatos(pPropiedadesLeerDatos.Salida);
                pEstructuraSalida = pObtenerElementos.ObtenerEstructura(pPropiedadesLeerDatos.EstructuraSalida);
                try
                {
                    // Failures here are rethrown with the message prefixed, keeping the inner
                    // Excepcion code or using CODIGO_ERROR_EJECUCION for any other exception type.
                    pRegistrosProcesados = Leer.LeerDatos(pEntrada, pSalida, pPropiedadesLeerDatos.Delimitador, pPropiedadesLeerDatos.Cabecera, pEstructuraSalida);
                }
                catch (Excepcion pEx)
                {
                    throw new Excepcion("Error al ejecutar la función: " + pEx.Message, pEx, pEx.Codigo);
                }
                catch (Exception pEx)
                {
                    throw new Excepcion("Error al ejecutar la función: " + pEx.Message, pEx, Estructuras.Comunes.Constantes.CODIGO_ERROR_EJECUCION);
                }

                // These calls run only after a successful read; the error paths return from the
                // catch blocks without calling them.
                pObtenerElementos.CerrarOrigenDatos(pEntrada);
                pObtenerElementos.CerrarDestinoDatos(pSalida);
                Console.Error.WriteLine(String.Format("Fin:\t{0}", System.DateTime.Now.ToLocalTime()));
                Console.Error.WriteLine("Registros totales:\t" + pRegistrosProcesados.ToString());

                return 0;
            }
            catch (Excepcion pEx)
            {
                Console.Error.WriteLine(pEx.Message);
                return pEx.Codigo;
            }
            catch (Exception pEx)
            {
                Console.Error.WriteLine(pEx.Message);
                // Any exception that is not an Excepcion, for example one thrown while reading
                // settings or resolving elements, maps to exit code 1.
                return 1;
            }
        }

        #endregion

    }
}
