/*
 * Holds one product's tax settings as an immutable record, grouped as ICMS, PIS, COFINS, shared
 * PIS/COFINS, IBS/CBS and ad rem values, plus two raw JSON strings. Every property is init-only,
 * so values are set once in an object initializer, and a changed copy needs a with-expression.
 * Being a record, two instances compare equal only when every property matches.
 */
namespace MigradorGestores;

/// <summary>
/// Sealed, so nothing can derive from it; equality compares these properties and nothing else.
/// </summary>
public sealed record MixFiscalProduct
{
    /// <summary>
    /// Text fields default to an empty string, so a field the initializer leaves out reads as ""
    /// rather than null.
    /// </summary>
    public string Barcode { get; init; } = "";
    public string Description { get; init; } = "";
    public string Ncm { get; init; } = "";
    public string Cest { get; init; } = "";
    public string IcmsCst { get; init; } = "";
    public string Csosn { get; init; } = "";
    /// <summary>
    /// Numeric fields default to zero, so a rate that was never set cannot be told apart from an
    /// explicit zero rate.
    /// </summary>
    public decimal IcmsAliquot { get; init; }
    public decimal IcmsReduction { get; init; }
    public string IcmsCfopInternal { get; init; } = "";
    public string IcmsCfopInterstate { get; init; } = "";
    public string IcmsBenefitCode { get; init; } = "";
    public string IcmsSubType { get; init; } = "";
    public decimal IcmsStAliquot { get; init; }
    public decimal IcmsStReduction { get; init; }
    public decimal IcmsFecp { get; init; }
    public decimal IcmsMva { get; init; }
    public string IcmsModbc { get; init; } = "";
    public decimal IcmsDeferredAliquot { get; init; }
    public decimal IcmsMonophaseAliquot { get; init; }
    public string IcmsPresumedCreditCode { get; init; } = "";
    public decimal IcmsPresumedCreditPercent { get; init; }
    public string IcmsCalculateDesonerado { get; init; } = "";
    public string IcmsLegalBasis { get; init; } = "";

    public string PisCst { get; init; } = "";
    public decimal PisAliquot { get; init; }
    public string PisSuframaCst { get; init; } = "";
    public string PisSupplierReturnCst { get; init; } = "";
    public string PisCustomerReturnCst { get; init; } = "";
    public string PisEntryCst { get; init; } = "";
    public decimal PisEntryAliquot { get; init; }
    public string PisPhysicalPersonEntryCst { get; init; } = "";
    public decimal PisPhysicalPersonEntryAliquot { get; init; }

    public string CofinsCst { get; init; } = "";
    public decimal CofinsAliquot { get; init; }
    public string CofinsSuframaCst { get; init; } = "";
    public string CofinsSupplierReturnCst { get; init; } = "";
    public string CofinsCustomerReturnCst { get; init; } = "";
    public string CofinsEntryCst { get; init; } = "";
    public decimal CofinsEntryAliquot { get; init; }
    public string CofinsPhysicalPersonEntryCst { get; init; } = "";
    public decimal CofinsPhysicalPersonEntryAliquot { get; init; }

    public string PisCofinsNatureRevenue { get; init; } = "";
    public string PisCofinsNatureRevenueSuframa { get; init; } = "";
    public string PisCofinsNatureRevenueReturn { get; init; } = "";
    public string PisCofinsCreditTypeLegalPerson { get; init; } = "";
    public string PisCofinsCreditTypePhysicalPerson { get; init; } = "";
    public string PisCofinsCreditTypeReturn { get; init; } = "";
    public string PisCofinsLegalBasis { get; init; } = "";

    public string IbsCbsCst { get; init; } = "";
    public string IbsCbsClass { get; init; } = "";
    public decimal IbsStateAliquot { get; init; }
    public decimal IbsStateReduction { get; init; }
    public decimal IbsMunicipalAliquot { get; init; }
    public decimal IbsMunicipalReduction { get; init; }
    public decimal CbsAliquot { get; init; }
    public decimal CbsReduction { get; init; }

    public string IbsCbsRegularCst { get; init; } = "";
    public string IbsCbsRegularClass { get; init; } = "";
    public decimal IbsRegularStateEffectiveAliquot { get; init; }
    public decimal IbsRegularMunicipalEffectiveAliquot { get; init; }
    public decimal CbsRegularEffectiveAliquot { get; init; }
    public string IbsCbsSubType { get; init; } = "";
    public string IbsCbsLegalBasis { get; init; } = "";

    /// <summary>
    /// These two values also default to zero when not supplied.
    /// </summary>
    public decimal AdRemIbs { get; init; }
    public decimal AdRemCbs { get; init; }

    /// <summary>
    /// The raw JSON is kept as plain text and counts in equality, so two products with identical
    /// fields but differently formatted JSON compare unequal.
    /// </summary>
    public string RawIcmsJson { get; init; } = "";
    public string RawPisJson { get; init; } = "";
}
