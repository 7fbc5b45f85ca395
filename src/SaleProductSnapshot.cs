/*
 * Holds one product's id, barcode, several decimal cost and price figures and tax fields, all
 * settable only during object initialization.
 */
namespace MigradorGestores;

internal sealed class SaleProductSnapshot
{
    public long Id { get; init; }
    public string Barcode { get; init; } = "";
    public decimal Cost { get; init; }
    public decimal PurchasePrice { get; init; }
    public decimal Price { get; init; }
    public decimal AverageCost { get; init; }
    public decimal AccountingCost { get; init; }
    /// <summary>
    /// String fields start empty rather than null when an initializer omits them.
    /// </summary>
    public string IcmsCst { get; init; } = "";
    public decimal IcmsAliquot { get; init; }
    public decimal IcmsReduction { get; init; }
    public string Cfop { get; init; } = "";
    public string PisCofinsCst { get; init; } = "";
    public decimal PisAliquot { get; init; }
    public decimal CofinsAliquot { get; init; }
}
