/*
 * The DTO library's own rules: plates, the texts of its enums, names of files, its settings and the
 * release of records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DTO;
using DTO.Enums;
using DTO.Util;
using Xunit;

namespace Testes
{
    public class DTOTestes
    {
        [Fact]
        public void NumeroPlaca_ConverteValidaERecusa()
        {
            // Converting from text upper-cases it, so "abc1234" becomes "ABC1234".
            NumeroPlacaDTO antiga = "abc1234";
            // A letter in the fifth place, like the C of ABC1C23, gives the MERCOSUL format; a
            // digit there, as in ABC1234, gives ABC1234.
            NumeroPlacaDTO mercosul = "abc1c23";

            Assert.Equal("ABC1234", antiga.Valor);
            Assert.Equal(NumeroPlacaDTO.FormatoPlaca.ABC1234, antiga.Formato);
            Assert.False(antiga.ValidarPlacaMercoSul());
            Assert.Equal("ABC1C23", (string)mercosul);
            Assert.Equal(NumeroPlacaDTO.FormatoPlaca.MERCOSUL, mercosul.Formato);
            Assert.True(mercosul.ValidarPlacaMercoSul());
            Assert.False(NumeroPlacaDTO.Validar("ABC-1234"));
            // A hyphen is refused by Validar, and assigning it throws ArgumentException both
            // through the setter and through the conversion.
            Assert.Throws<ArgumentException>(() => antiga.Valor = "ABC-1234");
            Assert.Throws<ArgumentException>(() => { NumeroPlacaDTO nova = "abc-1234"; });
        }

        [Fact]
        public void Enums_DaoSeusTextos()
        {
            Assert.Equal("EXT", TipoVistoria.GetString(EnumTipoVistoria.Externa));
            Assert.Equal(EnumTipoVistoria.Externa, TipoVistoria.GetEnum("EXT"));
            // An unknown text gives Geral instead of throwing.
            Assert.Equal(EnumTipoVistoria.Geral, TipoVistoria.GetEnum("XYZ"));
            Assert.Equal("mp4", Formato.GetString(EnumFormato.mp4));
            // Assert.Equal compares the arrays in order, so the order of the statuses is part of
            // what is checked.
            Assert.Equal(new[] { "Em Preenchimento", "Em Analise", "Enviando", "Concluida", "Erro" }, StatusEnvioVistoria.ListarStatus());
        }

        [Fact]
        public void ObterNomeFotoEdoc_JuntaDescricaoECodigo()
        {
            var foto = new FotoEdocPendenteDTO { Descricacao = "Frente", CodBinarioEditado = 42 };

            // The name joins Descricacao and CodBinarioEditado with an underscore and then adds
            // ".pdf".
            Assert.Equal("Frente_42.pdf", foto.ObterNomeFotoEdoc());
        }

        [Fact]
        public void ObterParametro_LeOuRecusa()
        {
            // Relies on the test project's own settings holding Modulo; an absent key throws a
            // plain Exception rather than a typed one.
            Assert.Equal("Filmagem", ConfigUtil.ObterParametro("Modulo"));

            var erro = Assert.Throws<Exception>(() => ConfigUtil.ObterParametro("Inexistente"));
            Assert.Equal("Parametro de Config não localizado", erro.Message);
        }

        [Fact]
        public void DesalocarLista_LiberaCadaRegistroEEsvaziaALista()
        {
            var cameras = new List<CameraDTO> { new CameraDTO { Descricao = "Frente" }, new CameraDTO { Descricao = "Fundo" } };
            // A copy is taken before the call, because DesalocarLista empties cameras and the
            // records must stay reachable so the test can see their Descricao cleared.
            var registros = cameras.ToList();

            Desalocador.DesalocarLista(cameras);

            Assert.Empty(cameras);
            Assert.All(registros, camera => Assert.Null(camera.Descricao));

            var taxas = new List<ArquivoTaxaDTO> { new ArquivoTaxaDTO() };
            // ArquivoDTO's Dispose empties the very list that was passed to its constructor.
            new ArquivoDTO(taxas).Dispose();
            Assert.Empty(taxas);
        }
    }
}
