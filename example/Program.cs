/*
 * Demonstrates the change notices by subscribing one printing handler to both business objects,
 * setting properties (including a repeated identical value), then applying the same DTO twice
 * through Atualiza. Escreve reads each changed property back by reflection, so PropertyName must
 * name a public property of the sender.
 */
using System;
using System.ComponentModel;
using DataTransfer.DTO;
using Domain.Financeiro;

namespace Example
{
    public class Program
    {
        public static void Main()
        {
            var uf = new UnidadeDaFederacaoBO();
            uf.PropertyChanged += Escreve;
            uf.Sigla = "SP";
            uf.Sigla = "SP";
            uf.Nome = "São Paulo";
            uf.IdCsrtNFeProducao = 1;

            var taxa = new ValorDeTaxaReferencialBO();
            taxa.PropertyChanged += Escreve;
            taxa.Valor = 0.5m;
            var dto = new ValoresDeTaxaReferencialDTO.ValorDTO
            {
                IdTaxa = 1, DataDeReferencia = new DateTime(2026, 12, 1), Valor = 0.75m
            };
            taxa.Atualiza(dto);
            taxa.Atualiza(dto);
        }

        private static void Escreve(Object sender, PropertyChangedEventArgs e)
        {
            Console.WriteLine("{0}: {1}", e.PropertyName, sender.GetType().GetProperty(e.PropertyName).GetValue(sender));
        }
    }
}
