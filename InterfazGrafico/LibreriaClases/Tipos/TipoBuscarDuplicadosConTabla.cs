/*
 * Registers the BuscarDuplicadosConTabla component type, with its image, display name, settings
 * file and description, and supplies its configuration form.
 */
using InterfazGrafico.LibreriaClases.Formularios;

namespace InterfazGrafico.LibreriaClases.Tipos
{
  /// <summary>
  /// Clase heredada de <see cref="TipoControl"/> y que representa al componente BuscarDuplicadosConTabla.
  /// </summary>
  public class TipoBuscarDuplicadosConTabla : TipoControl
  {
    public TipoBuscarDuplicadosConTabla()
      : base(Imagenes.BuscarDatos,TipoComponente.BuscarDuplicadosConTabla, "Buscar Dup. Tabla", "buscar_duplicados_tabla.cfg", "Busca registros duplicados en base a una serie de reglas usando una tabla como referencia")
    {
    }

    public override FormBase obtenerFormulario(ControlBase control)
    {
      // The base call runs before the specific form is built. A new FormBuscarDuplicadosConTabla
      // is created on each call.
      base.obtenerFormulario(control);
      return new FormBuscarDuplicadosConTabla(control);
    }
  }
}
