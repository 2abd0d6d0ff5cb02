using System;
using System.Windows.Forms;

namespace DalraVan.Presentacion
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada de DalraVan: abre la ventana principal.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmPrincipal());
        }
    }
}
