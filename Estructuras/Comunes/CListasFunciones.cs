/*
 * Holds five fixed catalogues of names: standardisation functions, duplicate-selection codes,
 * transformation functions, comparison criteria and comparison functions. Each catalogue is
 * exposed as an instance property but stored in a static field, so every instance of the class
 * reads and shares the same list. A getter builds its list on its first call and returns that same
 * List object on every later call. Because the list itself is handed out, an entry added or
 * removed through any reference is seen by all later readers.
 */
using System.Collections.Generic;

namespace Estructuras.Comunes
{
    /// <summary>
    /// Clase que inicializa las listas de funciones.
    /// </summary>
    public class CListasFunciones
    {

        /// <summary>
        /// Each static field stays null until its getter runs for the first time, then keeps its
        /// list for the lifetime of the process.
        /// </summary>
        private static List<string> _listaFuncionesEstandarizacion = null;
        private static List<string> _listaFuncionesSeleccionDuplicados = null;
        private static List<string> _listaFuncionesTransformacion = null;
        private static List<string> _listaCriteriosComparacion = null;
        private static List<string> _listaFuncionesComparacion = null;

        /// <summary>
        /// Listado con el nombre de las funciones de estandarización soportadas
        /// </summary>
        public List<string> ListaFuncionesEstandarizacion
        {
            // Returns the cached list when there is one; otherwise it fills a new one with 13
            // names and keeps it, so the list is built only once per process.
            get
            {
                if (_listaFuncionesEstandarizacion == null)
                {
                    _listaFuncionesEstandarizacion = new List<string>();
                    // The order of these Add calls fixes each name's index: "primero_nv" is at 0
                    // and "mayor_nc" at 12.
                    _listaFuncionesEstandarizacion.Add("primero_nv");
                    _listaFuncionesEstandarizacion.Add("primero");
                    _listaFuncionesEstandarizacion.Add("ultimo_nv");
                    _listaFuncionesEstandarizacion.Add("ultimo");
                    _listaFuncionesEstandarizacion.Add("posicion");
                    _listaFuncionesEstandarizacion.Add("largo");
                    _listaFuncionesEstandarizacion.Add("corto");
                    _listaFuncionesEstandarizacion.Add("mas");
                    _listaFuncionesEstandarizacion.Add("menos");
                    _listaFuncionesEstandarizacion.Add("menor");
                    _listaFuncionesEstandarizacion.Add("mayor");
                    _listaFuncionesEstandarizacion.Add("menor_nc");
                    _listaFuncionesEstandarizacion.Add("mayor_nc");
                }
                return _listaFuncionesEstandarizacion;
            }
        }

        /// <summary>
        /// Listado con el nombre de las funciones de selección de duplicados soportadas
        /// </summary>
        public List<string> ListaFuncionesSeleccionDuplicados
        {
            // Builds the 9 duplicate-selection codes on first access and reuses them afterwards.
            get
            {
                if (_listaFuncionesSeleccionDuplicados == null)
                {
                    _listaFuncionesSeleccionDuplicados = new List<string>();
                    // The trailing sign is part of each code, so "MP-" and "MP+" are two distinct
                    // entries, and a lookup must include the sign to match either one.
                    _listaFuncionesSeleccionDuplicados.Add("MP-");
                    _listaFuncionesSeleccionDuplicados.Add("MP+");
                    _listaFuncionesSeleccionDuplicados.Add("MU-");
                    _listaFuncionesSeleccionDuplicados.Add("MU+");
                    _listaFuncionesSeleccionDuplicados.Add("MN+");
                    _listaFuncionesSeleccionDuplicados.Add("MD-");
                    _listaFuncionesSeleccionDuplicados.Add("MM+");
                    _listaFuncionesSeleccionDuplicados.Add("MM-");
                    _listaFuncionesSeleccionDuplicados.Add("ME-");
                }
                return _listaFuncionesSeleccionDuplicados;
            }
        }

        /// <summary>
        /// Listado de las funciones de transformación soportadas
        /// </summary>
        public List<string> ListaFuncionesTransformacion
        {
            // Builds 14 transformation names on the first call and returns the same list from then
            // on.
            get
            {
                if (_listaFuncionesTransformacion == null)
                {
                    _listaFuncionesTransformacion = new List<string>();
                    _listaFuncionesTransformacion.Add("substring");
                    _listaFuncionesTransformacion.Add("trim");
                    _listaFuncionesTransformacion.Add("reemplazar");
                    _listaFuncionesTransformacion.Add("mayusculas");
                    _listaFuncionesTransformacion.Add("minusculas");
                    _listaFuncionesTransformacion.Add("concatenar");
                    // "concatenar", "concatenar_espacio" and "concatenar_valor" are whole,
                    // separate entries, so a match must use the full name and not a shared prefix.
                    _listaFuncionesTransformacion.Add("concatenar_espacio");
                    _listaFuncionesTransformacion.Add("copiar");
                    _listaFuncionesTransformacion.Add("eliminar");
                    _listaFuncionesTransformacion.Add("buscar");
                    _listaFuncionesTransformacion.Add("concatenar_valor");
                    _listaFuncionesTransformacion.Add("transformar_mascara");
                    _listaFuncionesTransformacion.Add("buscar_expresion");
                    _listaFuncionesTransformacion.Add("token");
                }
                return _listaFuncionesTransformacion;
            }
        }

        /// <summary>
        /// Listado de los criterios de comparación válidos
        /// </summary>
        public List<string> ListaCriteriosComparacion
        {
            // Builds the 5 comparison criteria on first access.
            get
            {
                if (_listaCriteriosComparacion == null)
                {
                    _listaCriteriosComparacion = new List<string>();
                    _listaCriteriosComparacion.Add("-");
                    _listaCriteriosComparacion.Add("=");
                    _listaCriteriosComparacion.Add("<");
                    _listaCriteriosComparacion.Add(">");
                    // "!=" is stored as one two-character entry, not as separate "!" and "="
                    // symbols.
                    _listaCriteriosComparacion.Add("!=");
                }
                return _listaCriteriosComparacion;
            }
        }

        /// <summary>
        /// Listado de las funciones de comparación soportadas
        /// </summary>
        public List<string> ListaFuncionesComparacion
        {
            // Builds 16 comparison function names on the first call; later calls return the same
            // list.
            get
            {
                if (_listaFuncionesComparacion == null)
                {
                    _listaFuncionesComparacion = new List<string>();
                    _listaFuncionesComparacion.Add("iguales");
                    // Letter case and suffixes are part of each name, so "iguales" and "igualesA",
                    // or "nombre" and "nombres", are distinct entries.
                    _listaFuncionesComparacion.Add("igualesA");
                    _listaFuncionesComparacion.Add("nombre");
                    _listaFuncionesComparacion.Add("nombres");
                    _listaFuncionesComparacion.Add("primerosN");
                    _listaFuncionesComparacion.Add("sexo");
                    _listaFuncionesComparacion.Add("AMayorB");
                    _listaFuncionesComparacion.Add("AMenorB");
                    _listaFuncionesComparacion.Add("diferencia");
                    _listaFuncionesComparacion.Add("diferenciaDias");
                    _listaFuncionesComparacion.Add("fechasIguales");
                    _listaFuncionesComparacion.Add("flag");
                    _listaFuncionesComparacion.Add("SiNo");
                    _listaFuncionesComparacion.Add("soundex");
                    _listaFuncionesComparacion.Add("levensthein");
                    _listaFuncionesComparacion.Add("nysiis");
                }
                // The same object is returned on every call, so changes made to it by any caller
                // carry over to all later callers.
                return _listaFuncionesComparacion;
            }
        }
    }
}
