/*
 * Contract for a step that runs once with the configuration and the host's own address.
 */
using DTO.Filmagem;

namespace BLL.Interface
{
	public interface IComunicarStatusBLL
	{
		void Executar(Configuracoes configuracoes, string meuIP);
	}
}
