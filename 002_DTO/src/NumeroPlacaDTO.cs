using System;
using System.Text.RegularExpressions;
using DTO.Util;

namespace DTO
{
	/// <summary>
	/// Número da placa de um veículo. 
	/// </summary>
	[Serializable]
	public class NumeroPlacaDTO : IDisposable
	{
		public const string Mascara = ">AAAAAAA";

		private string _valor;

        /// <summary>
        /// Valor atualmente preenchido no objeto.
        /// </summary>
        /// <exception cref="ArgumentException">Caso tente gerar uma placa inválida.</exception>
        public string Valor
		{
			get { return _valor; }

			set
			{
				if (string.IsNullOrEmpty(value) || Validar(value))
				{
					_valor = value;
				}
				else
				{
					throw new ArgumentException("Placa inválida");
				}
			}
		}

		/// <summary>
		/// Informa se a placa está vazia ou não. Se estiver vazia, o formato não terá sido definido ainda.
		/// </summary>
		public bool Vazio => string.IsNullOrEmpty(Valor);

		/// <summary>
		/// Informa se a placa possui três letras seguidas de quatro letras ou números (ABC1234 ou ABC1C23).
		/// </summary>
		/// <param name="placa">Placa a ser validada</param>
		/// <returns>True se o formato da placa for válido. False se não</returns>
		public static bool Validar(string placa)
		{
			if (!string.IsNullOrWhiteSpace(placa))
			{
				var regex = new Regex("^[A-Z]{3}[0-9A-Z]{4}$");
				return regex.IsMatch(placa);
			}
			else
				return false;
		}

		/// <summary>
		/// Informa se esta placa está no formato Mercado do Sul ABC1C23.
		/// </summary>
		/// <returns>True se estiver no formato Mercado do Sul. False se não.</returns>
		public bool ValidarPlacaMercoSul()
		{
			if (!string.IsNullOrWhiteSpace(_valor))
			{
				var regex = new Regex("^[A-Z]{3}[0-9][A-Z][0-9]{2}$");
				return regex.IsMatch(_valor);
			}
			else
				return false;
		}

		public static implicit operator NumeroPlacaDTO(string valor)
        {
            string placa = !string.IsNullOrEmpty(valor)
                ? valor.ToUpper()
                : valor;

            return new NumeroPlacaDTO { Valor = placa };
        }

		public static implicit operator string(NumeroPlacaDTO placa)
		{
			return placa?._valor;
		}

		public override string ToString() => _valor;

		/// <summary>
		/// Formato da placa. ABC-1234 ou ABC-1C23 (mercosul).
		/// </summary>
		public FormatoPlaca Formato
		{
			get
			{
				if (!Validar(Valor))
					return FormatoPlaca.INVALIDO;
				else
					return char.IsLetter(Valor[4]) ? FormatoPlaca.MERCOSUL : FormatoPlaca.ABC1234;
			}
		}

		public enum FormatoPlaca
		{
			INVALIDO = -1,
			ABC1234 = 0,
			MERCOSUL
		}

        public void Dispose()
        {
            _valor = null;
        }
    }
}
