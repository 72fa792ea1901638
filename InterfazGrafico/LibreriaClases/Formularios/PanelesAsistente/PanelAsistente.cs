/*
 * User control with no behaviour of its own beyond designer-set size and font scaling.
 */
using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Clases;

namespace InterfazGrafico.LibreriaClases.Formularios.PanelesAsistente
{
	public partial class PanelAsistente: UserControl
	{
		public PanelAsistente()
		{
			// Applies the designer's fixed 236 by 212 size and font-based scaling.
			InitializeComponent();
		}
	}
}
