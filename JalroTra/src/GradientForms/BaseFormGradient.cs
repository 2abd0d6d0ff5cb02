using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GradientForms
{
    /// <summary>
    /// Formulario base de las pantallas de perfiles y usuarios: pinta su fondo con un degradado de
    /// Color1 a Color2 en el ángulo ColorAngle o, cuando Imagen es true, con FondoImagen estirada.
    /// </summary>
    public class BaseFormGradient : Form
    {
        private Color color1 = Color.White;
        private Color color2 = SystemColors.GradientInactiveCaption;
        private float colorAngle = 45F;
        private bool imagen;
        private Image fondoImagen;

        public BaseFormGradient()
        {
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        /// <summary>Color inicial del degradado</summary>
        public Color Color1
        {
            get { return color1; }
            set { color1 = value; this.Invalidate(); }
        }

        /// <summary>Color final del degradado</summary>
        public Color Color2
        {
            get { return color2; }
            set { color2 = value; this.Invalidate(); }
        }

        /// <summary>Ángulo del degradado en grados</summary>
        public float ColorAngle
        {
            get { return colorAngle; }
            set { colorAngle = value; this.Invalidate(); }
        }

        /// <summary>Si es true se pinta FondoImagen en lugar del degradado</summary>
        [DefaultValue(false)]
        public bool Imagen
        {
            get { return imagen; }
            set { imagen = value; this.Invalidate(); }
        }

        /// <summary>Imagen de fondo que se pinta cuando Imagen es true</summary>
        public Image FondoImagen
        {
            get { return fondoImagen; }
            set { fondoImagen = value; this.Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (this.ClientRectangle.Width == 0 || this.ClientRectangle.Height == 0)
            {
                return;
            }

            if (imagen && fondoImagen != null)
            {
                e.Graphics.DrawImage(fondoImagen, this.ClientRectangle);
            }
            else
            {
                using (LinearGradientBrush pincel = new LinearGradientBrush(this.ClientRectangle, color1, color2, colorAngle))
                {
                    e.Graphics.FillRectangle(pincel, this.ClientRectangle);
                }
            }
        }
    }
}
