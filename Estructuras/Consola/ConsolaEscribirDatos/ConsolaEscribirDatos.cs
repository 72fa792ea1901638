/*
 * Command-line tool that copies records from an input source to an output destination, formatting
 * them according to a structure definition, and reports the record count. Main reads an XML
 * parameter file through PEscribirDatos, whose properties are stored under the keys and XPath
 * routes held in CEscribirDatos. Main then asks ObtenerElementos for the reader, writer and
 * structure, and hands them to EscribirDatos. Progress, totals and errors go to standard error,
 * and the process exit code is 0 on success or the code carried by the exception.
 */
using System;
using Estructuras.Comunes;
using System.IO;


namespace Estructuras.Consola.ConsolaEscribirDatos
{
    class ConsolaEscribirDatos
    {
        /// <summary>
        /// Returns the process exit code: 0 after a completed write, otherwise the error code from
        /// the failure that stopped the run.
        /// </summary>
        static int Main(string[] args)
        {
            try
            {
                // Numero de registros leídos
                long Registros = 0;
                // Se escribe en la cabecera de error el tiempo de inicio
                Console.Error.WriteLine("Componente:\t" + "EscribirDatos");
                Console.Error.WriteLine("Inicio:\t" + DateTime.Now.ToLocalTime());
                // Si la cantidad de información que se pasa a la función no es 1 sale la función
                if(args.Length!=1)
                    throw new Estructuras.Comunes.Excepcion("Se debe especificar una unica entrada, el fichero de configuracion.",Estructuras.Comunes.Constantes.CODIGO_ERROR_NUMERO_PARAMETROS_ENTRADA);
                
                // The parameters must be loaded by leer before Entrada, Salida and
                // EstructuraEntrada are used to build the reader, writer and structure.
                PEscribirDatos pedatos;
                ObtenerElementos obtenerelementos;
                TextReader entrada;
                TextWriter salida;
                Estructuras.Estructura.Estructura Estructura;
                pedatos = new PEscribirDatos();
                // Abro el fichero de parámetros
                pedatos.leer(args[0]);
                obtenerelementos = new ObtenerElementos();
                entrada = obtenerelementos.ObtenerOrigenDatos(pedatos.Entrada);
                salida = obtenerelementos.ObtenerDestinoDatos(pedatos.Salida);
                Estructura = obtenerelementos.ObtenerEstructura(pedatos.EstructuraEntrada);
                try 
                {
                    // EscribirDatos returns how many records it wrote, and that count is printed
                    // at the end.
                    Registros=Estructuras.EntradaSalida.Escribir.Escribir.EscribirDatos(entrada,salida,pedatos.Delimitador,pedatos.Cabecera,Estructura);
                }
                catch(Estructuras.Comunes.Excepcion ex)
                {
                    // Rewrapping adds context to the message but keeps the inner code, so the exit
                    // code still identifies the original failure.
                    throw new Estructuras.Comunes.Excepcion("Error al ejecutar la función: " + ex.Message,ex,ex.Codigo);
                }
                catch(System.Exception ex)
                {
                    // Any exception not of the library's type gets the generic execution error
                    // code.
                    throw new Estructuras.Comunes.Excepcion("Error al ejecutar la función: " + ex.Message ,ex,Estructuras.Comunes.Constantes.CODIGO_ERROR_EJECUCION);
                }
                // The input and output are closed only after EscribirDatos returns without an
                // exception.
                obtenerelementos.CerrarOrigenDatos(entrada);
                obtenerelementos.CerrarDestinoDatos(salida);
                // Se escribe en la cabecera de error el tiempo de fin
                Console.Error.WriteLine("Fin:\t" + DateTime.Now.ToLocalTime());
                Console.Error.WriteLine("Registros totales:\t" + Registros.ToString());
                return 0;
            }
            catch(Estructuras.Comunes.Excepcion ex)
            {
                Console.Error.WriteLine(ex.Message);
                // The library exception's code becomes the process exit code, for example the
                // parameter-count code when the argument count is not 1.
                return ex.Codigo;
            }
            catch(System.Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                // Exceptions outside the library type exit with 1.
                return 1;
            }
        }
    }



    public class PEscribirDatos : Estructuras.Comunes.Propiedades
    {
        private const bool ValorDefectoCabecera = true;

        public string Entrada
        {
            get
            {
                return getPropiedadString("Entrada");
            }
            set
            {
                setOrAddPropiedad("Entrada",value);
            }
        }

        public string Salida
        {
            get
            {
                return getPropiedadString("Salida");
            }
            set
            {
                setOrAddPropiedad("Salida",value);
            }
        }
        /// <summary>
        /// The setter keeps at most the first two characters, so "abc" is stored as "ab", "|" stays
        /// "|", and an empty string is stored as empty.
        /// </summary>
        public string Delimitador
        {
            get
            {
                return getPropiedadString("Delimitador");
            }
            set
            {
            string ValorDelimitador = string.Empty;
            if (!(string.Empty.Equals(value)))
                {
                if (value.Length>2)
                    ValorDelimitador=value.Substring(0,2);
                else
                    ValorDelimitador=value;
                }
                setOrAddPropiedad("Delimitador",ValorDelimitador);
            }
        }

        public bool Cabecera
        {
            get
            {
                // A null result means the Cabecera value is absent or unreadable, so the getter
                // falls back to the default of true.
                bool? vbool=getPropiedadBool("Cabecera");
                if(vbool == null)
                    return ValorDefectoCabecera;
                return vbool.Value;
            }
            set
            {
                setOrAddPropiedad("Cabecera",value);
            }
        }

        public string EstructuraEntrada
        {
            get
            {
                return getPropiedadString("EstructuraEntrada");
            }
            set
            {
                setOrAddPropiedad("EstructuraEntrada",value);
            }
        }

        public PEscribirDatos() : base()
        {
        }
        /// <summary>
        /// base.leer runs first so the inherited property storage is set up before the five values
        /// are read from the same file.
        /// </summary>
        public override void leer(string fichero)
        {
            const string ConfigNode = "/EscribirDatos/configuracion";
    
            base.leer(fichero);
            System.Xml.XmlDocument xml = Estructuras.Comunes.LeerXml.AbrirFicheroParametros(fichero);
            // Entrada and Salida are read from direct children of the root node, while the other
            // three values sit under the configuracion node.
            Entrada = Estructuras.Comunes.LeerXml.ObtenerValorCampo(xml,CEscribirDatos.RutaEntrada);
            Salida = Estructuras.Comunes.LeerXml.ObtenerValorCampo(xml,CEscribirDatos.RutaSalida);
            // Building the path from ConfigNode yields the same text as RutaDelimitador, which is
            // "/EscribirDatos/configuracion/delimitador".
            Delimitador = Estructuras.Comunes.LeerXml.ObtenerValorCampo(xml,ConfigNode + "/" + CEscribirDatos.NodoDelimitador);
            EstructuraEntrada = Estructuras.Comunes.LeerXml.ObtenerValorCampo(xml,ConfigNode + "/" + CEscribirDatos.NodoEstructuraEntrada);
            // bool.Parse accepts only "True" or "False" in any case, with surrounding spaces; any
            // other text, or a missing or empty node, falls back to the default for Cabecera.
            try { Cabecera = bool.Parse(Estructuras.Comunes.LeerXml.ObtenerValorCampo(xml,ConfigNode + "/" + CEscribirDatos.NodoCabecera)); }
            catch (System.Exception) { Cabecera = ValorDefectoCabecera; }
        }

    }

    /// <summary>
    /// The first five constants are property keys used by PEscribirDatos, the Nodo constants are
    /// XML element names, and the Ruta constants join those names into absolute paths such as
    /// "/EscribirDatos/configuracion/cabecera".
    /// </summary>
    public static class CEscribirDatos
    {
        public const string Entrada = "Entrada";
        public const string Salida = "Salida";
        public const string Delimitador = "Delimitador";
        public const string Cabecera = "Cabecera";        
        public const string EstructuraEntrada = "EstructuraEntrada";
        public const string NodoRaiz = "EscribirDatos";
        public const string NodoEntrada = "entrada";
        public const string NodoSalida = "salida";
        public const string NodoConfiguracion = "configuracion";
        public const string NodoDelimitador = "delimitador";
        public const string NodoCabecera = "cabecera";        
        public const string NodoEstructuraEntrada = "estructura_entrada";
        public const string RutaNodoRaiz = "/" + NodoRaiz;
        public const string RutaEntrada = RutaNodoRaiz + "/" + NodoEntrada;
        public const string RutaSalida = RutaNodoRaiz + "/" + NodoSalida;
        public const string RutaDelimitador = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoDelimitador;
        public const string RutaCabecera = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoCabecera;    
        public const string RutaEstructuraEntrada = RutaNodoRaiz + "/" + NodoConfiguracion + "/" + NodoEstructuraEntrada;
    }
}
