/*
 * Shows frmMensaje as a modal dialog in one of three modes and, for confirmations, turns the
 * button pressed into a boolean. Each helper builds a new form with the caller's colours and
 * language, waits on ShowDialog and disposes it. The Win32 declarations let frmMensaje move itself
 * when its title button is dragged.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace JalroTra
{
    public class JalroTra_VentanaMensajes
    {
        /// <summary>
        /// Sending WM_NCLBUTTONDOWN with HT_CAPTION makes Windows treat a press as one on the
        /// window caption, which starts a move of the window.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.DLL")]
        public static extern long SendMessage(IntPtr hWnd, int wMsg, int wParam, string lParam);

        /// <summary>
        /// Only Confirm makes frmMensaje show its Cancelar button; Warning and Error show Aceptar
        /// alone.
        /// </summary>
        public enum ModoMensaje
        {
            Warning = 1,
            Confirm = 2,
            Error = 3
        }

        /// <summary>
        /// Returns true only when the dialog ends with Respuesta "SI", set by Aceptar; "NO" from
        /// Cancelar, or null if the form closes without a button, gives false.
        /// </summary>
        public static System.Boolean MensajeConfirmacion(System.String mensaje, System.Drawing.Color colorFondo, System.Drawing.Color colorLetraTitulo, System.Drawing.Color color1Titulo, System.Drawing.Color color2Titulo, string Idioma)
        {
            try
            {
                // The title is a translation key that frmMensaje passes through its translator,
                // while the message text is shown unchanged.
                using (frmMensaje ventana = new frmMensaje(mensaje, "Confirmación", ModoMensaje.Confirm, colorFondo, colorLetraTitulo, color1Titulo, color2Titulo, Idioma))
                {
                    ventana.ShowDialog();
                    if (ventana.Respuesta == "SI")
                    {
                        return true;
                    }
                    else return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void MensajeAviso(System.String mensaje, System.Drawing.Color colorFondo, System.Drawing.Color colorLetraTitulo, System.Drawing.Color color1Titulo, System.Drawing.Color color2Titulo, string Idioma)
        {
            try
            {
                using (frmMensaje ventana = new frmMensaje(mensaje, "Aviso", ModoMensaje.Warning, colorFondo, colorLetraTitulo, color1Titulo, color2Titulo, Idioma))
                {
                    ventana.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void MensajeError(System.String mensaje, System.Drawing.Color colorFondo, System.Drawing.Color colorLetraTitulo, System.Drawing.Color color1Titulo, System.Drawing.Color color2Titulo, string Idioma)
        {
            try
            {
                using (frmMensaje ventana = new frmMensaje(mensaje, "Error", ModoMensaje.Error, colorFondo, colorLetraTitulo, color1Titulo, color2Titulo, Idioma))
                {
                    ventana.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
