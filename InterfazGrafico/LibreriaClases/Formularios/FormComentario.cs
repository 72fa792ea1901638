using System.Windows.Forms;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Diálogo para escribir el texto de un comentario del proyecto. Quien lo abre lee textBoxComentario
    /// cuando el diálogo devuelve OK.
    /// </summary>
    public partial class FormComentario : Form
    {
        public FormComentario()
        {
            InitializeComponent();
        }
    }
}
