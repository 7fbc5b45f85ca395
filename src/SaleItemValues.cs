/*
 * Immutable data shapes for sale items, issue-note items, their fiscal settings, product snapshots
 * and tax totals, with no logic of their own.
 */
namespace MigradorGestores;

internal sealed record SaleItemFiscal(
	string IcmsCst,
	decimal IcmsAliquot,
	decimal IcmsReduction,
	string Cfop,
	string PisCofinsCst,
	decimal PisAliquot,
	decimal CofinsAliquot);

/// <summary>
/// Declares no members, so any two instances compare equal under record equality; IssueNoteItemRow
/// behaves the same.
/// </summary>
internal sealed record SaleItemRow;

internal sealed record SaleItemValues(
	SaleItemRow Row,
	long ItemId,
	int ItemCode,
	long ProductId,
	int Number,
	decimal Quantity,
	decimal UnitPrice,
	decimal Total,
	SaleItemFiscal Fiscal,
	decimal IcmsBase,
	decimal IcmsValue,
	decimal PisValue,
	decimal CofinsValue,
	SaleProductSnapshot Product);

internal sealed record IssueNoteItemRow;

internal sealed record IssueNoteItemValues(
	IssueNoteItemRow Row,
	IssueNoteProductSnapshot Product);

/// <summary>
/// A class with init-only properties rather than a record, so instances compare by reference.
/// </summary>
internal sealed class IssueNoteProductSnapshot
{
	public long Id { get; init; }
	public long UnitId { get; init; }
	public long LocalId { get; init; }
	public decimal Cost { get; init; }
	public decimal PurchasePrice { get; init; }
	public decimal Price { get; init; }
	public decimal AverageCost { get; init; }
	public decimal AccountingCost { get; init; }
}

/// <summary>
/// Carries the same four tax amounts as each SaleItemValues.
/// </summary>
internal sealed record SaleTaxTotal(
	decimal IcmsBase,
	decimal IcmsValue,
	decimal PisValue,
	decimal CofinsValue);
