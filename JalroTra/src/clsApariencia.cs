/*
 * Holds the application's appearance settings as one shared object, filled from a configuration
 * document. GetInstance creates the object on first use and then returns that same object, so
 * every caller reads the same values. Its fields stay empty strings until configurar is called
 * with a loaded ConfigXml. Values are stored as the raw strings read from the "Aplicar", "Imagen"
 * and "Colores" sections, and image entries get the startup folder in front.
 */
using MELLARIX.Utilidades.Configuracion;

namespace JalroTra
{
    public class clsApariencia
    {
        /// <summary>
        /// Null until the first GetInstance call; after that it always holds the one shared object.
        /// </summary>
        static clsApariencia instancia = null;

        public string AplicarValoresConfiguracion = "";
        public string ImagenInicial = "";
        public string ImagenDegradada = "";
        public string ColoresMenu = "";
        public string ColoresPantallaDegradado1 = "";
        public string ColoresPantallaDegradado2 = "";
        public string ColoresAnguloDegradado = "";
        public string ColoresPantallaBackColor = "";
        public string ColoresBarraTituloBackColor = "";
        public string ColoresBarraTituloBackColor2 = "";
        public string ColoresBarraTituloBackGradientStyle = "";
        public string ColoresBarraTituloForeColor = "";

        /// <summary>
        /// Private, so GetInstance is the only way to get an instance.
        /// </summary>
        private clsApariencia()
        {
        }

        public static clsApariencia GetInstance()
        {
            if (instancia == null) instancia = new clsApariencia();
            return instancia;
        }

        /// <summary>
        /// Each call overwrites all twelve fields, so calling it again with another document
        /// replaces every earlier value.
        /// </summary>
        public void configurar(ConfigXml mCfg)
        {
            AplicarValoresConfiguracion = mCfg.Claves("Aplicar")["Valores"];
            // The startup folder and the configured value are joined by plain concatenation. For
            // example, "\img\a.png" gives StartupPath + "\img\a.png". Without a leading separator,
            // the file name is glued onto the folder name.
            ImagenInicial = System.Windows.Forms.Application.StartupPath + mCfg.Claves("Imagen")["Inicial"];
            ImagenDegradada = System.Windows.Forms.Application.StartupPath + mCfg.Claves("Imagen")["Degradada"];
            ColoresAnguloDegradado = mCfg.Claves("Colores")["AnguloDegradado"];
            ColoresBarraTituloBackColor = mCfg.Claves("Colores")["BarraTituloBackColor"];
            ColoresBarraTituloBackColor2 = mCfg.Claves("Colores")["BarraTituloBackColor2"];
            ColoresBarraTituloBackGradientStyle = mCfg.Claves("Colores")["BarraTituloBackGradientStyle"];
            ColoresBarraTituloForeColor = mCfg.Claves("Colores")["BarraTituloForeColor"];
            ColoresMenu = mCfg.Claves("Colores")["Menu"];
            ColoresPantallaBackColor = mCfg.Claves("Colores")["PantallaBackColor"];
            ColoresPantallaDegradado1 = mCfg.Claves("Colores")["PantallaDegradado1"];
            ColoresPantallaDegradado2 = mCfg.Claves("Colores")["PantallaDegradado2"];
        }

    }
}
