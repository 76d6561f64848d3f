/*
 * Serializable pair of a ClienteDTO and a LoginClienteDTO, both built fresh by the constructor;
 * Dispose forwards to each one that is not null.
 */
using System;


namespace DTO
{
    [Serializable]
    public class CadastroClienteAgendamentoDTO : IDisposable
    {
        public CadastroClienteAgendamentoDTO()
        {
            Cliente = new ClienteDTO();
            Login = new LoginClienteDTO();
        }

        public ClienteDTO Cliente { get; set; }
        public LoginClienteDTO Login { get; set; }

        public void Dispose()
        {
            this.Cliente?.Dispose();
            this.Login?.Dispose();
        }
    }
}
