/*
 * Contract for reading the camera server: refreshing version numbers in the configuration, listing
 * monitors and fetching events for an inspection.
 */
using DTO.Dominio;
using DTO.Filmagem;

namespace BLL.Interface
{
	public interface IZoneMinderBLL
	{
		Configuracoes AtualizarNumeroDeVersao(Configuracoes configuracoes);
		ListaMonitores ObterTodosOsMonitores(Configuracoes configuracoes);
		ListaEventos ObterEventos(Configuracoes configuracoes, VideoVistoriaDTO dadosDeVistoria);
	}
}
