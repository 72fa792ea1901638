using System;
using System.IO;

using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;

using Estructuras.Comunes;

namespace Estructuras.Funciones.Componer
{
  /// <summary>
  /// Steps run in a fixed order: read the input, load the stylesheet, then transform. Each step
  /// turns its own failure into an Excepcion with a distinct code. The outer handler passes an
  /// Excepcion on unchanged, so these codes reach the caller, and any other exception becomes
  /// 13000.
  /// </summary>
  public static class Componer
  {
    /// <summary>
    /// Función que compone unos datos (especificados como un TextReader) en el formato indicado por un
    /// documento XSL (dado como un XmlReader) y los pone como resultado de la transformación en un TextWriter
    /// </summary>
    /// <param name="entrada">Flujo de entrada en formato XML del tipo Datos (datos y estructura) a componer</param>
    /// <param name="salida">Flujo de salida de la componer, que será también en formato XML</param>
    /// <param name="hojaXSL">Flujo de entrada en formato XSL que indica el formato en que se desea obtener la salida</param>
    /// <remarks>
    /// Las excepciones que pueden producirse son:
    ///   El código de error 13002 se produce cuando hay un error en el flujo de entrada
    ///   El código de error 13003 se produce cuando hay un error en el formato indicado por el documento XSL indicado
    ///   El código de error 13004 se produce cuando hay un error al componer los datos
    ///   El código de error 13000 se produce cuando hay un error desconocido
    /// </remarks>
    public static void ComponerDatos(TextReader entrada, TextWriter salida, XmlReader hojaXSL)
    {
      // This is only read after the parse succeeds, because a parse failure throws before the
      // transform step.
      XPathDocument fichEntrada = null;
      Exception e1;
      try
      {
        // Componer los datos
        // Acceder al fichero de entrada
        try
        {
          // XPathDocument parses the whole input up front, so malformed XML fails here and is
          // reported as 13002, not 13004.
          fichEntrada = new XPathDocument(entrada);
        }
        catch (Exception e)
        {
          e1 = e;
          throw new Excepcion("Error al acceder a los datos de entrada: " + e1.Message, Constantes.CodigoErrorAccederDatosEntrada);
        }
        // Crear el transformador del formato
        XslCompiledTransform xsl = new XslCompiledTransform();
        try
        {
          // Compiling the stylesheet here means XSL syntax errors get 13003, separate from runtime
          // transform errors.
          xsl.Load(hojaXSL);
        }
        catch (Exception e)
        {
          e1 = e;
          throw new Excepcion("Error, el documento XSL indicado no es valido: " + e1.Message, Constantes.CodigoErrorDocumentoXSLNoValido);
        }
        // Obtener los datos de salida 
        try
        {
          XmlWriterSettings ficheroSalida_wt_opciones = new XmlWriterSettings();
          ficheroSalida_wt_opciones.Indent = true;
          // Output is written indented because of the settings above, whatever the stylesheet's
          // own output settings say.
          XmlWriter ficheroSalida_wt = XmlWriter.Create(salida, ficheroSalida_wt_opciones);
          // Aplicar el cambio de formato
          xsl.Transform(fichEntrada, null, ficheroSalida_wt);
        }
        catch (Exception e)
        {
          e1 = e;
          // The underlying message is appended so the caller sees the cause next to the code.
          throw new Excepcion("Error al transformar los datos usando el documento XSL indicado: " + e1.Message, Constantes.CodigoErrorTransformacionXSL);
        }
      }
      catch (Excepcion e) { throw e; }
      catch (Exception e) { e1 = e; throw new Excepcion("Error al componer los datos; " + e1.Message, Constantes.CodigoErrorComponerDatos); }
    }
  }
}
