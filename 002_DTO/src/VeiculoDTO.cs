/*
 * Carries a vehicle's identifiers, classification objects, numeric specs, owner and change flags.
 * The constructor gives every string an empty value and every nested DTO a fresh instance, so
 * callers can fill sub-objects of a new vehicle without null checks. Dispose is virtual so
 * subclasses such as VeiculoBADTO can extend it; it nulls the strings and disposes the nested
 * objects.
 */
using System;

namespace DTO
{
    [Serializable]
    public class VeiculoDTO : IDisposable
    {
        public VeiculoDTO()
        {
            this.Placa = new NumeroPlacaDTO();
            this.Chassi = string.Empty;
            this.Renavam = string.Empty;
            this.MarcaModelo = new NovaMarcaModeloDTO();
            this.Especie = new NovaEspecieDTO();
            this.Tipo = new NovoTipoVeiculoDTO();
            this.Carroceria = new NovaCarroceriaDTO();
            this.Combustivel = new NovoCombustivelDTO();
            this.Cor = new NovaCorDTO();
            this.AnoFabricacao = string.Empty;
            this.AnoModelo = string.Empty;
            this.Municipio = new NovoMunicipioDTO();
            // Proprietario is a PessoaFisicaDTO, whose Dispose is virtual, so an assigned subclass
            // such as UsuarioDTO runs its own cleanup here.
            this.Proprietario = new PessoaFisicaDTO();
            this.SituacaoChassi = string.Empty;
            this.SituacaoMotor = string.Empty;
            this.NumeroMotor = string.Empty;
            this.Lacre = string.Empty;
            this.CaixaDeCambio = string.Empty;
            this.Eixos = string.Empty;
            this.Quilometragem = string.Empty;
            // Categoria and NovaCategoria are separate instances, as are Cor and NovaCor, so
            // editing the new value leaves the current one unchanged.
            this.Categoria = new NovaCategoriaDTO();
            this.NovaCor = new NovaCorDTO();
            this.NovaCategoria = new NovaCategoriaDTO();
        }

        public int Id { get; set; }

        public NumeroPlacaDTO Placa { get; set; }

        public string Chassi { get; set; }

        public string Renavam { get; set; }

        public NovaMarcaModeloDTO MarcaModelo { get; set; }

        public NovaEspecieDTO Especie { get; set; }

        public NovoTipoVeiculoDTO Tipo { get; set; }

        public NovaCarroceriaDTO Carroceria { get; set; }

        public NovaCategoriaDTO Categoria { get; set; }

        public NovoCombustivelDTO Combustivel { get; set; }

        public string CaixaDeCambio { get; set; }

        public NovaCorDTO Cor { get; set; }

        /// <summary>
        /// Both years are strings, so this class applies no numeric range check to them.
        /// </summary>
        public string AnoFabricacao { get; set; }

        public string AnoModelo { get; set; }

        public string Lacre { get; set; }

        /// <summary>
        /// Cilindradas, Potencia and Passageiros are ints that the constructor leaves at zero.
        /// </summary>
        public int Cilindradas { get; set; }

        public int Potencia { get; set; }

        public int Passageiros { get; set; }

        public float CMT { get; set; }

        public float CapacidadeDeCarga { get; set; }

        public float PBT { get; set; }

        public NovoMunicipioDTO Municipio { get; set; }

        public PessoaFisicaDTO Proprietario { get; set; }

        public bool Usado { get; set; }

        public string SituacaoChassi { get; set; }

        public string SituacaoMotor { get; set; }

        public string NumeroMotor { get; set; }

        public string Eixos { get; set; }

        public string Quilometragem { get; set; }

        /// <summary>
        /// SemQuilometragem is a separate flag from the Quilometragem text; nothing in this class
        /// links the two.
        /// </summary>
        public bool SemQuilometragem { get; set; }

        public int Procedencia { get; set; }

        /// <summary>
        /// AlterarCor and AlterarCategoria sit beside NovaCor and NovaCategoria, but this class
        /// does not tie them together, so consumers decide when the new values apply.
        /// </summary>
        public bool AlterarCor { get; set; }

        public NovaCorDTO NovaCor { get; set; }

        public bool AlterarCategoria { get; set; }

        public NovaCategoriaDTO NovaCategoria { get; set; }

        public bool MotorDivergente { get; set; }

        public bool PossuiCSV { get; set; }

        /// <summary>
        /// Nested objects are reached through ?., so any property a caller has set to null is
        /// skipped instead of throwing.
        /// </summary>
        public virtual void Dispose()
        {
            this.Placa?.Dispose();
            this.Chassi = null;
            this.Renavam = null;
            this.MarcaModelo?.Dispose();
            this.Especie?.Dispose();
            this.Tipo?.Dispose();
            this.Carroceria?.Dispose();
            this.Combustivel?.Dispose();
            this.Cor?.Dispose();
            this.AnoFabricacao = null;
            this.AnoModelo = null;
            this.Municipio?.Dispose();
            this.Proprietario?.Dispose();
            this.SituacaoChassi = null;
            this.SituacaoMotor = null;
            this.NumeroMotor = null;
            this.Lacre = null;
            this.CaixaDeCambio = null;
            this.Eixos = null;
            this.Quilometragem = null;
            this.Categoria?.Dispose();
            this.NovaCor?.Dispose();
            this.NovaCategoria?.Dispose();
        }
    }
}
