/*
 * Provides fixed sets of function and criterion names through six read-only list properties. Each
 * property fills its list on the first read and keeps it in a static field, so all instances of
 * the class share the same six lists and later reads return that stored object instead of building
 * a new one. Because the stored list itself is returned, a caller that adds, removes or reorders
 * entries changes what every later reader sees, in any instance. Entries are plain identifiers,
 * and their order follows the Add calls.
 */
using System.Collections.Generic;

namespace InterfazGrafico.LibreriaConstantes.Elementos
{
    /// <summary>
    /// Listas de elementos en código
    /// </summary>
    //Listas de funciones
    public class CListasFunciones
    {
        /// <summary>
        /// A list of 13 standardization function names; the _nv and _nc variants come right after
        /// their base names.
        /// </summary>
        public List<string> ListaFuncionesEstandarizacion
        {
            get
            {
                // The field is never set back to null in this class, so once it is filled, later
                // reads skip the Add calls, even from other instances.
                if (_listaFuncionesEstandarizacion == null)
                {
                    _listaFuncionesEstandarizacion = new List<string>();
                    _listaFuncionesEstandarizacion.Add("primero");
                    _listaFuncionesEstandarizacion.Add("primero_nv");
                    _listaFuncionesEstandarizacion.Add("ultimo");
                    _listaFuncionesEstandarizacion.Add("ultimo_nv");
                    _listaFuncionesEstandarizacion.Add("posicion");
                    _listaFuncionesEstandarizacion.Add("largo");
                    _listaFuncionesEstandarizacion.Add("corto");
                    _listaFuncionesEstandarizacion.Add("mas");
                    _listaFuncionesEstandarizacion.Add("menos");
                    _listaFuncionesEstandarizacion.Add("menor");
                    _listaFuncionesEstandarizacion.Add("menor_nc");
                    _listaFuncionesEstandarizacion.Add("mayor");
                    _listaFuncionesEstandarizacion.Add("mayor_nc");
                }
                return _listaFuncionesEstandarizacion;
            }
        }

        /// <summary>
        /// Nine codes, each two letters plus a sign; MP, MU and MM appear with both signs, while
        /// MN, MD and ME appear with one.
        /// </summary>
        public List<string> ListaFuncionesSeleccionDuplicados
        {
            get
            {
                if (_listaFuncionesSeleccionDuplicados == null)
                {
                    _listaFuncionesSeleccionDuplicados = new List<string>();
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
        /// A list of 17 transformation names; position 0 is buscar and the last entry is token.
        /// </summary>
        public List<string> ListaFuncionesTransformacion
        {
            get
            {
                if (_listaFuncionesTransformacion == null)
                {
                    _listaFuncionesTransformacion = new List<string>();
                    _listaFuncionesTransformacion.Add("buscar");
                    _listaFuncionesTransformacion.Add("buscar_expresion");
                    _listaFuncionesTransformacion.Add("concatenar_campo");
                    _listaFuncionesTransformacion.Add("concatenar_campo_espacio");
                    _listaFuncionesTransformacion.Add("concatenar_valor");
                    _listaFuncionesTransformacion.Add("copiar_valor");
                    _listaFuncionesTransformacion.Add("copiar_campo");
                    _listaFuncionesTransformacion.Add("convertir_fecha");
                    _listaFuncionesTransformacion.Add("mayusculas");
                    _listaFuncionesTransformacion.Add("minusculas");
                    _listaFuncionesTransformacion.Add("reemplazar");
					_listaFuncionesTransformacion.Add("eliminar");
                    _listaFuncionesTransformacion.Add("substring");
                    _listaFuncionesTransformacion.Add("trim");
                    _listaFuncionesTransformacion.Add("transformar_mascara");
                    _listaFuncionesTransformacion.Add("obtener_mascara");
                    _listaFuncionesTransformacion.Add("token");
                   
                }
                return _listaFuncionesTransformacion;
            }
        }

        /// <summary>
        /// Five criteria; index 0 is "-", which comes before the comparison operators =, &lt;, &gt;
        /// and !=.
        /// </summary>
        public List<string> ListaCriteriosComparacion
        {
            get
            {
                if (_listaCriteriosComparacion == null)
                {
                    _listaCriteriosComparacion = new List<string>();
                    _listaCriteriosComparacion.Add("-");
                    _listaCriteriosComparacion.Add("=");
                    _listaCriteriosComparacion.Add("<");
                    _listaCriteriosComparacion.Add(">");
                    _listaCriteriosComparacion.Add("!=");
                }
                return _listaCriteriosComparacion;
            }
        }

        /// <summary>
        /// A list of 16 comparison function names that mixes lower case and camel case, for example
        /// primerosN and AMayorB; each entry is stored exactly as written.
        /// </summary>
        public List<string> ListaFuncionesComparacion
        {
            get
            {
                if (_listaFuncionesComparacion == null)
                {
                    _listaFuncionesComparacion = new List<string>();
                    _listaFuncionesComparacion.Add("iguales");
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
                    _listaFuncionesComparacion.Add("nysiis");
                    _listaFuncionesComparacion.Add("levenshtein");
                }
                return _listaFuncionesComparacion;
            }
        }

        /// <summary>
        /// A list of 16 condition names grouped by kind: four on length, then contiene and
        /// expresion_regular, then number checks and date checks. Each of those two groups opens
        /// with a type test followed by greater-than and less-than against a value or a field.
        /// </summary>
        public List<string> ListaFuncionesCondicion
        {
            get
            {
                if (_listaFuncionesCondicion == null)
                {
                    _listaFuncionesCondicion = new List<string>();
                    _listaFuncionesCondicion.Add("longitud_mayor_valor");
                    _listaFuncionesCondicion.Add("longitud_menor_valor");
                    _listaFuncionesCondicion.Add("longitud_mayor_campo");
                    _listaFuncionesCondicion.Add("longitud_menor_campo");
                    _listaFuncionesCondicion.Add("contiene");
                    _listaFuncionesCondicion.Add("expresion_regular");
                    _listaFuncionesCondicion.Add("es_numero");
                    _listaFuncionesCondicion.Add("numero_mayor_valor");
                    _listaFuncionesCondicion.Add("numero_menor_valor");
                    _listaFuncionesCondicion.Add("numero_mayor_campo");
                    _listaFuncionesCondicion.Add("numero_menor_campo");
                    _listaFuncionesCondicion.Add("es_fecha");
                    _listaFuncionesCondicion.Add("fecha_mayor_valor");
                    _listaFuncionesCondicion.Add("fecha_menor_valor");
                    _listaFuncionesCondicion.Add("fecha_mayor_campo");
                    _listaFuncionesCondicion.Add("fecha_menor_campo");
                }
                return _listaFuncionesCondicion;
            }
        }			

        //Variables estáticas para alojar los vectores, de manera que si se llama a estos más de una vez, no se reserva más memoria
        private static List<string> _listaFuncionesEstandarizacion = null;
        /// <summary>
        /// These fields are static, so one list per property serves every instance; their null
        /// start is what makes the first get build the list.
        /// </summary>
        private static List<string> _listaFuncionesSeleccionDuplicados = null;
        private static List<string> _listaFuncionesTransformacion = null;
        private static List<string> _listaCriteriosComparacion = null;
        private static List<string> _listaFuncionesComparacion = null;
        private static List<string> _listaFuncionesCondicion = null;
    }
}
