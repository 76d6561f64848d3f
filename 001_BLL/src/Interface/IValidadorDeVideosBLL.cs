/*
 * Contract that turns the configuration, inspection data and video file data into lists of video
 * names, and maps a single event to one video name.
 */
using System.Collections.Generic;
using DTO.Dominio;
using DTO.Filmagem;

namespace BLL.Interface
{
	public interface IValidadorDeVideosBLL
	{
		List<string> ListarVideosValidos(Configuracoes configuracoes, VideoVistoriaDTO dadosDeVistoria, ArquivosVideoDTO arquivosVideoDTO);
		List<string> ObterVideosParaEnvio(Configuracoes configuracoes, VideoVistoriaDTO dadosDeVistoria, ArquivosVideoDTO arquivosVideoDTO);
		string ObterVideo(EventoCompleto evento);
	}
}
