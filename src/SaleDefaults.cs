/*
 * Positional record grouping one operation id, optional nullable ids and several text codes.
 */
namespace MigradorGestores;

internal sealed record SaleDefaults(
    long OperationId,
    long? CashierId,
    long? StockLocationId,
    string Uf,
    string CfopInside,
    string CfopOutside,
    long? IcmsId,
    long? FigureId,
    long? IbsCbsId);
