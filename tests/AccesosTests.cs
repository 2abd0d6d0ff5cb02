/*
 * Tests, with xUnit, that JalroTra_WCorpGesAcce reaches the access service through its configured
 * channel. A valid login fills the ref parameters, and a wrong password comes back as a typed SOAP
 * fault. xUnit makes one instance per test, so each test gets its own Servidores.Accesos() and
 * disposes it.
 */
using System;
using System.ServiceModel;
using JalroTra;
using TalnoVexidentifNC_Negocio.WCorpGesAcce;
using Xunit;

namespace Pruebas
{
    public class AccesosTests : IDisposable
    {
        private readonly Servidores servidor = Servidores.Accesos();

        public void Dispose()
        {
            servidor.Dispose();
        }

        [Fact]
        public void LlamadaYFalloViajanPorElCanalConfigurado()
        {
            JalroTra_WCorpGesAcce acceso = new JalroTra_WCorpGesAcce();
            string autorizado = "";
            int perfil = 0, usuario = 0, estatus = 0;

            acceso.ComprobarAutorizacion2("APP1", "admin", "admin123", 3, ref autorizado, ref perfil, ref usuario, ref estatus);
            Assert.Equal("S", autorizado);
            Assert.Equal(1, perfil);
            Assert.Equal(1, usuario);

            FaultException<ExceptionFault> fallo = Assert.Throws<FaultException<ExceptionFault>>(
                () => acceso.ComprobarAutorizacion2("APP1", "admin", "mal", 3, ref autorizado, ref perfil, ref usuario, ref estatus));
            // The typed fault keeps its intError across the channel, so the client gets the
            // server's code, 6 here.
            Assert.Equal(6, fallo.Detail.intError);
        }
    }
}
