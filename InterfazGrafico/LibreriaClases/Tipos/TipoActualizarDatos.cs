/*
 * Describes the update-data component type for the designer. Its image, TipoComponente value,
 * display name, configuration file name and description are passed to TipoControl.
 * obtenerFormulario supplies the FormActualizarDatos configuration form for a given control.
 */
using System.Windows.Forms;
using LibreriaClases;

namespace InterfazGrafico.LibreriaClases.Tipos
{
    public class TipoActualizarDatos : TipoControl
    {
        #region Constructor
        public TipoActualizarDatos()
            : base(Imagenes.ActualizarDatos, TipoComponente.ActualizarDatos, "Actualizar Datos", "actualizar_datos.cfg", "Actualiza los datos de un fichero usando otros como tablas")
        { }
        #endregion

        /// <summary>
        /// Metodo que devuelve el formulario de configuracion del componente
        /// </summary>
        /// <param name="control">control</param>
        /// <returns>form</returns>
        public override InterfazGrafico.LibreriaClases.Formularios.FormBase obtenerFormulario(ControlBase control)
        {
            // The base implementation runs first. Then a new FormActualizarDatos bound to the
            // given control is created and returned on each call.
            base.obtenerFormulario(control);
            return new Formularios.FormActualizarDatos(control);
        }
    }
}
