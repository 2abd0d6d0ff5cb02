using System;
using System.ServiceModel;
using JalroTra;
using TalnoVexidentifNC_Negocio.WCorpGesAcce;

namespace Ejemplo
{
    /// <summary>
    /// Modo acceso: las llamadas sin pantalla de una aplicación llamante al servicio de gestión de accesos,
    /// a través de JalroTra_WCorpGesAcce (ajuste RutaConfigWCorpGesAcce).
    /// Uso: Ejemplo.exe acceso &lt;aplicación&gt; &lt;usuario&gt; &lt;contraseña&gt; [NET] [nueva-contraseña]
    /// Comprueba la autorización con 3 reintentos permitidos (con NET, las operaciones NET) e imprime
    /// autorizado, perfil, usuario y estatus, o el código y el texto del error del servicio. Con
    /// nueva-contraseña la cambia. Si está autorizado, imprime su perfil (castellano y euskera) y los
    /// menús de ese perfil con su acceso (C consulta, M modificación, S sin acceso).
    /// </summary>
    internal static class Acceso
    {
        const int Reintentos = 3;

        public static int Ejecutar(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine("Uso: Ejemplo.exe acceso <aplicación> <usuario> <contraseña> [NET] [nueva-contraseña]");
                return 2;
            }
            string aplicacion = args[1];
            bool net = args.Length > 4 && args[4] == "NET";
            string nueva = args.Length > (net ? 5 : 4) ? args[net ? 5 : 4] : null;

            JalroTra_WCorpGesAcce servicio = new JalroTra_WCorpGesAcce();
            string autorizado = "";
            int perfil = 0, usuario = 0, estatus = 0;
            try
            {
                if (net)
                {
                    servicio.ComprobarAutorizacion2NET(aplicacion, args[2], args[3], Reintentos, ref autorizado, ref perfil, ref usuario, ref estatus);
                }
                else
                {
                    servicio.ComprobarAutorizacion2(aplicacion, args[2], args[3], Reintentos, ref autorizado, ref perfil, ref usuario, ref estatus);
                }
                Console.WriteLine("Autorizado: {0}  Perfil: {1}  Usuario: {2}  Estatus: {3}", autorizado, perfil, usuario, estatus);

                if (nueva != null)
                {
                    if (net)
                    {
                        servicio.CambiaContrasenaNET(usuario, nueva);
                    }
                    else
                    {
                        servicio.CambiaContrasena(usuario, nueva);
                    }
                    Console.WriteLine("Contraseña cambiada.");
                }
                if (autorizado != "S")
                {
                    return 1;
                }

                string castellano = "", euskera = "";
                if (net)
                {
                    servicio.ObtenerPerfilBilingueNET(aplicacion, usuario, ref castellano, ref euskera, ref perfil);
                }
                else
                {
                    servicio.ObtenerPerfilBilingue(aplicacion, usuario, ref castellano, ref euskera, ref perfil);
                }
                Console.WriteLine("Perfil {0}: {1} / {2}", perfil, castellano, euskera);

                if (net)
                {
                    foreach (var menu in servicio.MenuPerfilNET(aplicacion, perfil))
                    {
                        Console.WriteLine("  {0}.{1}.{2}.{3}.{4}  {5}  {6}", menu.shtNivel01, menu.shtNivel02, menu.shtNivel03, menu.shtNivel04, menu.shtNivel05, menu.strTipAcces, menu.strMenDesc);
                    }
                }
                else
                {
                    foreach (var menu in servicio.MenuPerfil(aplicacion, perfil))
                    {
                        Console.WriteLine("  {0}.{1}  {2}  {3}", menu.shtMenCodi, menu.shtSumCodi, menu.strTipAcces, menu.strMenDesc);
                    }
                }
                return 0;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                Console.WriteLine("Error {0}: {1}", ex.Detail.intError, ex.Detail.strError);
                return 1;
            }
        }
    }
}
