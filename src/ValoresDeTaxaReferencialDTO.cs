/*
 * ValorDTO holds a rate id, a reference date and a decimal value, and its properties only read and
 * write their backing fields, with no checks or notices. Atualiza takes one to update a business
 * object.
 */
using System;

namespace DataTransfer.DTO
{
    public class ValoresDeTaxaReferencialDTO
    {
        /// <summary>
        /// Nested, so callers name it ValoresDeTaxaReferencialDTO.ValorDTO.
        /// </summary>
        public class ValorDTO
        {
            private int _idTaxa;
            public int IdTaxa
            {
                get { return _idTaxa; }
                set { _idTaxa = value; }
            }
            private DateTime _dataDeReferencia;
            public DateTime DataDeReferencia
            {
                get { return _dataDeReferencia; }
                set { _dataDeReferencia = value; }
            }
            private decimal _valor;
            public decimal Valor
            {
                get { return _valor; }
                set { _valor = value; }
            }
        }
    }
}
