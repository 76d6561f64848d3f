/*
 * Serializable description of one configurable field: its name, fill type, size, required and
 * visible flags, optional order, a list of OpcaoDTO choices, a value path and an optional active
 * flag. The constructor starts the list and the strings empty.
 */
using System;
using System.Collections.Generic;

namespace DTO
{
    [Serializable]
    public class ParametroDTO: IDisposable
    {
        public ParametroDTO()
        {
            NomeCampo = string.Empty;
            TipoPreenchimento = string.Empty;
            Opcoes = new List<OpcaoDTO>();
            CaminhoValorCampo = string.Empty;
        }

        public int Id { get; set; }        
        public int IdParametroBanco { get; set; }        
        public string NomeCampo { get; set; }        
        public string TipoPreenchimento { get; set; }        
        public int Tamanho { get; set; }        
        public bool Obrigatorio { get; set; }
        public bool Visivel { get; set; }        
        public int? Ordem { get; set; }
        public List<OpcaoDTO> Opcoes { get; set; }
        public string CaminhoValorCampo { get; set; }
        public bool? Ativo { get; set; }

        public void Dispose()
        {
            NomeCampo = null;
            TipoPreenchimento = null;
            CaminhoValorCampo = null;
            // Opcoes and every item in it must be non-null here, since both are used without
            // checks. The list is emptied but kept, not set to null.
            foreach (var item in Opcoes)
                item.Dispose();

            Opcoes.Clear();
        }
    }
}
