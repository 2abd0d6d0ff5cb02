/*
 * Picks a Spanish message for an error code and shows it in the shared message window. Codes 1 to
 * 14 map to fixed texts, code 99 shows the caller's own text, and any other code gets a generic
 * "unknown error" text. The chosen text goes through the translator when one is given, then is
 * passed to the window with the colours and language.
 */
using System;
using System.Windows.Forms;
using corpTraductorNC;
using System.Drawing;

namespace JalroTra
{
	public static class MensajeError
	{
		public static void Show(int codError, string texError, Traductor traductor, Color colorFondo, Color colorLetraTitulo, Color color1FondoTitulo, Color color2FondoTitulo, String Idioma)
		{
			String sMensaje;

			switch (codError)
			{
				case 1:
					sMensaje = "Error en acceso a la Base de Datos.";
					break;
				case 2:
					sMensaje = "Tabla vacía.";
					break;
				case 3:
					sMensaje = "Usuario inexistente.";
					break;
				case 4:
					sMensaje = "Perfil inexistente.";
					break;
				case 5:
					sMensaje = "Usuario no autorizado.";
					break;
				case 6:
					sMensaje = "Contraseña errónea.";
					break;
				case 7:
					sMensaje = "Último registro.";
					break;
				case 8:
					sMensaje = "Primer registro.";
					break;
				case 9:
					sMensaje = "Registro inexistente.";
					break;
				case 10:
					sMensaje = "Campos erróneos";
					break;
                case 11:
					sMensaje = "El usuario o la usuaria ya está dado/a de alta";
					break;
                case 12:
					sMensaje = "Ya existe un usuario o una usuaria con la misma clave";
					break;
                case 13:
					sMensaje = "Usuario bloqueado, llame al CAU";
					break;
                case 14:
					sMensaje = "Número de reintentos permitido alcanzado. Usuario bloqueado, llame al CAU";
					break;
				// Only code 99 uses texError; every other code ignores it.
				case 99:
					sMensaje = texError;
					break;
				// Any code outside 1–14 and 99, such as 0 or 15, ends here.
				default:
					sMensaje = "Error desconocido. Consulte con su proveedor.";
					break;
			}

            // With a null traductor the Spanish text is shown as is; a caller's code 99 text is
            // passed to Traducir like the fixed ones.
            if (traductor != null)
            {
                sMensaje = traductor.Traducir(sMensaje);
            }
            
            JalroTra_VentanaMensajes.MensajeError(sMensaje,  colorFondo,  colorLetraTitulo,  color1FondoTitulo,  color2FondoTitulo,  Idioma);
		}
	}
}
