/*
 * Holds the data of a federative unit: Sigla, Nome, and a nullable id plus a text value each for
 * CsrtNFeHomologacao and CsrtNFeProducao. Every setter returns early when the new value equals the
 * stored one. Otherwise it stores the value and passes the matching UnidadeDaFederacaoCampos
 * member to onChange inherited from BasicBO.
 */
using System;

using Infra.Enums;

using Utils;

namespace Domain.Financeiro
{
    public class UnidadeDaFederacaoBO : BasicBO
    {
        public String Sigla
        {
            get { return sigla; }
            set
            {
                // The ordinal comparison makes a case-only difference, such as "sp" to "SP", count
                // as a change. Null to null counts as equal.
                if (String.Equals(sigla, value, StringComparison.Ordinal)) return;

                sigla = value;

                // The field is assigned first, so anything reading Sigla during onChange sees the
                // new value.
                onChange(UnidadeDaFederacaoCampos.Sigla);
            }
        }
        public String Nome
        {
            get { return nome; }
            set
            {
                if (String.Equals(nome, value, StringComparison.Ordinal)) return;

                nome = value;

                onChange(UnidadeDaFederacaoCampos.Nome);
            }
        }

        public int? IdCsrtNFeHomologacao
        {
            get { return idCsrtNFeHomologacao; }
            set
            {
                // Nullable.Equals treats two nulls as equal, but null and 0 as different, so
                // setting 0 on an unset id calls onChange.
                if (Nullable.Equals(idCsrtNFeHomologacao, value)) return;

                idCsrtNFeHomologacao = value;

                onChange(UnidadeDaFederacaoCampos.IdCsrtNFeHomologacao);
            }
        }
        public int? IdCsrtNFeProducao
        {
            get { return idCsrtNFeProducao; }
            set
            {
                if (Nullable.Equals(idCsrtNFeProducao, value)) return;

                idCsrtNFeProducao = value;

                onChange(UnidadeDaFederacaoCampos.IdCsrtNFeProducao);
            }
        }
        /// <summary>
        /// Each text value is set independently of its id property, and neither setter updates the
        /// other.
        /// </summary>
        public String CsrtNFeHomologacao
        {
            get { return csrtNFeHomologacao; }
            set
            {
                if (String.Equals(csrtNFeHomologacao, value, StringComparison.Ordinal)) return;

                csrtNFeHomologacao = value;

                onChange(UnidadeDaFederacaoCampos.CsrtNFeHomologacao);
            }
        }
        public String CsrtNFeProducao
        {
            get { return csrtNFeProducao; }
            set
            {
                if (String.Equals(csrtNFeProducao, value, StringComparison.Ordinal)) return;

                csrtNFeProducao = value;

                onChange(UnidadeDaFederacaoCampos.CsrtNFeProducao);
            }
        }


        /// <summary>
        /// These fields start as null.
        /// </summary>
        private String sigla;
        private String nome;
        private int? idCsrtNFeHomologacao;
        private int? idCsrtNFeProducao;
        private String csrtNFeHomologacao;
        private String csrtNFeProducao;
    }
}
