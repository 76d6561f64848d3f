/*
 * Extends VistoriaDTO with local and mobile ids, attempts, a UF, a vistoria date, a report number,
 * a user and a company. Its constructor runs after the base constructor and replaces Veiculo and
 * Condicoes, so a new instance holds a VeiculoBADTO.
 */
using System;
using System.Collections.Generic;

namespace DTO
{
    [Serializable]
    public class VistoriaBADTO : VistoriaDTO, IDisposable
    {
        public VistoriaBADTO()
        {
            // Because Veiculo is replaced here, the base Dispose reaches VeiculoBADTO.Dispose
            // through the virtual call.
            this.Veiculo = new VeiculoBADTO();
            this.Condicoes = new List<NovaCondicaoDTO>();
            this.DetranUF = string.Empty;
            this.DataVistoria = new DateTime();
            this.NumeroLaudo = string.Empty;
            this.NomeVistoriadorMovel = string.Empty;
        }

        public int VistoriaLocalId { get; set; }

        public int VistoriaMovelId { get; set; }

        /// <summary>
        /// The constructor does not create Tentativas, so it starts null.
        /// </summary>
        public List<VistoriaTentativaDTO> Tentativas { get; set; }

        public string DetranUF { get; set; }

        public DateTime DataVistoria { get; set; }

        public string NumeroLaudo { get; set; }

        public int UsuarioId { get; set; }

        public int? VistoriaUfId { get; set; }

        public int EmpresaId { get; set; }

        public string NomeVistoriadorMovel { get; set; }

        public override void Dispose()
        {
            base.Dispose();
            this.DetranUF = null;
            this.NumeroLaudo = null;
            this.NomeVistoriadorMovel = null;
            // The check is needed because Tentativas may still be null; each attempt is disposed
            // before the list is emptied.
            if ( this.Tentativas != null )
            {
                foreach ( VistoriaTentativaDTO tentativa in this.Tentativas )
                    tentativa.Dispose();
                this.Tentativas.Clear();
            }
        }
    }
}
