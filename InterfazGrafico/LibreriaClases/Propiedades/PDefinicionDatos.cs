/*
 * Holds a data-definition configuration as two dictionaries keyed by the valor text and loads or
 * saves them as dato elements under a DefinicionDatos root in an XML file. One dictionary holds
 * Valor entries, which are tagged values or links, and the other holds Mascara entries. Both live
 * in the property bag inherited from Propiedades under fixed names. leer and escribir call the
 * base implementation first and then handle their own document. escribir emits the same element
 * names that leer looks up, so a saved file can be read back.
 */
using System.Xml;
using InterfazGrafico.LibreriaClases.Clases;
using System;

namespace InterfazGrafico.LibreriaClases.Propiedades
{
    public class PDefinicionDatos : Propiedades
    {
        /// <summary>
        /// The first read creates and registers an empty dictionary, so the getter returns the
        /// stored instance and callers can add entries to it directly.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, Valor> DiccionarioValores
        {
            get
            {
                if (!contienePropiedad("DiccionarioValores"))
                    addPropiedad("DiccionarioValores", new System.Collections.Generic.Dictionary<string, Valor>());
                return (System.Collections.Generic.Dictionary<string, Valor>)getPropiedad("DiccionarioValores");
            }
            set { setOrAddPropiedad("DiccionarioValores", value); }
        }
        /// <summary>
        /// Same lazy creation as DiccionarioValores, here for the mask entries.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, Mascara> DiccionarioMascaras
        {
            get
            {
                if (!contienePropiedad("DiccionarioMascaras"))
                    addPropiedad("DiccionarioMascaras", new System.Collections.Generic.Dictionary<string, Mascara>());
                return (System.Collections.Generic.Dictionary<string, Mascara>)getPropiedad("DiccionarioMascaras");
            }
            set { setOrAddPropiedad("DiccionarioMascaras", value); }
        }

        public PDefinicionDatos()
        {}

        public override void leer(string fichero)
        {
            try
            {
                base.leer(fichero);
                XmlDocument doc = LeerXml.AbrirFicheroParametros(fichero);
                try
                {
                    int numDatos = LeerXml.ObtenerNumeroNodosCampo(doc, "/DefinicionDatos");
                    // Each load starts from new empty dictionaries, so earlier entries are
                    // discarded even when the file has no dato nodes.
                    DiccionarioValores = new System.Collections.Generic.Dictionary<string, Valor>();
                    DiccionarioMascaras = new System.Collections.Generic.Dictionary<string, Mascara>();
                    for (int i = 0; i < numDatos; i++)
                    {
                        // Each field is read in its own try: a missing or unreadable tipo, valor
                        // or valor_salida becomes an empty string instead of aborting the whole
                        // load.
                        string sTipoNodo = string.Empty, sValorNodo = string.Empty;
                        try
                        {
                            sTipoNodo = LeerXml.ObtenerValorCampo(doc, "/DefinicionDatos", i, "tipo");
                        }
                        catch (Exception)
                        {
                            sTipoNodo = string.Empty;
                        }
                        try
                        {
                            sValorNodo = LeerXml.ObtenerValorCampo(doc, "/DefinicionDatos", i, "valor");
                        }
                        catch (Exception)
                        {
                            sValorNodo = string.Empty;
                        }
                        string sValorSalidaNodo = string.Empty;
                        try
                        {
                            sValorSalidaNodo = LeerXml.ObtenerValorCampo(doc, "/DefinicionDatos", i, "valor_salida");
                        }
                        catch (Exception)
                        {
                            sValorSalidaNodo = string.Empty;
                        }
                        // Nodes with no tipo are skipped, and a tipo that converts to none of
                        // Valor, Enlace or Mascara matches no branch below.
                        if (!string.Empty.Equals(sTipoNodo))
                        {
                            string sTagNodo;
                            // A Valor node is stored only if it has a tag; a later node with the
                            // same valor replaces the earlier entry, including an Enlace stored
                            // under that key.
                            if (TiposNodosDefinicionDatos.Valor.Equals(ConversorTiposNodosDefinicionDatos.Convertir(sTipoNodo)))
                            {
                                sTagNodo = string.Empty;
                                try
                                {
                                    sTagNodo = LeerXml.ObtenerValorCampo(doc, "/DefinicionDatos", i, "tag");
                                }
                                catch (Exception)
                                {
                                    sTagNodo = string.Empty;
                                }
                                if (!string.Empty.Equals(sTagNodo))
                                    if (DiccionarioValores.ContainsKey(sValorNodo))
                                        DiccionarioValores[sValorNodo] = new Valor(sTagNodo, sValorSalidaNodo);
                                    else
                                        DiccionarioValores.Add(sValorNodo, new Valor(sTagNodo, sValorSalidaNodo));
                                // Without a tag nothing was stored, so this node's otros_tags
                                // block is not read.
                                if (string.Empty.Equals(sTagNodo))
                                    continue;
                                // OtrosTags is rebuilt for the entry just stored; a missing
                                // otros_tags element counts as zero extra tags.
                                DiccionarioValores[sValorNodo].OtrosTags = new System.Collections.Generic.Dictionary<string, string>();
                                int iNumeroElementosTags = 0;
                                try
                                {
                                    iNumeroElementosTags = LeerXml.ObtenerNumeroNodosCampo(doc, "/DefinicionDatos", i, "otros_tags");
                                }
                                catch (Exception)
                                {
                                    iNumeroElementosTags = 0;
                                }
                                for (int j = 0; j < iNumeroElementosTags; j++)
                                {
                                    string sValorAliasOtroTag = string.Empty, sValorOtroTag = string.Empty;
                                    try
                                    {
                                        sValorAliasOtroTag = LeerXml.ObtenerValorCampo(doc, "/DefinicionDatos", i, "otros_tags", j, "alias");
                                    }
                                    catch (Exception)
                                    {
                                        sValorAliasOtroTag = string.Empty;
                                    }
                                    try
                                    {
                                        sValorOtroTag = LeerXml.ObtenerValorCampo(doc, "/DefinicionDatos", i, "otros_tags", j, "valor");
                                    }
                                    catch (Exception)
                                    {
                                        sValorOtroTag = string.Empty;
                                    }
                                    // Pairs with an empty alias are dropped; a repeated alias
                                    // makes Dictionary.Add throw, which reaches the catch below
                                    // and empties both dictionaries.
                                    if (!string.Empty.Equals(sValorAliasOtroTag))
                                        DiccionarioValores[sValorNodo].OtrosTags.Add(sValorAliasOtroTag, sValorOtroTag);
                                }
                            }
                            else if (TiposNodosDefinicionDatos.Enlace.Equals(ConversorTiposNodosDefinicionDatos.Convertir(sTipoNodo)))
                            {
                                // Enlace nodes need no tag: valor_salida is kept as the link
                                // target, replacing any entry already stored under this valor.
                                if (DiccionarioValores.ContainsKey(sValorNodo))
                                    DiccionarioValores[sValorNodo] = new Valor(sValorSalidaNodo);
                                else
                                    DiccionarioValores.Add(sValorNodo, new Valor(sValorSalidaNodo));
                            }
                            else if (TiposNodosDefinicionDatos.Mascara.Equals(ConversorTiposNodosDefinicionDatos.Convertir(sTipoNodo)))
                            {
                                // Masks need a tag, and valor_salida becomes the output mask;
                                // masks live in their own dictionary, so a mask and a Valor may
                                // share the same valor text.
                                sTagNodo = string.Empty;
                                try
                                {
                                    sTagNodo = LeerXml.ObtenerValorCampo(doc, "/DefinicionDatos", i, "tag");
                                }
                                catch (Exception)
                                {
                                    sTagNodo = string.Empty;
                                }
                                if (!string.Empty.Equals(sTagNodo))
                                {
                                    if (DiccionarioMascaras.ContainsKey(sValorNodo))
                                        DiccionarioMascaras[sValorNodo] = new Mascara(sValorSalidaNodo, sTagNodo);
                                    else
                                        DiccionarioMascaras.Add(sValorNodo, new Mascara(sValorSalidaNodo, sTagNodo));
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Any failure while walking the nodes is absorbed here and leaves both
                    // dictionaries empty rather than partly filled. Only errors from base.leer or
                    // from opening the file reach the outer catch.
                    DiccionarioValores = new System.Collections.Generic.Dictionary<string, Valor>();
                    DiccionarioMascaras = new System.Collections.Generic.Dictionary<string, Mascara>();
                }
            }
            catch (Exception ex)
            {
                // Callers see a single ApplicationException, with the original error as its inner
                // exception.
                throw new System.ApplicationException("Error al leer del fichero de configuración.", ex);
            }
        }

        public override void escribir(string fichero)
        {
            try
            {
                // Base properties are written first; if that throws, this file is never opened.
                base.escribir(fichero);
                XmlWriter writer = EscribirXml.AbrirFicheroParametros(fichero);
                EscribirXml.InicioElemento(writer, "DefinicionDatos");
                // Value entries come before masks, each as one dato element whose children depend
                // on whether the entry is a link.
                foreach (string sValor in DiccionarioValores.Keys)
                {
                    EscribirXml.InicioElemento(writer, "dato");
                    // Links carry only tipo, valor and valor_salida (the link target), which is
                    // exactly what leer reads for an Enlace node.
                    if (DiccionarioValores[sValor].EsEnlace)
                    {
                        EscribirXml.EscribeNodo(writer, "tipo", ConversorTiposNodosDefinicionDatos.Convertir(TiposNodosDefinicionDatos.Enlace));
                        EscribirXml.EscribeNodo(writer, "valor", sValor);
                        EscribirXml.EscribeNodo(writer, "valor_salida", DiccionarioValores[sValor].EnlaceA);
                    }
                    else
                    {
                        EscribirXml.EscribeNodo(writer, "tipo", ConversorTiposNodosDefinicionDatos.Convertir(TiposNodosDefinicionDatos.Valor));
                        EscribirXml.EscribeNodo(writer, "valor", sValor);
                        EscribirXml.EscribeNodo(writer, "tag", DiccionarioValores[sValor].Tag);
                        EscribirXml.EscribeNodo(writer, "valor_salida", DiccionarioValores[sValor].SalidaModificada);
                        // otros_tags is written for every non-link value, even when empty, with
                        // each alias/value pair as a tag child holding alias and valor.
                        EscribirXml.InicioElemento(writer, "otros_tags");
                        foreach (string sTagValor in DiccionarioValores[sValor].OtrosTags.Keys)
                        {
                            EscribirXml.InicioElemento(writer, "tag");
                            EscribirXml.EscribeNodo(writer, "alias", sTagValor);
                            EscribirXml.EscribeNodo(writer, "valor", DiccionarioValores[sValor].OtrosTags[sTagValor]);
                            EscribirXml.FinElemento(writer);
                        }
                        EscribirXml.FinElemento(writer);
                    }
                    EscribirXml.FinElemento(writer);
                }

                // Masks follow inside the same root, marked with the Mascara tipo so leer routes
                // them to DiccionarioMascaras.
                foreach (string sValor in DiccionarioMascaras.Keys)
                {
                    EscribirXml.InicioElemento(writer, "dato");
                    EscribirXml.EscribeNodo(writer, "tipo", ConversorTiposNodosDefinicionDatos.Convertir(TiposNodosDefinicionDatos.Mascara));
                    EscribirXml.EscribeNodo(writer, "valor", sValor);
                    EscribirXml.EscribeNodo(writer, "tag", DiccionarioMascaras[sValor].Tag);
                    EscribirXml.EscribeNodo(writer, "valor_salida", DiccionarioMascaras[sValor].SalidaModificada);
                    EscribirXml.FinElemento(writer);
                }
                // Closes the DefinicionDatos root, then flushes and closes the writer.
                EscribirXml.FinElemento(writer);
                EscribirXml.Flush(writer);
                EscribirXml.Close(writer);
            }
            catch (Exception ex)
            {
                // Write errors are wrapped the same way as read errors, keeping the cause as the
                // inner exception.
                throw new System.ApplicationException("Error al escribir en el fichero de configuración.", ex);
            }
        }
    }
}
