/*
 * Disposable holder of a Cpf and a list of Fotos strings; Fotos starts null, not empty, so callers
 * must create it before adding.
 */
using System;
using System.Collections.Generic;

namespace DALMELIO.DTO
{
    public class CadastrarReconhecimentoFacialDTO : IDisposable
    {
        public CadastrarReconhecimentoFacialDTO()
        {
            Cpf = string.Empty;
            Fotos = null;
        }

        public int Id { get; set; }
        public string Cpf { get; set; }
        public List<string> Fotos { get; set; }

        public void Dispose()
        {
            Cpf = null;
            Fotos = null;
        }
    }
}
