// Sustituto (stand-in) de la biblioteca comercial de controles de Windows Forms, que no se sirve:
// escrito a partir de lo que llama el código del proyecto. Apariencia de botones y de la rejilla.
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>
    /// Colores, degradado, imagen y alineaciones con que se pinta un control. Lo que queda sin poner
    /// (Color.Empty, null, Default) lo toma el control de la apariencia de base.
    /// </summary>
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        // "Left", "Center", "Right" y "Top", "Middle", "Bottom".
        public string TextHAlignAsString { get; set; }
        public string TextVAlignAsString { get; set; }

        // Valores que solo se guardan.
        public short AlphaLevel { get; set; }
        public Alpha ImageAlpha { get; set; }
        public Alpha ImageBackgroundAlpha { get; set; }
        public ImageBackgroundOrigin ImageBackgroundOrigin { get; set; }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public Alpha ThemedElementAlpha { get; set; }
        public FontData FontData { get; } = new FontData();
    }

    /// <summary>Datos de letra de una apariencia; solo se guardan.</summary>
    public class FontData
    {
        public string BoldAsString { get; set; }
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
    }
}
