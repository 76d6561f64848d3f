/*
 * Contract for sending recorded video: an async entry point, a step that builds an upload payload
 * from base64 content and a step that reports whether one attempt succeeded.
 */
using DTO.Filmagem;
using System.Threading.Tasks;

namespace BLL.Interface
{
	public interface IEnviarVideoBLL
	{
		Task Executar(Configuracoes configuracoes, VideoVistoriaDTO videoVistoriaDTO);
		bool TentarEnviarVideo(EnvioVideoDTO arquivoParaEnvio, string resultadoUltimoEnvio, string urlEnviar);
		EnvioVideoDTO ObterArquivoParaEnvio(string base64, VideoVistoriaDTO videoVistoriaDTO, int id, int ultimovideo);
	}
}
