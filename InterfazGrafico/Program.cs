/*
 * Starts the WinForms interface on a single-threaded apartment thread, with visual styles enabled,
 * and keeps the main window running until it closes.
 */
using System;
using System.Windows.Forms;
using InterfazGrafico.LibreriaClases.Formularios;

namespace InterfazGrafico
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada del interfaz gráfico.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormPrincipal());
        }
    }
}
