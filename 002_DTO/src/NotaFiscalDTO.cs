/*
 * Describes an invoice: number, value, cancellation and cortesia flags, the users who registered
 * or cancelled it, timestamps, the linked Vistorias list and a BinarioDTO. The constructor fills
 * the strings, the list and the binary object, so none of these start null.
 */
using System;
using System.Collections.Generic;
using DTO.Util;

namespace DTO
{
    [Serializable]
    public class NotaFiscalDTO : IDisposable
    {
        public NotaFiscalDTO()
        {
            Numero = string.Empty;
            MotivoCancelamento = string.Empty;
            Vistorias = new List<ConsultaGenericaDTO>();
            // new DateTime() is DateTime.MinValue, so each of these three dates has a value from
            // the start. HasValue is true until a caller assigns null.
            DataInsercao = new DateTime?(new DateTime());
            DataAtualizacao = new DateTime?(new DateTime());
            DataCancelamento = new DateTime?(new DateTime());
            Binario = new BinarioDTO();
        }

        public int Id { get; set; }
        public int EmpresaId { get; set; }
        public string Numero { get; set; }
        public decimal Valor { get; set; }
        public bool? Cancelada { get; set; }
        public bool? Cortesia { get; set; }
        public int UsuarioIdCadastro { get; set; }
        public int? UsuarioIdCancelamento { get; set; }
        public string MotivoCancelamento { get; set; }
        public DateTime? DataInsercao { get; set; }
        public DateTime? DataAtualizacao { get; set; }
        public DateTime? DataCancelamento { get; set; }
        public List<ConsultaGenericaDTO> Vistorias { get; set; }
        public BinarioDTO Binario { get; set; }

        /// <summary>
        /// Virtual, so a subclass can extend the teardown. Vistorias goes to
        /// Desalocador.DesalocarLista, and Binario is disposed only when non-null. The list
        /// reference itself is not set to null here.
        /// </summary>
        public virtual void Dispose()
        {
            Numero = null;
            MotivoCancelamento = null;
            Desalocador.DesalocarLista(Vistorias);
            Binario?.Dispose();
        }
    }
}
