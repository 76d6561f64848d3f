/*
 * A simple id plus Descricao option. The description starts empty and is nulled on Dispose.
 */
using System;
using DTO.Util;

namespace DTO
{
    [Serializable]
    public class OpcaoDTO : IDisposable
	{
		public OpcaoDTO()
		{
			Descricao = string.Empty;
		}

		public int Id { get; set; }
		public string Descricao { get; set; }

		public void Dispose()
		{
			Descricao = null;
		}
	}
}
