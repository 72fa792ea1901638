/*
 * Applies an XSL stylesheet to an input data source and writes the result to an output
 * destination, with all three locations taken from a single parameter XML file given as the only
 * argument. Main reads that file through PComponerDatos, opens the reader and writer through
 * ObtenerElementos, opens the stylesheet as an XmlReader, runs the composition and then closes
 * both ends. Start, end and error messages go to standard error. The Codigo of any Excepcion
 * becomes the process exit code, any other exception type gives 1, and success gives 0.
 */
using Estructuras.Comunes;
using System;
using System.Xml;
using System.IO;
using Xslt = Estructuras.Funciones.Componer;

namespace Estructuras.Consola.ConsolaComponerDatos
{
    /// <summary>
    /// Consola Componer Datos
    /// </summary>
    public class ConsolaComponerDatos
    {
        /// <summary>
        /// Main
        /// </summary>
        /// <param name="args">Argumentos</param>
        /// <returns>Código retorno</returns>
        private static int Main(string[] args)
        {
            try
            {
                Console.Error.WriteLine("Componente:\tComponerDatos");
                Console.Error.WriteLine("Inicio:\t" + DateTime.Now.ToLocalTime());

                //Comprobamos que han indicado solo un parámetro
                if (args.Length != 1)
                {
                    // Zero or several arguments are rejected before anything is opened, and the
                    // outer catch turns this into the parameter-count exit code.
                    throw new Excepcion("Se debe especificar una unica entrada, el fichero de configuracion.", Estructuras.Comunes.Constantes.CODIGO_ERROR_NUMERO_PARAMETROS_ENTRADA);
                }

                //Leemos los parametros de entrada
                PComponerDatos oPComponerDatos = new PComponerDatos();
                // leer fills Entrada, Salida and FicheroXSL from the XPath routes defined in
                // CComponerDatos.
                oPComponerDatos.leer(args[0]);

                //Preparamos el origen y destino de los datos
                ObtenerElementos cObtenerElementos = new ObtenerElementos();
                TextReader entrada = cObtenerElementos.ObtenerOrigenDatos(oPComponerDatos.Entrada);
                TextWriter salida = cObtenerElementos.ObtenerDestinoDatos(oPComponerDatos.Salida);

                //Abrimos el fichero indicado con las hojas de estilo
                XmlReader ficheroXSL = null;
                try
                {
                    XmlReaderSettings configSettings = new XmlReaderSettings();
                    // Opened with default reader settings; any failure here is rewrapped with the
                    // XSL load code and a fixed message.
                    ficheroXSL = XmlReader.Create(oPComponerDatos.FicheroXSL, configSettings);
                }
                catch (Exception)
                {
                    throw new Excepcion("Error al cargar el fichero XSL indicado", Estructuras.Comunes.Constantes.CODIGO_ERROR_CARGAR_FICHERO_XSL);
                }

                //Realizamos la función específica del componente
                try
                {
                    //Realizamos la trasformacion
                    Xslt.Componer.ComponerDatos(entrada, salida, ficheroXSL);
                }
                catch (Excepcion e)
                {
                    // Keeps the inner Codigo so the exit code still reflects where the failure
                    // started, while prefixing the message.
                    throw new Excepcion("Error al ejecutar la función: " + e.Message, e, e.Codigo);
                }
                catch (Exception e)
                {
                    throw new Excepcion("Error al ejecutar la función: " + e.Message, e, Estructuras.Comunes.Constantes.CODIGO_ERROR_EJECUCION);
                }

                //Cerramos origen y destino
                cObtenerElementos.CerrarOrigenDatos(entrada);
                cObtenerElementos.CerrarDestinoDatos(salida);

                Console.Error.WriteLine("Fin:\t" + DateTime.Now.ToLocalTime());
            }
            catch (Excepcion e)
            {
                Console.Error.WriteLine(e.Message);
                // The code carried by the exception becomes the process exit status.
                return e.Codigo;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                // Any exception type other than Excepcion exits with the generic code 1.
                return 1;
            }

            return 0;
        }
    }
}
