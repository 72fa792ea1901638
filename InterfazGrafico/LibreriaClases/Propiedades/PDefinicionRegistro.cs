/*
 * Loads and saves the record-definition settings: a map from each format name to its aliases, and
 * from each alias to an ordered list of output fields. `leer` fills the map from the XML
 * parameters file. It uses indexed LeerXml lookups nested three levels deep, turning unreadable
 * counts into zero and unreadable values into empty strings. `escribir` walks the same map and
 * writes the matching nested elements. The base class's read or write runs first in both methods.
 * Any failure that reaches the outer handler is rethrown as an ApplicationException.
 */
using System;
using System.Collections.Generic;
using InterfazGrafico.LibreriaClases.Clases;
using System.Xml;

namespace InterfazGrafico.LibreriaClases.Propiedades
{
  /// <summary>
  /// Propiedades con la definición de registros: formatos y sus alias de salida.
  /// </summary>
  public class PDefinicionRegistro : Propiedades
  {
    public PDefinicionRegistro()
    {
    }

    /// <summary>
    /// Obtiene o establece los patrones de registro: para cada formato, los alias y sus campos de salida.
    /// </summary>
    public Dictionary<string, Dictionary<string, List<string>>> DiccionarioPatrones
    {
      // The getter creates and stores an empty map on first access, so it never returns null and
      // callers can add entries directly.
      get { if (!contienePropiedad("DiccionarioPatrones")) addPropiedad("DiccionarioPatrones", new Dictionary<string, Dictionary<string, List<string>>>()); return (Dictionary<string, Dictionary<string, List<string>>>)getPropiedad("DiccionarioPatrones"); }
      set { setOrAddPropiedad("DiccionarioPatrones", value); }
    }

    /// <param name="fichero">Ruta del fichero</param>
    /// <exception cref="System.ApplicationException">Error al leer del fichero de configuración.</exception>
    public override void leer(string fichero)
    {
      try
      {
        // The base properties are read before this class's own section, so a base failure skips
        // the patterns and surfaces as the wrapped exception.
        base.leer(fichero);
        XmlDocument doc = LeerXml.AbrirFicheroParametros(fichero);

        try
        {
          int registros = 0;
          // A missing or unreadable section counts as zero records, which leaves an empty map
          // rather than failing.
          try { registros = LeerXml.ObtenerNumeroNodosCampo(doc, "/DefinicionRegistros"); }
          catch (Exception) { registros = 0; }
          // The map is replaced rather than cleared, so entries from a previous read never mix
          // with this file's data.
          DiccionarioPatrones = new Dictionary<string, Dictionary<string, List<string>>>();
          for (int i = 0; i < registros; ++i)
          {

            string formato = string.Empty;
            try { formato = LeerXml.ObtenerValorCampo(doc, "/DefinicionRegistros", i, "formato"); }
            catch (Exception) { formato = string.Empty; }
            Dictionary<string, List<string>> diccionarioAlias = new Dictionary<string, List<string>>();

            int alias = 0;
            try { alias = LeerXml.ObtenerNumeroNodosCampo(doc, "/DefinicionRegistros", i, "lista_alias"); }
            catch (Exception) { alias = 0; }
            for (int j = 0; j < alias; ++j)
            {
              string nombreAlias = string.Empty;
              // An unreadable alias name becomes an empty string. Two such aliases in one record
              // collide on Add at the alias step.
              try { nombreAlias = LeerXml.ObtenerValorCampo(doc, "/DefinicionRegistros", i, "lista_alias", j, "nombre"); }
              catch (Exception) { 
                nombreAlias = string.Empty; 
              }

              List<string> salidaDato = new List<string>();
              int salida = 0;
              try { salida = LeerXml.ObtenerNumeroNodosCampo(doc, "/DefinicionRegistros", i, "lista_alias", j, "salida"); }
              catch (Exception) {
                salida = 0;
              }
              // Fields are kept in file order. An unreadable field is stored as an empty string,
              // so the list length still matches the node count.
              for (int k = 0; k < salida; ++k)
              {
                string campo = string.Empty;
                try { campo = LeerXml.ObtenerValorCampo(doc, "/DefinicionRegistros", i, "lista_alias", j, "salida", k);}
                catch (Exception) { campo = string.Empty; }
                salidaDato.Add(campo);
              }

              // A duplicate alias name throws here. The inner catch then resets the whole map to
              // empty, discarding every record, not just this one.
              diccionarioAlias.Add(nombreAlias, salidaDato);
            }

            // Records without a format name are dropped. A repeated format name throws on Add and
            // also empties the whole map.
            if (!string.Empty.Equals(formato))
              DiccionarioPatrones.Add(formato, diccionarioAlias);
          }
        }
        catch (Exception) { 
          DiccionarioPatrones = new Dictionary<string, Dictionary<string, List<string>>>(); 
        }
      }
      catch (Exception ex)
      {
        throw new ApplicationException("Error al leer del fichero de configuración.", ex);
      }
    }

    /// <param name="fichero">Ruta del fichero</param>
    /// <exception cref="System.ApplicationException">Error al escribir en el fichero de configuración.</exception>
    public override void escribir(string fichero)
    {
      try
      {
        base.escribir(fichero);
        XmlWriter xw = EscribirXml.AbrirFicheroParametros(fichero);

        // Output nests as DefinicionRegistros > registro > formato plus lista_alias > alias >
        // nombre plus salida > campo. For example, format "A" with alias "x" mapped to two fields
        // writes one registro holding one alias with two campo nodes.
        EscribirXml.InicioElemento(xw, "DefinicionRegistros");
        foreach (string formato in DiccionarioPatrones.Keys)
        {
          EscribirXml.InicioElemento(xw, "registro");
          EscribirXml.EscribeNodo(xw, "formato", formato);
          EscribirXml.InicioElemento(xw, "lista_alias");
          foreach (string alias in DiccionarioPatrones[formato].Keys)
          {
            EscribirXml.InicioElemento(xw, "alias");
            EscribirXml.EscribeNodo(xw, "nombre", alias);
            EscribirXml.InicioElemento(xw, "salida");
            foreach (string campo in DiccionarioPatrones[formato][alias])
              EscribirXml.EscribeNodo(xw, "campo", campo);
            EscribirXml.FinElemento(xw); // salida
            EscribirXml.FinElemento(xw); // alias
          }
          EscribirXml.FinElemento(xw); // lista_alias
          EscribirXml.FinElemento(xw); // registro
        }
        EscribirXml.FinElemento(xw); // DefinicionRegistros

        // The writer is flushed and closed only after the root element is ended, so the document
        // is complete before it is released.
        EscribirXml.Flush(xw);
        EscribirXml.Close(xw);
      }
      catch (Exception ex)
      {
        throw new ApplicationException("Error al escribir en el fichero de configuración.", ex);
      }
    }

  }
}
