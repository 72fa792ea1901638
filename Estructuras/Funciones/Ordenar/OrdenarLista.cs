using System;
using System.Collections.Generic;
using Estructuras.Estructura;

namespace Estructuras.Funciones.Ordenar
{
    /// <summary>
    /// Clase que ordena, de manera ascendente o descendente, una lista de registcroa por uno o varios valores de campos
    /// </summary>
    public class OrdenarLista
    {
        /// <summary>
        /// Lista de campos por los que se ordena
        /// </summary>
        private List<string> camposOrdenar;

        /// <summary>
        /// Lista de varibales booleanas indicando el orden de la ordenacion de los campos; true, ascendente; false descendente
        /// </summary>
        private List<bool> ordenAsc;

        /// <summary>
        /// Estructura que contiene los datos de los registros de la lista
        /// </summary>
        private Estructura.Estructura formato;

        /// <summary>
        /// Lista de registros con los datos a ordenar
        /// </summary>
        private List<string> datos;

        /// <summary>
        /// Constructor de la clase OrdenarLista
        /// </summary>
        /// <param name="datos">lista de registros a ordenar</param>
        /// <param name="camposOrden">lista de nombre de campos por los que ordenar</param>
        /// <param name="ordenAsc">lista de valores booleanos indicando el orden de la ordenacion de los campos; true, ascendente; false descendente</param>
        /// <param name="formato">estructura de los datos de los registros</param>
        public OrdenarLista(List<string> datos, List<string> camposOrden, List<bool> ordenAsc, Estructura.Estructura formato)
        {
            // The lists are kept by reference, not copied, so Ordenar sorts the caller's list in
            // place.
            this.camposOrdenar = camposOrden;
            this.datos = datos;
            this.ordenAsc = ordenAsc;
            this.formato = formato;
        }

        /// <summary>
        /// Metodo que ordena la lista de datos
        /// </summary>
        /// <returns></returns>
        public List<string> Ordenar()
        {
            // List.Sort is not stable, so records equal on every sort field may come out in any
            // relative order.
            datos.Sort(AMayorB);

            return datos;
        }

        /// <summary>
        /// Metodo que compara dos objetos
        /// </summary>
        /// <param name="registroA">Objeto A</param>
        /// <param name="registroB">Objeto B</param>
        /// <returns>Lo devuelve el metodo CompareTo de A</returns>
        private int AMayorB(string registroA, string registroB)
        {
            int resultadoComparacion = 0;
            int indiceCampo = 0;

            // Fields are compared in priority order, and the loop stops at the first field whose
            // values differ, so later fields only break ties.
            while(indiceCampo < camposOrdenar.Count && 0 == resultadoComparacion)
            {
                resultadoComparacion = 
                    formato.obtenerValorCampo(registroA, camposOrdenar[indiceCampo]).CompareTo(formato.obtenerValorCampo(registroB, camposOrdenar[indiceCampo]));

                indiceCampo++;
            }

            // This steps back to the field that decided the comparison, or to the last field when
            // all were equal, so that field's direction is the one applied.
            indiceCampo--;

            // For a descending field the result of 1 or -1 is swapped; 0 stays 0, so equal records
            // remain equal.
            if (false == ordenAsc[indiceCampo] && 1 == resultadoComparacion)
                resultadoComparacion = -1;
            else if (false == ordenAsc[indiceCampo] && -1 == resultadoComparacion)
                resultadoComparacion = 1;

            return resultadoComparacion;
        }
    }
}
