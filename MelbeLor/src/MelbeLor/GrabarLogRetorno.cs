namespace MelbeLor
{
    /// <summary>
    /// Objeto de retorno para el método para grabar logs.
    /// </summary>
    public sealed class GrabarLogRetorno
    {
        /// <summary>
        /// Only filled in when the write failed; a successful call returns null instead of this
        /// object.
        /// </summary>
        public string MensajeError { get; set; }
        public string PilaExcepción { get; set; }
    }
}
