/*
 * Immutable value records that carry optional account ids per operation and import problems per
 * row.
 */
namespace MigradorGestores;
public sealed record FiscalOperationAccountUpdate(long OperationId, long? AccountingAccountId, long? FinancialAccountId, long? CostCenterId);
public sealed record ImportIssue(int Row, string Field, string Message);
