using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Las ventanas de Windows Forms se abren de una en una: sin pruebas en paralelo.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Pruebas
{
    /// <summary>
    /// Maneja desde la prueba las ventanas modales que abre el código: cuando aparece una nueva,
    /// la inspecciona y pulsa uno de sus botones, de modo que ninguna queda abierta.
    /// </summary>
    internal static class Ventanas
    {
        /// <summary>
        /// Programa la respuesta a la próxima ventana modal que se abra: llama a inspeccionar con
        /// ella y después pulsa el botón de ese nombre (o la cierra si no se da ninguno).
        /// </summary>
        public static void AlAbrir(string boton, Action<Form> inspeccionar = null)
        {
            Form anterior = Application.OpenForms.Cast<Form>().LastOrDefault();
            Timer reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                Form ventana = Application.OpenForms.Cast<Form>().LastOrDefault();
                if (ventana == null || ventana == anterior || !ventana.Visible)
                {
                    return;
                }
                reloj.Stop();
                reloj.Dispose();
                try
                {
                    inspeccionar?.Invoke(ventana);
                }
                finally
                {
                    if (boton == null)
                    {
                        ventana.Close();
                    }
                    else
                    {
                        Pulsar(ventana, boton);
                    }
                }
            };
            reloj.Start();
        }

        public static T Control<T>(Control padre, string nombre) where T : Control
        {
            return (T)padre.Controls.Find(nombre, true).Single();
        }

        public static void Pulsar(Control padre, string boton)
        {
            ((Infragistics.Win.Misc.UltraButton)Control<Control>(padre, boton)).PerformClick();
        }
    }
}
