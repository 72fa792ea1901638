/*
 * Describes one kind of control by an image, a component type, a name, a configuration file and a
 * description, all set by the constructor; only the name and the file can change afterwards.
 * Subclasses can override form building, and the text shown for an instance comes from its
 * component type, not its name.
 */
using System;
using System.Drawing;
using InterfazGrafico.LibreriaClases.Formularios;

namespace InterfazGrafico.LibreriaClases.Tipos
{
    public class TipoControl
    {
        private String _nombre = String.Empty;
        public String Nombre
        {
            get
            {
                // Only reads are cut to 30 characters, the length a name can be given; the full
                // name stays stored. A null name makes this throw.
                if (_nombre.Length > 30)
                    return _nombre.Substring(0, 30);
                else
                    return _nombre;
            }
            set
            {
                _nombre = value;
            }
        }
        private TipoComponente _tipo = TipoComponente.LeerDatos;
        public TipoComponente Tipo { get { return _tipo; } }
        private String _fichero = String.Empty;
        public String FicheroConfiguracion { get { return _fichero; } set { _fichero = value; } }

        private Image _imagen = null;
        public Image Imagen { get { return _imagen; } }

        private String _descripcion = String.Empty;
        public String Descripcion { get { return _descripcion; } }

        /// <summary>
        /// Values are stored as given, without checks.
        /// </summary>
        public TipoControl(Image imagen, TipoComponente tipo, String nombre, String ficheroConfiguracion, String descripcion)
        {
            _imagen = imagen;
            _tipo = tipo;
            _nombre = nombre;
            _fichero = ficheroConfiguracion;
            _descripcion = descripcion;
        }

        /// <summary>
        /// The base returns a new empty FormBase and ignores the control passed in.
        /// </summary>
        public virtual FormBase obtenerFormulario(ControlBase control)
        {
            return new FormBase();
        }

        /// <summary>
        /// Two instances with the same Tipo give the same text.
        /// </summary>
        public override String ToString()
        {
            return ConversorTipos.obtenerString(Tipo);
        }
    }
}
