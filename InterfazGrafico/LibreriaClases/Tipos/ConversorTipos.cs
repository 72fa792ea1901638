/*
 * Converts between three views of a pipeline component: the display label, the TipoComponente enum
 * value, and the name of the console program that runs it. obtenerTipo goes from a label to a new
 * TipoControl instance, and obtenerString goes from an enum value back to the same label.
 * obtenerAplicacion goes from an enum value to the console program name. The label tables in
 * obtenerTipo and obtenerString must match character for character, or a label produced by one is
 * rejected by the other. A new component therefore needs a branch in each of the three methods.
 * All three methods throw ApplicationException for input they do not recognise instead of
 * returning null or a default.
 */
using System;

namespace InterfazGrafico.LibreriaClases.Tipos
{
    /// <summary>
    /// Clase para convertir entre el tipo y la String, para ello se usará siempre el fichero de constantes,
    /// si se desea mantener actualizado este fichero habría que modificar esta clase
    /// </summary>
    public static class ConversorTipos
    {
        /// <summary>
        /// Función que convierte desde la string hasta el tipo correspondiente.
        /// </summary>
        /// <param name="tipo">String con el tipo</param>
        /// <returns>TipoControl</returns>
        public static TipoControl obtenerTipo(string tipo)
        {
            // The literal is the receiver of Equals, so a null tipo just fails every comparison
            // and reaches the final ApplicationException instead of throwing
            // NullReferenceException. The match is ordinal and case-sensitive with no trimming, so
            // "actualizar datos" or "Leer Datos " both throw. Each matching call builds a fresh
            // TipoControl object, so callers never share an instance. Order only matters for
            // speed, because no label is a prefix match here: "Leer Datos" and "Leer Datos XML"
            // are compared whole.
            if ("Actualizar Datos".Equals(tipo)) return new TipoActualizarDatos();
            else if ("Adaptar Estructura".Equals(tipo)) return new TipoAdaptarEstructura();
            else if ("Analizar Datos".Equals(tipo)) return new TipoAnalizarDatos();
            else if ("BaseDatos Modificar".Equals(tipo)) return new TipoBDModificar();
            else if ("BaseDatos Seleccionar".Equals(tipo)) return new TipoBDSeleccionar();
            else if ("BaseDatos SQL".Equals(tipo)) return new TipoBDSql();
            else if ("Buscar Duplicados".Equals(tipo)) return new TipoBuscarDuplicados();
            else if ("Buscar Dup. Tabla".Equals(tipo)) return new TipoBuscarDuplicadosConTabla();
            else if ("Componer Datos".Equals(tipo)) return new TipoComponerDatos();
            else if ("Crear Estadisticas".Equals(tipo)) return new TipoCrearEstadisticas();
            else if ("Ejecutar Aplicacion".Equals(tipo)) return new TipoEjecutarAplicacion();
            else if ("Escribir Datos".Equals(tipo)) return new TipoEscribirDatos();
            else if ("Escribir Datos XML".Equals(tipo)) return new TipoEscribirDatosXML();
            else if ("Estandarizar Duplicados".Equals(tipo)) return new TipoEstandarizarDuplicados();
            else if ("Leer Datos".Equals(tipo)) return new TipoLeerDatos();
            else if ("Leer Datos XML".Equals(tipo)) return new TipoLeerDatosXML();
            else if ("Ordenar Datos".Equals(tipo)) return new TipoOrdenarDatos();
            else if ("Seleccionar Datos".Equals(tipo)) return new TipoSeleccionarDatos();
            else if ("Seleccionar Duplicados".Equals(tipo)) return new TipoSeleccionarDuplicados();
            else if ("Transformar Datos".Equals(tipo)) return new TipoTransformarDatos();
            else if ("Transformar Condicional".Equals(tipo)) return new TipoTransformarCondicional();
            else if ("Unir Datos".Equals(tipo)) return new TipoUnirDatos();
            else throw new System.ApplicationException("Error, el tipo indicado no es un tipo de componente válido");
        }

        /// <summary>
        /// Función que convierte desde el tipo del componente hasta el nombre del mismo.
        /// </summary>
        /// <param name="tipo">Tipo del componente</param>
        /// <returns>String con el nombre</returns>
        public static string obtenerString(TipoComponente tipo)
        {
            // Each case must return exactly the label that obtenerTipo tests for, so a round trip
            // works. For example, BuscarDuplicadosConTabla gives "Buscar Dup. Tabla", and passing
            // that back to obtenerTipo yields a TipoBuscarDuplicadosConTabla.
            switch (tipo)
            {
                case TipoComponente.ActualizarDatos:
                    return "Actualizar Datos";
                case TipoComponente.AdaptarEstructura:
                    return "Adaptar Estructura";
                case TipoComponente.AnalizarDatos:
                    return "Analizar Datos";
                case TipoComponente.BDModificar:
                    return "BaseDatos Modificar";
                case TipoComponente.BDSeleccionar:
                    return "BaseDatos Seleccionar";
                case TipoComponente.BDSql:
                    return "BaseDatos SQL";
                case TipoComponente.BuscarDuplicados:
                    return "Buscar Duplicados";
                // This label is abbreviated, unlike the enum member name, so it cannot be derived
                // from the member by inserting spaces. Any generic name-building approach would
                // break on this entry.
                case TipoComponente.BuscarDuplicadosConTabla:
                    return "Buscar Dup. Tabla";
                case TipoComponente.ComponerDatos:
                    return "Componer Datos";
                case TipoComponente.CrearEstadisticas:
                    return "Crear Estadisticas";
                case TipoComponente.EjecutarAplicacion:
                    return "Ejecutar Aplicacion";
                case TipoComponente.EscribirDatos:
                    return "Escribir Datos";
                case TipoComponente.EscribirDatosXML:
                    return "Escribir Datos XML";
                case TipoComponente.EstandarizarDuplicados:
                    return "Estandarizar Duplicados";
                case TipoComponente.LeerDatos:
                    return "Leer Datos";
                case TipoComponente.LeerDatosXML:
                    return "Leer Datos XML";
                case TipoComponente.OrdenarDatos:
                    return "Ordenar Datos";
                case TipoComponente.SeleccionarDatos:
                    return "Seleccionar Datos";
                case TipoComponente.SeleccionarDuplicados:
                    return "Seleccionar Duplicados";
                case TipoComponente.TransformarDatos:
                    return "Transformar Datos";
                case TipoComponente.TransformarCondicional:
                    return "Transformar Condicional";
                case TipoComponente.UnirDatos:
                    return "Unir Datos";
                // Reached by any enum value with no case above, including integers cast to
                // TipoComponente. This turns a missing mapping into an exception instead of an
                // empty or wrong label.
                default:
                    throw new System.ApplicationException("Error, el tipo indicado no es un tipo de componente válido");
            }
        }

        /// <summary>
        /// Función que convierte desde el tipo del componente hasta la aplicación del mismo.
        /// </summary>
        /// <param name="tipo">Tipo del componente</param>
        /// <returns>String con la aplicacion</returns>
        public static string obtenerAplicacion(TipoComponente tipo)
        {
            // Returns the name of the console program that runs the component, not its display
            // name. Most names are "Consola" followed by the enum member, but the three database
            // cases differ (ConsolaBDModificacion, ConsolaBDSelect, ConsolaBDSQL), so the name
            // cannot be built from the enum.
            switch (tipo)
            {
                // The cases follow the same order as obtenerString, so adding a component in both
                // places at the same position keeps the two tables easy to compare.
                case TipoComponente.ActualizarDatos:
                    return "ConsolaActualizarDatos";
                case TipoComponente.AdaptarEstructura:
                    return "ConsolaAdaptarEstructura";
                case TipoComponente.AnalizarDatos:
                    return "ConsolaAnalizarDatos";
                // This is the same word as the root element BDModificacion that
                // PBDModificar.escribir writes to the parameter file, not the enum spelling
                // BDModificar. Renaming either value independently would break the correspondence.
                case TipoComponente.BDModificar:
                    return "ConsolaBDModificacion";
                case TipoComponente.BDSeleccionar:
                    return "ConsolaBDSelect";
                case TipoComponente.BDSql:
                    return "ConsolaBDSQL";
                case TipoComponente.BuscarDuplicados:
                    return "ConsolaBuscarDuplicados";
                case TipoComponente.BuscarDuplicadosConTabla:
                    return "ConsolaBuscarDuplicadosConTabla";
                case TipoComponente.ComponerDatos:
                    return "ConsolaComponerDatos";
                case TipoComponente.CrearEstadisticas:
                    return "ConsolaCrearEstadisticas";
                case TipoComponente.EjecutarAplicacion:
                    return "ConsolaEjecutarAplicacion";
                case TipoComponente.EscribirDatos:
                    return "ConsolaEscribirDatos";
                case TipoComponente.EscribirDatosXML:
                    return "ConsolaEscribirDatosXML";
                case TipoComponente.EstandarizarDuplicados:
                    return "ConsolaEstandarizarDuplicados";
                case TipoComponente.LeerDatos:
                    return "ConsolaLeerDatos";
                case TipoComponente.LeerDatosXML:
                    return "ConsolaLeerDatosXML";
                case TipoComponente.OrdenarDatos:
                    return "ConsolaOrdenarDatos";
                case TipoComponente.SeleccionarDatos:
                    return "ConsolaSeleccionarDatos";
                case TipoComponente.SeleccionarDuplicados:
                    return "ConsolaSeleccionarDuplicados";
                case TipoComponente.TransformarDatos:
                    return "ConsolaTransformarDatos";
                case TipoComponente.TransformarCondicional:
                    return "ConsolaTransformarCondicional";
                case TipoComponente.UnirDatos:
                    return "ConsolaUnirDatos";
                // As in obtenerString, an unmapped or out-of-range enum value throws rather than
                // producing a program name. Code that starts the console program therefore never
                // receives a null or empty name from this method.
                default:
                    throw new System.ApplicationException("Error, el tipo indicado no es un tipo de componente válido");
            }
        }
    }
}
