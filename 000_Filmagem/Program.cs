/*
 * Starts the service: joins the classes of BLL through their constructors, reads the versions of
 * ZoneMinder once, then each minute reports the monitors while ZoneMinder's host answers.
 */
using System;
using System.Threading;
using BLL;
using BLL.Utils;
using DTO.Filmagem;
using SAL;

namespace Filmagem
{
    public static class Program
    {
        public static void Main()
        {
            // Runs before Configuracoes is built, because its constructor reads nine of its eleven
            // settings through AppSettingsUtil.
            AppSettingsUtil.InicializarConfig();
            var configuracoes = new Configuracoes();

            var sal = new RestSAL();
            // Each object is built after everything its constructor takes, so this order can
            // change only along those dependencies; one RestSAL and one ZoneMinderBLL are shared
            // by all of them.
            var zoneMinderBLL = new ZoneMinderBLL(sal);
            var validadorDeVideosBLL = new ValidadorDeVideosBLL(zoneMinderBLL);
            var enviarVideoBLL = new EnviarVideoBLL(sal, validadorDeVideosBLL, zoneMinderBLL);
            var comunicarStatusBLL = new ComunicarStatusBLL(sal, enviarVideoBLL, zoneMinderBLL);

            zoneMinderBLL.AtualizarNumeroDeVersao(configuracoes);

            var validadorDeConexao = new ValidadorDeConexao();
            var meuIP = validadorDeConexao.ObterMeuIP();
            var hostZoneMinder = new Uri(configuracoes.UrlZoneMinder).Host;

            while (true)
            {
                if (validadorDeConexao.TestarConexaoIP(hostZoneMinder))
                    comunicarStatusBLL.Executar(configuracoes, meuIP);
                else
                    Console.WriteLine("ZoneMinder não responde em " + hostZoneMinder);

                // Both branches reach this line, so a host that does not answer is tried again a
                // minute later.
                Thread.Sleep(FilmagemConst.DelayDe1min);
            }
        }
    }
}
