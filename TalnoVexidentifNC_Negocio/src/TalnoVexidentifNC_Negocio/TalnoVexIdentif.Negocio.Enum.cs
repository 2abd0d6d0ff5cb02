namespace TalnoVexidentifNC_Negocio {
    
    /// <summary>
    /// Justificado de un texto.
    /// </summary>
    public enum TextoJustificado {
        /// <summary>
        /// Derecha is 0 and so is the default value of this enum, not Izquierda.
        /// </summary>
        Derecha = 0,
        Centrado = 1,
        Izquierda = 2,
    }
}
