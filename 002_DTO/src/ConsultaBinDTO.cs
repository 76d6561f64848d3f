/*
 * Holds a vehicle record built around a BIN lookup: identifiers, registration strings, company and
 * user ids, and seven nested DTOs (Especie, TipoVeiculo, Carroceria, MarcaModelo, Cor,
 * Combustivel, Categoria). The constructor gives every string an empty value and every nested
 * member a new instance, so readers need no null checks until something assigns null. Dispose
 * first nulls the strings, then disposes each nested DTO that is still set. DadosBinDTO and its
 * subclasses extend this class and inherit that initialization.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    [Serializable]
    public class ConsultaBinDTO : IDisposable
    {
        public ConsultaBinDTO()
        {
            this.Placa = string.Empty;
            this.Chassi = string.Empty;
            this.Renavam = string.Empty;
            this.DetranUF = string.Empty;
            this.VeiculoUF = string.Empty;
            this.CNPJEcv = string.Empty;
            this.VistoriadorCpf = string.Empty;
            this.Especie = new NovaEspecieDTO();
            this.TipoVeiculo = new NovoTipoVeiculoDTO();
            this.Carroceria = new NovaCarroceriaDTO();
            this.MarcaModelo = new NovaMarcaModeloDTO();
            this.Cor = new NovaCorDTO();
            this.Combustivel = new NovoCombustivelDTO();
            this.Categoria = new NovaCategoriaDTO();
        }

        public int Id { get; set; }
        public int VistoriaID { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public string Renavam { get; set; }
        public string DetranUF { get; set; }
        public string VeiculoUF { get; set; }
        public int EmpresaID { get; set; }
        public string CNPJEcv { get; set; }
        /// <summary>
        /// The constructor leaves this null, so a missing insertion time can be told apart from a
        /// set one.
        /// </summary>
        public DateTime? DataInsercao { get; set; }
        public int ConsultaBINID { get; set; }
        public int UsuarioID { get; set; }
        public string VistoriadorCpf { get; set; }

        public NovaEspecieDTO Especie { get; set; }
        public NovoTipoVeiculoDTO TipoVeiculo { get; set; }
        public NovaCarroceriaDTO Carroceria { get; set; }
        public NovaMarcaModeloDTO MarcaModelo { get; set; }
        public int AnoModelo { get; set; }
        public int AnoFabricacao { get; set; }
        public NovaCorDTO Cor { get; set; }
        public NovoCombustivelDTO Combustivel { get; set; }
        public NovaCategoriaDTO Categoria { get; set; }

        public void Dispose()
        {
            this.Placa = null;
            this.Chassi = null;
            this.Renavam = null;
            this.DetranUF = null;
            this.VeiculoUF = null;
            this.CNPJEcv = null;
            this.VistoriadorCpf = null;

            // Each nested DTO is checked for null because the public setters let callers replace
            // it with null after construction.
            if (this.Especie != null)
                this.Especie.Dispose();

            if (this.TipoVeiculo != null)
                this.TipoVeiculo.Dispose();

            if (this.Carroceria != null)
                this.Carroceria.Dispose();

            if (this.MarcaModelo != null)
                this.MarcaModelo.Dispose();

            if (this.Cor != null)
                this.Cor.Dispose();

            if (this.Combustivel != null)
                this.Combustivel.Dispose();

            if (this.Categoria != null)
                this.Categoria.Dispose();
        }
    }
}
