/*
 * Loads the transformer settings from an XML file into the key/value store inherited from
 * Propiedades and exposes each one as a typed property under a CTransformarDatos key. leer first
 * reads the four single values (input, output and both structures). It then walks the function
 * nodes and appends to four parallel lists, so index i of ListaFunciones, ListaCamposOrigen,
 * ListaCamposDestino and ListaParametros describes the same function. The sequence and
 * current-date fields are optional and become empty strings when they cannot be read.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using Estructuras.Comunes;

namespace Estructuras.Consola.ConsolaTransformarDatos{
  public class PTransformarDatos : Propiedades{
    public String Entrada{
      get{return getPropiedadString(CTransformarDatos.Entrada);}
      set{setOrAddPropiedad(CTransformarDatos.Entrada,value);}
    }
    public String Salida{
      get{return getPropiedadString(CTransformarDatos.Salida);}
      set{setOrAddPropiedad(CTransformarDatos.Salida,value);}
    }
    public String EstructuraEntrada{
      get{return getPropiedadString(CTransformarDatos.EstructuraEntrada);}
      set{setOrAddPropiedad(CTransformarDatos.EstructuraEntrada,value);}
    }
    public String EstructuraSalida{
      get{return getPropiedadString(CTransformarDatos.EstructuraSalida);}
      set{setOrAddPropiedad(CTransformarDatos.EstructuraSalida,value);}
    }
    public List<String> ListaFunciones{
      get{return getPropiedadListaString(CTransformarDatos.Funciones);}
      set{setOrAddPropiedad(CTransformarDatos.Funciones,value);}
    }
    public List<String> ListaCamposOrigen{
      get{return getPropiedadListaString(CTransformarDatos.CamposOrigen);}
      set{setOrAddPropiedad(CTransformarDatos.CamposOrigen,value);}
    }
    public List<String> ListaCamposDestino{
      get{return getPropiedadListaString(CTransformarDatos.CamposDestino);}
      set{setOrAddPropiedad(CTransformarDatos.CamposDestino,value);}
    }
    public List<List<String>> ListaParametros{
      get{return getPropiedadListaListaString(CTransformarDatos.Parametros);}
      set{setOrAddPropiedad(CTransformarDatos.Parametros,value);}
    }
    public String CampoSecuencia{
      get{return getPropiedadString(CTransformarDatos.CampoSecuencia);}
      set{setOrAddPropiedad(CTransformarDatos.CampoSecuencia,value);}
    }
    /// <summary>
    /// Stored under the CampoFecha key and filled from the campo_fecha_actual node.
    /// </summary>
    public String CampoActual{
      get{return getPropiedadString(CTransformarDatos.CampoFecha);}
      set{setOrAddPropiedad(CTransformarDatos.CampoFecha,value);}
    }
    public PTransformarDatos(): base(){
    }
    public override void leer(String fichero){
      // The base class reads first, then this method fills the properties specific to this
      // program.
      base.leer(fichero);
      XmlDocument doc = LeerXml.AbrirFicheroParametros(fichero);
      Entrada = LeerXml.ObtenerValorCampo(doc,CTransformarDatos.RutaEntrada);
      Salida = LeerXml.ObtenerValorCampo(doc,CTransformarDatos.RutaSalida);
      EstructuraEntrada = LeerXml.ObtenerValorCampo(doc,CTransformarDatos.RutaEstructuraEntrada);
      EstructuraSalida = LeerXml.ObtenerValorCampo(doc,CTransformarDatos.RutaEstructuraSalida);
      // Number of function entries. With zero entries all four lists stay as they are.
      Int32 tamano = LeerXml.ObtenerNumeroNodosCampo(doc,CTransformarDatos.RutaFunciones);
      for(Int32 i = 0; i < tamano; ++i){
        String nombre = LeerXml.ObtenerValorCampo(doc,CTransformarDatos.RutaFunciones,i,"./" + CTransformarDatos.NodoFuncionesFuncionFuncion);
        // Entries with an empty function name add nothing to any list, which keeps the lists
        // aligned. For example, with three entries where the second has no name, each list ends up
        // with two items.
        if(!String.Empty.Equals(nombre)){
          ListaFunciones.Add(nombre);
          String campoOrigen = LeerXml.ObtenerValorCampo(doc,CTransformarDatos.RutaFunciones,i,"./" + CTransformarDatos.NodoFuncionesFuncionOrigen);
          ListaCamposOrigen.Add(campoOrigen);
          String campoDestino = LeerXml.ObtenerValorCampo(doc,CTransformarDatos.RutaFunciones,i,"./" + CTransformarDatos.NodoFuncionesFuncionDestino);
          ListaCamposDestino.Add(campoDestino);
          List<String> parametros = new List<String>();
          // Counts the parameters of entry i. Parameter j is then read by position within that
          // entry.
          Int32 tamParametros = LeerXml.ObtenerNumeroNodosCampo(doc,CTransformarDatos.RutaFunciones,i,"./" + CTransformarDatos.NodoFuncionesFuncionParametros);
          for(Int32 j = 0; j < tamParametros; ++j){
            try{
		    String parametro = LeerXml.ObtenerValorCampo(doc,CTransformarDatos.RutaFunciones,i,"./" + CTransformarDatos.NodoFuncionesFuncionParametros,j);
		    parametros.Add(parametro);
	    }catch(Exception){
		    parametros.Add(String.Empty);
	    }
          }
          ListaParametros.Add(parametros);
        }
      }
      // A missing or unreadable sequence field leaves it empty instead of failing the whole load.
      try{
	      CampoSecuencia = LeerXml.ObtenerValorCampo(doc,CTransformarDatos.RutaSecuencia);
      }catch(Exception){
	      CampoSecuencia = String.Empty;
      }
      // The current-date field follows the same rule: empty when absent or unreadable.
      try{
	      CampoActual = LeerXml.ObtenerValorCampo(doc,CTransformarDatos.RutaFechaActual);
      }catch(Exception){
	      CampoActual = String.Empty;
      }
    }
  }
}
