/*
 * Holds one referential-rate value keyed by a rate id and a reference date, and refreshes it from
 * a transfer object; each setter calls the base class's Updated with the property name only when
 * the new value differs from the stored one.
 */
using System;
using Utils;

namespace Domain.Financeiro
{
    public class ValorDeTaxaReferencialBO : BasicBO
    {
        private int _idTaxa;
        public int IdTaxa
        {
            get { return _idTaxa; }
            set
            {
                // Assigning the current value again skips Updated.
                if (_idTaxa != value)
                {
                    _idTaxa = value; Updated("IdTaxa");
                }
            }
        }
        private DateTime _dataDeReferencia;
        public DateTime DataDeReferencia
        {
            get { return _dataDeReferencia; }
            set
            {
                // DateTime equality compares ticks only, so a value differing just in Kind counts
                // as unchanged.
                if (!DateTime.Equals(_dataDeReferencia, value))
                {
                    _dataDeReferencia = value; Updated("DataDeReferencia");
                }
            }
        }
        private decimal _valor;
        public decimal Valor
        {
            get { return _valor; }
            set
            {
                if (!decimal.Equals(_valor, value))
                {
                    _valor = value; Updated("Valor");
                }
            }
        }

        /// <summary>
        /// Assigns through the setters, so only changed fields trigger Updated; a null valorDTO
        /// throws before any field is set.
        /// </summary>
        public void Atualiza(DataTransfer.DTO.ValoresDeTaxaReferencialDTO.ValorDTO valorDTO)
        {
            DataDeReferencia = valorDTO.DataDeReferencia;
            IdTaxa = valorDTO.IdTaxa;
            Valor = valorDTO.Valor;
        }
    }
}
