using InterfazGrafico.LibreriaClases.Formularios;

namespace InterfazGrafico.LibreriaClases.Tipos
{
  /// <summary>
  /// Clase heredada de TipoControl y que representa al componente ComponerDatos.
  /// </summary>
  public class TipoComponerDatos : TipoControl
  {
    /// <summary>
    /// Constructor
    /// </summary>    
    public TipoComponerDatos()
      : base(Imagenes.ComponerDatos, 
             TipoComponente.ComponerDatos, 
             "Componer Datos", 
             "componer_datos.cfg", 
             "Aplica una transformacion XSL a los datos en formato fijo, que previamente son transformado al formato XML:\n<datos>\n\t<registro>\n\t\t<campo1>ValorCampo1</campo1>\n\t\t<campo2>ValorCampo2</campo2>\n\t\t...\n\t</registro>\n\t<registro>\n\t\t<campo1>ValorCampo1</campo1>\n\t\t<campo2>ValorCampo2</campo2>\n\t\t...\n\t</registro>\n\t...\n</datos>\n")
    {
    }

    /// <summary>
    /// Obtiene de forma imperativa el formulario de configuración del tipo del control.
    /// </summary>
    /// <see cref="TipoControl.obtenerFormulario"/>
    /// <param name="control">
    /// Control que se quiere utilizar para cargar y/o guardar los datos de configuración del control y por tanto 
    /// mostrar el formulario adecuado.
    /// </param>
    /// <returns>
    /// Formulario de configuración del tipo de control.
    /// </returns> 
    public override FormBase obtenerFormulario(ControlBase control)
    {
      // The base call runs first, and its return value is ignored.
      base.obtenerFormulario(control);
      // Each call creates a new form tied to this control, so no form instance is shared between
      // components.
      return new FormComponerDatos(control);
    }
  }

}
