using System.Windows.Forms;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Diálogo para indicar el nombre de una nota nueva. Quien lo abre lee textBoxNombre cuando el diálogo
    /// devuelve OK y comprueba el nombre.
    /// </summary>
    public partial class FormNombreNota : Form
    {
        public FormNombreNota()
        {
            InitializeComponent();
        }
    }
}
