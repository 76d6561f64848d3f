/*
 * Holder of a Certificado byte array and a Senha string; Dispose nulls only Senha, and only when
 * called by name.
 */
using System;

namespace DTO
{
    public class CertificadoDTO
    {
        public CertificadoDTO()
        {
            Senha = string.Empty;
        }

        public int Id { get; set; }
        public Byte[] Certificado { get; set; }
        public string Senha { get; set; }

        public void Dispose()
        {
            Senha = null;
        }
    }
}
