namespace TalnoVexidentifNC_Negocio {
    /// <summary>
    /// Clase que define las constantes.
    /// </summary>
    public static class Constantes {
        
        /// <summary>
        /// Idioma Castellano
        /// </summary>
        public const string IdiomaCastellano = "C";
        
        /// <summary>
        /// Idioma Euskera
        /// </summary>
        public const string IdiomaEuskera = "E";
    }
}
