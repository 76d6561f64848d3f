/*
 * Serializable pair of one ClienteDTO and a list of LoginClienteDTO, both created by the
 * constructor with the list empty; Dispose disposes the ClienteDTO if present and hands the list
 * to Desalocador.
 */
using System;
using System.Collections.Generic;

namespace DTO
{
    [Serializable]
    public class ClienteAgendamentoDTO : IDisposable
    {
        public ClienteAgendamentoDTO()
        {
            Cliente = new ClienteDTO();
            Logins = new List<LoginClienteDTO>();
        }

        public ClienteDTO Cliente { get; set; }
        public List<LoginClienteDTO> Logins { get; set; }
        public void Dispose()
        {
            this.Cliente?.Dispose();
            DTO.Util.Desalocador.DesalocarLista<LoginClienteDTO>(this.Logins);
        }
    }
}
