/*
 * Builds the status and error records for the recording service. A status record joins one
 * camera's monitor data and the configured versions with the total and free space, in GiB, of the
 * drive holding ./output/, which is found by scanning every drive. Free and total start at zero
 * and stay zero when no drive matches, so the record then reports "0" for both.
 */
using System;
using System.IO;
using System.Threading;
using BLL.Interface;
using DTO.Dominio;
using DTO.Filmagem;
using Newtonsoft.Json;

namespace BLL.Utils
{
	public static class ControladorStatus
	{
		public static ErroDTO NovoErro(string descricao, int codigoEmpresa, string meuIP, string versao)
		{
			return new ErroDTO
			{
				EmpresaId = codigoEmpresa,
				NomeComputador = meuIP,
				VersaoFilmagem = versao,
				Descricao = descricao,
				DataHora = DateTime.Now
			};
		}

		public static StatusDTO NovoStatus(Configuracoes configuracoes, MonitorCompleto monitorCompleto, string meuIP, string arquivoMP4)
		{
			var livre = 0.0;
			var total = 0.0;

			// Fills livre and total by ref before the record is built, so PopularStatus sees the
			// measured values.
			ObterInformacoesDiscoRigido(ref livre, ref total);

			VerificarEspacoEmDisco(livre, total);

			return PopularStatus(livre, total, configuracoes.ObterCodigoServidor(), 
				meuIP, configuracoes, monitorCompleto, arquivoMP4);
		}

		private static StatusDTO PopularStatus(double livre, double total, int codigoEmpresa, string meuIP,
			Configuracoes configuracoes, MonitorCompleto monitorCompleto, string arquivoMP4)
		{
			return new StatusDTO
			{
				LogId = 0,
				EmpresaId = codigoEmpresa,
				Computador = meuIP,
				VersaoFilmagem = configuracoes.Versao,
				VersaoZoneMinder = configuracoes.VersaoZoneMinder,
				VersaoApiZoneMinder = configuracoes.VersaoAPIZoneMinder,
				EspacoDisco = Convert.ToString(total),
				EspacoDiscoLivre = Convert.ToString(livre),
				DataInsercao = DateTime.Now,
				MonitorId = Convert.ToInt32(monitorCompleto.Monitor.Id),
				MonitorStatus = monitorCompleto.Monitor_Status.Status,
				MonitorFuncao = monitorCompleto.Monitor.Function,
				EnderecoRstp = monitorCompleto.Monitor.Path,
				ArquivoMp4 = arquivoMP4
			};
		}

		private static void ObterInformacoesDiscoRigido(ref double livre, ref double total)
		{
			var drives = DriveInfo.GetDrives();

			foreach (var drive in drives)
			{
				VerificarDiscoRigido(ref livre, ref total, drive);
			}
		}

		private static void VerificarDiscoRigido(ref double livre, ref double total, DriveInfo drive)
		{
			// Only a ready drive whose name equals the root of ./output/, resolved against the
			// current directory, is measured; every other drive leaves both values untouched.
			if (!drive.IsReady || drive.Name != Directory.GetDirectoryRoot(@"./output/"))
				return;

			// Bytes divided three times by 1024 give GiB, rounded to two places: 536870912000
			// bytes becomes 500.
			livre = Math.Round(((double) drive.TotalFreeSpace/1024/1024/1024), 2);
			total = Math.Round(((double) drive.TotalSize/1024/1024/1024), 2);
		}

		private static void VerificarEspacoEmDisco(double livre, double total)
		{
			if (total <= 0)
				return;

			Convert.ToInt32(100 - (livre / total) * 100);
		}

		public static void RegistrarErro(string resultado, int codigoEmpresa, string meuIP, string versao)
		{
			try { 
				var erroDTO = NovoErro(resultado, codigoEmpresa, meuIP, versao);
				var request = JsonConvert.SerializeObject(erroDTO);
			}
			catch
			{
				
			}
		} 
	}
}
