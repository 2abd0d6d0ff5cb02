/*
 * Checks the argument rules of TextoMenu, which maps culture names to menu texts, and of
 * OpcionMenu, which pairs such a text with an access level. Culture names are compared without
 * regard to case, so es-ES and ES-es are the same key both when reading and when building.
 */
using System;
using System.Collections.Generic;
using TalnoVexIdentifNC.Negocio;
using Xunit;

namespace Pruebas
{
    public class OpcionesMenuTests
    {
        private static KeyValuePair<string, string> Par(string cultura, string texto)
        {
            return new KeyValuePair<string, string>(cultura, texto);
        }

        [Fact]
        public void TextoMenu_BuscaLaCulturaSinMirarMayusculas()
        {
            TextoMenu texto = new TextoMenu(Par("es-ES", "Clientes"), Par("eu-ES", "Bezeroak"));

            Assert.Equal("Clientes", texto["es-ES"]);
            Assert.Equal("Clientes", texto["ES-es"]);
            // A culture that is not present gives null instead of throwing.
            Assert.Null(texto["fr-FR"]);
        }

        [Fact]
        public void TextoMenu_RechazaTextoVacioCulturaRepetidaYNombreVacio()
        {
            Assert.Throws<ArgumentException>(() => new TextoMenu(Par("es-ES", "")));
            // The second pair differs only in case, so it counts as a repeated culture.
            Assert.Throws<ArgumentException>(() => new TextoMenu(Par("es-ES", "Clientes"), Par("ES-es", "Otros")));
            TextoMenu texto = new TextoMenu(Par("es-ES", "Clientes"));
            // An empty culture name is refused with ArgumentNullException, not ArgumentException.
            Assert.Throws<ArgumentNullException>(() => texto[""]);
        }

        [Fact]
        public void OpcionMenu_RechazaTextoNuloYNivelNinguno()
        {
            TextoMenu texto = new TextoMenu(Par("es-ES", "Clientes"));

            Assert.Throws<ArgumentNullException>(() => new OpcionMenu(null, NivelAccesoMenu.Consulta));
            // Ninguno is out of range: an option must carry some access level.
            Assert.Throws<ArgumentOutOfRangeException>(() => new OpcionMenu(texto, NivelAccesoMenu.Ninguno));
            OpcionMenu opcion = new OpcionMenu(texto, NivelAccesoMenu.Modificacion);
            Assert.Same(texto, opcion.Texto);
            Assert.Equal(NivelAccesoMenu.Modificacion, opcion.NivelAcceso);
        }
    }
}
