#pragma warning disable 1591

namespace JalroTra.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("JalroTra.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap Aceptar {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Aceptar", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Cancelar {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Cancelar", resourceCulture)));
            }
        }
    }
}
