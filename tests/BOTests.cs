/*
 * Checks the two business objects' PropertyChanged notices with xUnit facts. Each fact sets its
 * initial state first, then subscribes through Notices, then asserts the exact ordered names
 * recorded, or none. The facts cover one notice per field, silence on equal values, case and null
 * comparisons, a handler seeing the new value, and decimal scale and DateTime kind.
 */
using System;
using System.Collections.Generic;
using DataTransfer.DTO;
using Domain.Financeiro;
using Utils;
using Xunit;

namespace Financeiro.Tests
{
    public class BOTests
    {
        /// <summary>
        /// The lambda captures the returned list, so the list fills as notices arrive, and events
        /// raised before this call are not recorded.
        /// </summary>
        private static List<String> Notices(BasicBO bo)
        {
            var campos = new List<String>();
            bo.PropertyChanged += (sender, e) => campos.Add(e.PropertyName);
            return campos;
        }

        [Fact]
        public void UnidadeDaFederacaoNotifiesEachChangedField()
        {
            var uf = new UnidadeDaFederacaoBO();
            var campos = Notices(uf);
            uf.Sigla = "SP";
            uf.Nome = "São Paulo";
            uf.IdCsrtNFeHomologacao = 1;
            uf.IdCsrtNFeProducao = 2;
            uf.CsrtNFeHomologacao = "H";
            uf.CsrtNFeProducao = "P";
            Assert.Equal(new[] { "Sigla", "Nome", "IdCsrtNFeHomologacao", "IdCsrtNFeProducao",
                "CsrtNFeHomologacao", "CsrtNFeProducao" }, campos);
        }

        [Fact]
        public void ValorDeTaxaReferencialNotifiesEachChangedField()
        {
            var taxa = new ValorDeTaxaReferencialBO();
            var campos = Notices(taxa);
            taxa.IdTaxa = 3;
            taxa.DataDeReferencia = new DateTime(2026, 1, 2);
            taxa.Valor = 1.5m;
            Assert.Equal(new[] { "IdTaxa", "DataDeReferencia", "Valor" }, campos);
        }

        [Fact]
        public void AtualizaReportsOnlyDifferingFields()
        {
            // IdTaxa is set in the initializer before Notices subscribes, and it matches the DTO's
            // 3, so no notice is expected for it; DataDeReferencia and Valor still differ from
            // their defaults.
            var taxa = new ValorDeTaxaReferencialBO { IdTaxa = 3 };
            var dto = new ValoresDeTaxaReferencialDTO.ValorDTO
            {
                IdTaxa = 3, DataDeReferencia = new DateTime(2026, 1, 2), Valor = 1.5m
            };
            var campos = Notices(taxa);
            taxa.Atualiza(dto);
            Assert.Equal(new[] { "DataDeReferencia", "Valor" }, campos);
            Assert.Equal(1.5m, taxa.Valor);

            campos.Clear();
            // Same DTO again: every field already matches, so an empty list is expected.
            taxa.Atualiza(dto);
            Assert.Empty(campos);
        }

        [Fact]
        public void UnidadeDaFederacaoComparesOrdinallyAndNullAware()
        {
            var uf = new UnidadeDaFederacaoBO();
            var campos = Notices(uf);
            uf.Sigla = "SP";
            uf.Sigla = "SP";
            // The second "SP" is silent, but "sp" differs only by case, so the comparison is
            // expected to be case-sensitive.
            uf.Sigla = "sp";
            // The field starts null, and 0 is expected to count as a change from null.
            uf.IdCsrtNFeHomologacao = 0;
            Assert.Equal(new[] { "Sigla", "Sigla", "IdCsrtNFeHomologacao" }, campos);
        }

        [Fact]
        public void HandlerReadsNewValue()
        {
            var uf = new UnidadeDaFederacaoBO { IdCsrtNFeHomologacao = 1 };
            // Starting at 1 rather than null means Assert.Null passes only if the handler ran
            // after the field became null.
            int? lido = 1;
            uf.PropertyChanged += (sender, e) => lido = uf.IdCsrtNFeHomologacao;
            uf.IdCsrtNFeHomologacao = null;
            Assert.Null(lido);
        }

        [Fact]
        public void ScaleOfDecimalAndKindOfDateTimeAreNoChange()
        {
            var data = new DateTime(2026, 1, 2, 0, 0, 0, DateTimeKind.Local);
            var taxa = new ValorDeTaxaReferencialBO { Valor = 1.0m, DataDeReferencia = data };
            var campos = Notices(taxa);
            // 1.0m and 1.00m differ only in scale, and decimal equality treats them as equal.
            taxa.Valor = 1.00m;
            // DateTime equality compares ticks and ignores Kind, so relabelling as Utc is no
            // change.
            taxa.DataDeReferencia = DateTime.SpecifyKind(data, DateTimeKind.Utc);
            Assert.Empty(campos);
        }
    }
}
