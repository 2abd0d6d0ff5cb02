using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Xunit;

// Las ventanas de Windows Forms se abren de una en una: sin pruebas en paralelo.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Pruebas
{
    /// <summary>
    /// Maneja desde la prueba las ventanas modales que abre el código: a cada ventana nueva que
    /// aparece (con el botón del paso, si lo tiene) le toca el paso siguiente, que la inspecciona y
    /// pulsa ese botón (o la cierra), de modo que ninguna queda abierta.
    /// </summary>
    internal static class Ventanas
    {
        internal sealed class Paso
        {
            public string Boton;
            public Action<Form> Inspeccionar;
        }

        /// <summary>Paso que inspecciona la ventana y pulsa el botón (null: la cierra).</summary>
        public static Paso Pulsando(string boton, Action<Form> inspeccionar = null)
        {
            return new Paso { Boton = boton, Inspeccionar = inspeccionar };
        }

        /// <summary>
        /// Llama a abrir y da a cada ventana nueva que se abra mientras tanto el paso que le toca.
        /// Si un paso falla, cierra su ventana, deja los demás y relanza el fallo al volver.
        /// </summary>
        public static void Abrir(Action abrir, params Paso[] pasos)
        {
            HashSet<Form> vistas = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            ExceptionDispatchInfo fallo = null;
            int siguiente = 0;
            Timer reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                Paso paso = pasos[siguiente];
                Form ventana = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !vistas.Contains(f)
                    && (paso.Boton == null || f.Controls.Find(paso.Boton, true).Length > 0));
                if (ventana == null)
                {
                    return;
                }
                vistas.Add(ventana);
                siguiente++;
                reloj.Stop();
                try
                {
                    paso.Inspeccionar?.Invoke(ventana);
                    if (paso.Boton != null)
                    {
                        Pulsar(ventana, paso.Boton);
                    }
                    else
                    {
                        ventana.Close();
                    }
                    if (siguiente < pasos.Length)
                    {
                        reloj.Start();
                    }
                }
                catch (Exception ex)
                {
                    fallo = ExceptionDispatchInfo.Capture(ex);
                    ventana.Close();
                }
            };
            reloj.Start();
            try
            {
                abrir();
            }
            finally
            {
                reloj.Dispose();
            }
            fallo?.Throw();
        }

        /// <summary>Abre con un solo paso.</summary>
        public static void Abrir(Action abrir, string boton, Action<Form> inspeccionar = null)
        {
            Abrir(abrir, Pulsando(boton, inspeccionar));
        }

        public static T Control<T>(Control padre, string nombre) where T : Control
        {
            return (T)padre.Controls.Find(nombre, true).Single();
        }

        public static void Pulsar(Control padre, string boton)
        {
            Control<UltraButton>(padre, boton).PerformClick();
        }

        /// <summary>Error que el ErrorProvider controlErrores de la ventana muestra junto a esa caja.</summary>
        public static string Error(Form ventana, string caja)
        {
            ErrorProvider errores = (ErrorProvider)ventana.GetType().GetField("controlErrores", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ventana);
            return errores.GetError(Control<Control>(ventana, caja));
        }

        /// <summary>
        /// Llama a gestionar con la ruta de una imagen de fondo recién creada, cierra la pantalla que
        /// abre y devuelve el color de su panel pnlContenedor y si pinta esa imagen.
        /// </summary>
        public static void Fondo(Action<string> gestionar, out Color panel, out bool imagen)
        {
            string ruta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "fondo_" + Guid.NewGuid().ToString("N") + ".png");
            using (Bitmap fondo = new Bitmap(4, 4))
            {
                fondo.Save(ruta, System.Drawing.Imaging.ImageFormat.Png);
            }
            Color color = Color.Empty;
            bool conImagen = false;
            try
            {
                Abrir(() => gestionar(ruta), "ubtCerrar", f =>
                {
                    color = Control<Control>(f, "pnlContenedor").BackColor;
                    conImagen = ((GradientForms.BaseFormGradient)f).Imagen;
                });
            }
            finally
            {
                System.IO.File.Delete(ruta);
            }
            panel = color;
            imagen = conImagen;
        }

        /// <summary>Texto de una ventana de mensajes.</summary>
        public static string Mensaje(Form ventana)
        {
            return Control<TextBox>(ventana, "txtMensaje").Text;
        }
    }
}
