/*
 * Immutable data types for branches, product identities, branch resolution, source companies,
 * selection options and fiscal operation accounts, several overriding ToString to give "code -
 * name" style display text.
 */
using System;

namespace MigradorGestores;

public sealed record BranchInfo(int Code, string Name, string Cnpj, string Uf, string TaxRegime)
{
    public override string ToString() => $"{Code} - {Name} - {Uf} - {Cnpj}";
}

public sealed record ExistingProductIdentity(string Barcode, int InternalCode);

public sealed record BranchResolution(int OperationalBranch, int CadastroBranch, bool Shared);

public sealed record SourceCompanyOption(int Id, string Name, string Document, string Uf)
{
    /// <summary>
    /// A null, empty or whitespace Document drops the last segment, so Id 3, Name "A", Uf "SP"
    /// yields "3 - A - SP".
    /// </summary>
    public override string ToString() =>
        string.IsNullOrWhiteSpace(Document)
            ? $"{Id} - {Name} - {Uf}"
            : $"{Id} - {Name} - {Uf} - {Document}";
}

public sealed class ComboOption
{
    public long Id { get; init; }
    public string Name { get; init; } = "";
    public override string ToString() => $"{Id} - {Name}";
}

/// <summary>
/// The three account identifiers are nullable, so any of them may be unset.
/// </summary>
public sealed record FiscalOperationAccount(
    long OperationId,
    int BranchCode,
    int OperationCode,
    string Description,
    string Type,
    long? AccountingAccountId,
    long? FinancialAccountId,
    long? CostCenterId);
