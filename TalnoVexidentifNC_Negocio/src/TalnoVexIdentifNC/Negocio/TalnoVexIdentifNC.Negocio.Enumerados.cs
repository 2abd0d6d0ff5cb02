namespace TalnoVexIdentifNC.Negocio {
    
    
    /// <summary>
    /// The numeric values are part of the contract; keep them fixed, since 0 means no access type
    /// is applied rather than no access.
    /// </summary>
    public enum NivelAccesoMenu {
        
        /// <summary>
        /// No discrimina por dar un tipo de acceso.
        /// </summary>
        Ninguno = 0,
        
        /// <summary>
        /// Dirigir a página de Consulta
        /// </summary>
        Consulta = 1,
        
        /// <summary>
        /// Dirigir a página de Mantenimiento
        /// </summary>
        Modificacion = 2,
        
        /// <summary>
        /// Dirigir a página de No Autorizado
        /// </summary>
        SinAcceso = 3,
    }
}
