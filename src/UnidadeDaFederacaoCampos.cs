/*
 * Each member's name equals a property name the tests expect in notices.
 */
namespace Infra.Enums
{
    public enum UnidadeDaFederacaoCampos
    {
        Sigla,
        Nome,
        IdCsrtNFeHomologacao,
        IdCsrtNFeProducao,
        CsrtNFeHomologacao,
        CsrtNFeProducao
    }
}
