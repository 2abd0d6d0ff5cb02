// Sustituto (stand-in) del componente comercial que redimensiona los controles con el formulario,
// que no se sirve: escrito a partir de lo que llama el código del proyecto.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Sizer
{
    /// <summary>
    /// Con SetAutoResize(form, true) los controles del formulario guardan sus proporciones al
    /// cambiar el tamaño de este: sus límites se escalan respecto a los que tenían cuando se activó
    /// (al terminar la inicialización, EndInit, si se activó dentro de ella).
    /// </summary>
    public class C1SizerLight : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, Rectangle> limites = new Dictionary<Control, Rectangle>();
        private Form formulario;
        private Size tamanoBase;
        private bool iniciando;

        public C1SizerLight(IContainer container)
        {
            container.Add(this);
        }

        public void SetAutoResize(Form form, bool valor)
        {
            if (formulario != null) formulario.Resize -= Redimensionar;
            formulario = valor ? form : null;
            limites.Clear();
            if (formulario == null) return;
            formulario.Resize += Redimensionar;
            if (!iniciando) TomarBase();
        }

        public void BeginInit()
        {
            iniciando = true;
        }

        public void EndInit()
        {
            iniciando = false;
            if (formulario != null) TomarBase();
        }

        private void TomarBase()
        {
            limites.Clear();
            tamanoBase = formulario.ClientSize;
            Guardar(formulario);
        }

        // Los controles acoplados (Dock) los coloca su contenedor; no se guardan.
        private void Guardar(Control contenedor)
        {
            foreach (Control control in contenedor.Controls)
            {
                if (control.Dock == DockStyle.None) limites[control] = control.Bounds;
                Guardar(control);
            }
        }

        private void Redimensionar(object sender, System.EventArgs e)
        {
            if (iniciando || tamanoBase.Width == 0 || tamanoBase.Height == 0) return;
            float x = formulario.ClientSize.Width / (float)tamanoBase.Width;
            float y = formulario.ClientSize.Height / (float)tamanoBase.Height;
            foreach (KeyValuePair<Control, Rectangle> par in limites)
            {
                Rectangle r = par.Value;
                par.Key.Bounds = Rectangle.Round(new RectangleF(r.X * x, r.Y * y, r.Width * x, r.Height * y));
            }
        }
    }
}
