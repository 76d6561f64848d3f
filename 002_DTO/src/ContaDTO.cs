/*
 * Describes a company's bank account: agreement, branch and account numbers with their check
 * digits, the bank, the paying company and attached files. The constructor gives every string an
 * empty value and creates the bank, the company and the file list, and Dispose relies on all three
 * being present.
 */
using System;
using System.Collections.Generic;

namespace DTO
{
    [Serializable]
    public class ContaDTO : IDisposable
    {
        public ContaDTO()
        {
            this.Convenio = string.Empty;
            this.NumeroAgencia = string.Empty;
            this.DigitoVerificadorAgencia = string.Empty;
            this.NumeroConta = string.Empty;
            this.DigitoVerificadorConta = string.Empty;
            this.DigitoVerificadorAgenciaConta = string.Empty;
            this.Banco = new BancoDTO();
            this.Empresa = new EmpresaPgtoTaxasDTO();
            this.Arquivos = new List<ArquivoDTO>();
        }

        public int Id { get; set; }
        public int EmpresaId { get; set; }
        public int BancoId { get; set; }
        public string Convenio { get; set; }
        public string NumeroAgencia { get; set; }
        public string DigitoVerificadorAgencia { get; set; }
        public string NumeroConta { get; set; }
        public string DigitoVerificadorConta { get; set; }
        public string DigitoVerificadorAgenciaConta { get; set; }
        public DateTime DataInsercao { get; set; }
        public BancoDTO Banco { get; set; }
        public EmpresaPgtoTaxasDTO Empresa { get; set; }
        public List<ArquivoDTO> Arquivos { get; set; }

        public void Dispose()
        {
            // There are no null checks here. If Banco, Empresa or Arquivos is set to null, or
            // Arquivos holds a null entry, Dispose throws NullReferenceException.
            this.Banco.Dispose();
            this.Empresa.Dispose();
            this.Convenio = null;
            this.NumeroAgencia = null;
            this.DigitoVerificadorAgencia = null;
            this.NumeroConta = null;
            this.DigitoVerificadorConta = null;
            this.DigitoVerificadorAgenciaConta = null;
            // Each file is disposed, but the list itself is neither cleared nor released.
            foreach (ArquivoDTO arquivo in this.Arquivos)
                arquivo.Dispose();
        }
    }
}
