/*
 * Turns fixed-width records, read one line at a time, into either XML or delimited text, using the
 * Estructura to check each line's length against LongitudRegistro and to cut it into named fields
 * via obtenerCampos and obtenerValorCampo. Both methods stream input to output line by line and
 * return how many records they wrote, excluding any header. Errors already of type
 * Comunes.Excepcion pass through unchanged; any other exception is rewrapped with a prefixed
 * message and the method's own code.
 */
namespace Estructuras.EntradaSalida.Escribir
{

    public static class Escribir
    {

        /// <summary>
        /// Método que pasa los datos a XML, con un elemento "registro" por línea y un elemento por campo
        /// </summary>
        /// <param name="entrada">Datos de entrada</param>
        /// <param name="salida">Datos de salida</param>
        /// <param name="formatoEntrada">Estructura de entrada</param>
        public static long EscribirDatosXML(System.IO.TextReader entrada, System.IO.TextWriter salida, Estructuras.Estructura.Estructura formatoEntrada)
        {
            try
            {
                long contador = 0;

                System.Xml.XmlWriterSettings configuracion = new System.Xml.XmlWriterSettings();
                configuracion.OmitXmlDeclaration = true;
                configuracion.Indent = true;
                // Closing the XmlWriter below therefore also closes salida, so the caller cannot
                // keep writing to it afterwards.
                configuracion.CloseOutput = true;
                // Only trailing spaces are cut from XML values; leading spaces and other
                // whitespace stay, unlike the full Trim in EscribirDatos.
                char[] limpiador = {' '};
                
                System.Xml.XmlWriter escritor = System.Xml.XmlWriter.Create(salida, configuracion);

                // A single root element wraps all records, so the output stays well-formed even
                // when the input is empty.
                escritor.WriteStartElement("datos");

                string linea = entrada.ReadLine();

                while (linea != null)
                {
                    if (linea.Length != formatoEntrada.LongitudRegistro) throw new Comunes.Excepcion("Error, la longitud del registro de entrada y del formato no coinciden", Constantes.CodigoErrorLongitudRegistroYFormatoNoCoincidenXML);

                    escritor.WriteStartElement("registro");

                    foreach (string campo in formatoEntrada.obtenerCampos())
                    {
                        // Each field name becomes an element name, so it must be a valid XML name;
                        // otherwise the writer throws and the error surfaces as code 17100.
                        escritor.WriteElementString(campo, formatoEntrada.obtenerValorCampo(linea, campo).TrimEnd(limpiador));
                    }

                    escritor.WriteEndElement();

                    linea = entrada.ReadLine();

                    contador++;
                }
                
                escritor.WriteEndElement();

                escritor.Flush();
                escritor.Close();
                
                return (contador);
            }
            catch (Estructuras.Comunes.Excepcion excepcion)
            {
                throw excepcion;
            }
            catch (System.Exception error)
            {
                // I/O or XML errors become an Excepcion whose message is the prefix followed by
                // the original message.
                throw new Estructuras.Comunes.Excepcion(string.Concat(Constantes.ErrorEscribirDatosXML, error.Message), Constantes.CodigoErrorEscribirDatosXML);
            }
        }

        /// <summary>
        /// Método que escribe el delimitador de los campos y pasa los datos a CAMPO1 | CAMPO2 | CAMPO3
        /// </summary>
        /// <param name="entrada">Datos de entrada</param>
        /// <param name="salida">Datos de salida</param>
        /// <param name="delimitador">Delimitador de los campos</param>
        /// <param name="escribirCabecera">Si se escribe la cabecera (formato)</param>
        /// <param name="formatoEntrada">Estructura de entrada</param>
        public static long EscribirDatos(System.IO.TextReader entrada, System.IO.TextWriter salida, string delimitador, bool escribirCabecera, Estructuras.Estructura.Estructura formatoEntrada)
        {
            try
            {
                // A null delimiter passes this check and fails at the index below, ending up as
                // code 17000.
                if (string.Empty.Equals(delimitador)) throw new Comunes.Excepcion(Constantes.ErrorDelimitadorVacio, Constantes.CodigoErrorDelimitadorVacio);

                char caracterDelimitador = delimitador[0];

                // Only the first character is used, except that the two-character text backslash-t
                // means a tab; for example "||" gives a single '|'.
                if (delimitador.Length > 1)
                {
                    if ("\\t".Equals(delimitador)) caracterDelimitador = '\t';
                }

                long contador = 0;

                if (escribirCabecera)
                {
                    string linea_cabecera = string.Empty;

                    foreach (string campo in formatoEntrada.obtenerCampos())
                    {
                        linea_cabecera = string.Concat(linea_cabecera, campo, caracterDelimitador);
                    }
                    
                    // Removes the trailing delimiter: fields A and B with ';' build "A;B;" and
                    // print "A;B"; with no fields the Substring length is -1 and throws, reported
                    // as code 17000.
                    salida.WriteLine(linea_cabecera.Substring(0, linea_cabecera.Length - 1));
                }

                string linea = entrada.ReadLine();
                
                while (linea != null)
                {
                    if (linea.Length != formatoEntrada.LongitudRegistro) throw new Comunes.Excepcion(Constantes.ErrorLongitudRegistroYFormatoNoCoinciden, Constantes.CodigoErrorLongitudRegistroYFormatoNoCoinciden);

                    string linea_bien = string.Empty;

                    foreach (string campo in formatoEntrada.obtenerCampos())
                    {
                        // Trim removes whitespace at both ends of every field value.
                        linea_bien = string.Concat(linea_bien, formatoEntrada.obtenerValorCampo(linea, campo).Trim(), caracterDelimitador);
                    }

                    // Para eliminar el último delimitador
                    if (!string.Empty.Equals(linea_bien)) linea_bien = linea_bien.Substring(0, linea_bien.Length - 1);

                    salida.WriteLine(linea_bien);

                    linea = entrada.ReadLine();
                    
                    contador++;
                }

                return (contador);
            }
            catch (Estructuras.Comunes.Excepcion excepcion)
            {
                throw excepcion;
            }
            catch (System.Exception error)
            {
                throw new Estructuras.Comunes.Excepcion(string.Concat(Constantes.ErrorEscribirDatos, error.Message), Constantes.CodigoErrorEscribirDatos);
            }
        }

    }

}
