/*
 * Runs a console component that writes data as XML, driven by one configuration file given as the
 * only argument. PEscribirDatosXML reads the input, output and input-structure settings from that
 * file, using XML paths built in CEscribirDatosXML. ObtenerElementos turns those settings into a
 * reader, a writer and a structure. Escribir.EscribirDatosXML then processes them and returns a
 * record count. Progress and errors go to standard error, and the return value of Main becomes the
 * process exit code.
 */
using System;
using System.IO;
using System.Xml;
using Estructuras.EntradaSalida.Escribir;
using Estructuras.Estructura;
using Estructuras.Comunes;

namespace Estructuras.Consola.ConsolaEscribirDatosXML
{
    public class ConsolaEscribirDatosXML
    {
        #region METODOS
        /// <summary>
        /// Returns 0 on success, the Codigo of any Excepcion, and 1 for any other exception.
        /// </summary>
        private static int Main(string[] args)
        {
            // Keeps the count returned by the component so it can be printed in the closing
            // summary.
            long nRegistros;

            try
            {

                //variables
                nRegistros = 0;

                //cabecera
                Console.Error.WriteLine("Componente:\t" + "EscribirDatosXML");
                Console.Error.WriteLine("Inicio:\t" + DateTime.Now.ToLocalTime());

                // obtener parametros - el único parámetro es el fichero de configuración
                if (!(args.Length == 1)) throw new Excepcion("Se debe especificar una unica entrada, el fichero de configuracion.", Estructuras.Comunes.Constantes.CODIGO_ERROR_NUMERO_PARAMETROS_ENTRADA);

                //leer propiedades ficheros
                PEscribirDatosXML parametros = new PEscribirDatosXML();
                // Loads the three settings from the configuration file before anything is opened,
                // so later calls depend on this succeeding.
                parametros.leer(args[0]);

                //obtener los valores de entrada
                ObtenerElementos obtenerElementos = new ObtenerElementos();

                // Errors while opening sources happen outside the inner try, so they reach the
                // outer handlers unwrapped and without the "Error al ejecutar" prefix.
                TextReader entrada = obtenerElementos.ObtenerOrigenDatos(parametros.Entrada);
                TextWriter destino = obtenerElementos.ObtenerDestinoDatos(parametros.Salida);
                // The structure describes the input records that the component reads from entrada.
                Estructuras.Estructura.Estructura estructuraEntrada = obtenerElementos.ObtenerEstructura(parametros.EstructuraEntrada);

                try
                {
                    //ejecutar el componente
                    nRegistros = Escribir.EscribirDatosXML(
                        entrada,
                        destino,
                        estructuraEntrada);
                }
                catch (Excepcion err)
                {
                    // Wraps the component's error with a prefix but keeps its own error code, so
                    // that code becomes the exit code.
                    throw new Excepcion("Error al ejecutar la función: " + err.Message, err, err.Codigo);
                }
                catch (Exception err)
                {
                    // Any non-Excepcion failure from the component is given the generic execution
                    // error code instead of exit code 1.
                    throw new Excepcion("Error al ejecutar la función: " + err.Message, err, Estructuras.Comunes.Constantes.CODIGO_ERROR_EJECUCION);
                }

                //cerrar la entrada y el destino
                obtenerElementos.CerrarOrigenDatos(entrada);
                // The writer is closed after the component returns, so its output is finished only
                // when the run succeeds.
                obtenerElementos.CerrarDestinoDatos(destino);

                //cabecera
                Console.Error.WriteLine("Fin:\t" + DateTime.Now.ToLocalTime());
                // Prints the number of records reported by the component.
                Console.Error.WriteLine("Registros totales:\t" + nRegistros);

                return 0;
            }
            catch (Excepcion err)
            {
                Console.Error.WriteLine(err.Message);
                return err.Codigo;
            }
            catch (Exception err)
            {
                Console.Error.WriteLine(err.Message);
                return 1;
            }
        }
        #endregion
    }

    /// <summary>
    /// Stores each setting in the base property store under its CEscribirDatosXML key rather than
    /// in fields.
    /// </summary>
    public class PEscribirDatosXML : Propiedades
    {
        #region ATRIBUTOS DE CLASE
        public string Entrada
        {
            get
            {
                return this.getPropiedadString(CEscribirDatosXML.Entrada);
            }
            set
            {
                this.setOrAddPropiedad(CEscribirDatosXML.Entrada, value);
            }
        }
        public string Salida
        {
            get
            {
                return this.getPropiedadString(CEscribirDatosXML.Salida);
            }
            set
            {
                this.setOrAddPropiedad(CEscribirDatosXML.Salida, value);
            }
        }
        public string EstructuraEntrada
        {
            get
            {
                return this.getPropiedadString(CEscribirDatosXML.EstructuraEntrada);
            }
            set
            {
                this.setOrAddPropiedad(CEscribirDatosXML.EstructuraEntrada, value);
            }
        }
        #endregion

        #region METODOS

        /// <summary>
        /// Runs the base reading first, then opens the same file again to fill the three
        /// component-specific settings.
        /// </summary>
        public override void leer(string fichero)
        {
            base.leer(fichero);

            //obtener propiedades asociadas al fichero del componente generico
            XmlDocument doc = LeerXml.AbrirFicheroParametros(fichero);

            //rellenar las propiedades de la clase
            this.Entrada = LeerXml.ObtenerValorCampo(doc, CEscribirDatosXML.RutaEntrada);
            this.Salida = LeerXml.ObtenerValorCampo(doc, CEscribirDatosXML.RutaSalida);
            this.EstructuraEntrada = LeerXml.ObtenerValorCampo(doc, CEscribirDatosXML.RutaEstructuraEntrada);
        }
        #endregion
    }

    /// <summary>
    /// Holds the property keys and the XML node names that make up the configuration paths.
    /// </summary>
    public static class CEscribirDatosXML
    {
        public const string Entrada = "Entrada";
        public const string Salida = "Salida";
        public const string Delimitador = "Delimitador";
        public const string Cabecera = "Cabecera";
        public const string EstructuraEntrada = "EstructuraEntrada";
        public const string NodoRaiz = "EscribirDatosXML";
        public const string NodoEntrada = "entrada";
        public const string NodoSalida = "salida";
        public const string NodoConfiguracion = "configuracion";
        public const string NodoEstructuraEntrada = "estructura_entrada";

        /// <summary>
        /// Paths are built by joining node names: RutaEntrada becomes "/EscribirDatosXML/entrada",
        /// and RutaEstructuraEntrada becomes "/EscribirDatosXML/configuracion/estructura_entrada".
        /// </summary>
        public const string RutaNodoRaiz = "/" + CEscribirDatosXML.NodoRaiz;
        public const string RutaEntrada = CEscribirDatosXML.RutaNodoRaiz + "/" + CEscribirDatosXML.NodoEntrada;
        public const string RutaSalida = CEscribirDatosXML.RutaNodoRaiz + "/" + CEscribirDatosXML.NodoSalida;
        public const string RutaEstructuraEntrada = CEscribirDatosXML.RutaNodoRaiz + "/" + CEscribirDatosXML.NodoConfiguracion + "/" + CEscribirDatosXML.NodoEstructuraEntrada;
    }
}
