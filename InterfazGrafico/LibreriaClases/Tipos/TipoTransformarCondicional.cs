/*
 * Describes the conditional-transform component type for the designer. Its image, TipoComponente
 * value, display name, configuration file name and description are passed to TipoControl.
 * obtenerFormulario supplies the FormTransformarCondicional configuration form for a given
 * control.
 */
using System.Windows.Forms;
using LibreriaClases;

namespace InterfazGrafico.LibreriaClases.Tipos
{
    public class TipoTransformarCondicional : TipoControl
    {
        #region Constructor
        public TipoTransformarCondicional()
            : base(Imagenes.TransformarCondicional, TipoComponente.TransformarCondicional, "Transformar Condicional", "transformar_condicional.cfg", "Realiza comprobaciones y en base a los resultados transforma los datos de entrada empleando las transformaciones definidas")
        { }
        #endregion

        /// <summary>
        /// Metodo que devuelve el formulario de configuracion del componente
        /// </summary>
        /// <param name="control">control</param>
        /// <returns>form</returns>
        public override InterfazGrafico.LibreriaClases.Formularios.FormBase obtenerFormulario(ControlBase control)
        {
            // The base implementation runs first. Then a new FormTransformarCondicional is created
            // for the given control on every call, so each caller gets its own form instance.
            base.obtenerFormulario(control);
            return new Formularios.FormTransformarCondicional(control);
        }
    }
}
