/*
 * Validates the profile-management arguments, bundles them into a ParametrosPerfilUsuario and
 * shows frmPerfiles as a modal dialog, returning only after it closes. The shorter Gestionar
 * overload maps its single colour onto the panel colour and forwards to the full overload, so both
 * paths go through the same validation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TalnoVexidentifNC_Negocio;
using JalroTra;

namespace corpPerfilesNC
{
    public sealed class CorpPerfiles
    {
        public CorpPerfiles() { }

        public void Gestionar(string codAplicacion, string tipoAcceso, Color color1, Color color2, Color colorPanel,
            Color color1Titulo, Color color2Titulo, Color colorLetraTitulo, string titulo, string idioma, string rutaImgFondo,
            string logoListado, Boolean ejecutarNET)
        {
            // Uppercasing before the checks makes them case-insensitive, so "m" becomes "M" and
            // passes; a null tipoAcceso or idioma fails here, before any validation runs.
            tipoAcceso = tipoAcceso.ToUpper();
            idioma = idioma.ToUpper();

            if (tipoAcceso != "C" && tipoAcceso != "M")
                throw new System.ArgumentException("Tipo de acceso debe ser 'C' o 'M'", "tipoAcceso");

            if (idioma != "C" && idioma != "E")
                throw new System.ArgumentException(string.Format("Idioma debe ser '{0}' o '{1}'", Constantes.IdiomaCastellano, Constantes.IdiomaEuskera), "idioma");

            // The normalised uppercase values are what the form receives.
            ParametrosPerfilUsuario parPerfiles = new ParametrosPerfilUsuario(codAplicacion, tipoAcceso, color1, color2, colorPanel, color1Titulo, color2Titulo, 
                colorLetraTitulo, titulo, idioma, rutaImgFondo, logoListado, ejecutarNET);

            // The using block disposes the form, because a form shown with ShowDialog is not
            // disposed when it closes.
            using (frmPerfiles frmPerf = new frmPerfiles(parPerfiles))
            {
                // Blocks the caller until the user closes the dialog.
                frmPerf.ShowDialog();
            }           
          
        }

        public CorpPerfiles(int pintCompatibilidad) { }

        public void Gestionar(
                string codAplicacion, 
                string tipoAcceso, 
                Color color, 
                string titulo,
                string idioma,
                string servidor,
                string rutaImgFondo,
                string logoListado)
        {
            // The color is the panel background and servidor is ignored; the other colours are
            // Color.Empty and ejecutarNET is false.
            Gestionar(codAplicacion, tipoAcceso, Color.Empty, Color.Empty, color, Color.Empty, Color.Empty, Color.Empty, titulo, idioma, rutaImgFondo, logoListado, false);         
        }

    }
}
