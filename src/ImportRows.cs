/*
 * Declares the row records an import produces: people with identity, contact, address and credit
 * data, and financial entries that refer to a person by document text. Both kinds derive from a
 * shared base, so a preview can list either kind by a code and a name.
 */
namespace MigradorGestores;

/// <summary>
/// One imported record as listed in a preview: the code and name that identify it.
/// </summary>
public abstract record ImportRow
{
    public abstract string DisplayCode { get; }
    public abstract string DisplayName { get; }
}

public sealed record PersonRow : ImportRow
{
    public string Name { get; init; } = "";
    public string Document { get; init; } = "";
    public string FantasyName { get; init; } = "";
    public DateOnly? BirthDate { get; init; }
    public string RgOrIe { get; init; } = "";
    public string Phone { get; init; } = "";
    public string Email { get; init; } = "";
    public string FatherName { get; init; } = "";
    public string MotherName { get; init; } = "";
    public decimal CreditLimit { get; init; }
    public string Street { get; init; } = "";
    public string Number { get; init; } = "";
    public string District { get; init; } = "";
    public string ZipCode { get; init; } = "";
    public string City { get; init; } = "";
    public string Uf { get; init; } = "";
    /// <summary>
    /// Country is the only string here with a non-empty default, so rows built without it get
    /// "BRASIL".
    /// </summary>
    public string Country { get; init; } = "BRASIL";

    /// <summary>
    /// People are listed by their document text, so the code is empty when Document is not set.
    /// </summary>
    public override string DisplayCode => Document;
    public override string DisplayName  => Name;
}

public sealed record FinancialRow : ImportRow
{
    public string PersonDocument { get; init; } = "";
    public string DocumentNumber { get; init; } = "";
    public decimal OriginalValue { get; init; }
    public DateOnly IssueDate    { get; init; }
    public DateOnly DueDate      { get; init; }
    /// <summary>
    /// PaymentDate is the only property with a public setter, so it can change after the row is
    /// built.
    /// </summary>
    public DateOnly? PaymentDate { get; set; }
    public decimal PaidValue     { get; init; }
    public bool Settled          { get; init; }

    public override string DisplayCode => DocumentNumber;
    /// <summary>
    /// The name joins the document and the value to two decimals, e.g. "123" and 10.5 give "123 -
    /// 10.50", using the current culture's decimal separator.
    /// </summary>
    public override string DisplayName  => $"{PersonDocument} - {OriginalValue:0.00}";
}
