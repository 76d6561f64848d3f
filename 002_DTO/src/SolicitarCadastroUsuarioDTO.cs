/*
 * Carries Nome, Cpf and a Fotos list; all three start null, because no constructor sets them.
 */
using System.Collections.Generic;

namespace DTO
{
    public class SolicitarCadastroUsuarioDTO
    {
        public string Nome { get; set; }
        public string Cpf { get; set; }
        public List<FotoCadastroUsuarioDTO> Fotos { get; set; }
    }
}
