/*
 * Checks the models behind pick lists and imports: label formats, connection strings that parse
 * back through Npgsql's builder unchanged, preview rows read through their shared display members,
 * and value equality of tax snapshots. Each test builds its objects directly and opens no database
 * connection.
 */
using System.Globalization;
using Npgsql;
using Xunit;

namespace MigradorGestores.Tests;

public class ModelTests
{
    [Fact]
    public void PickListLabels()
    {
        Assert.Equal("1 - Matriz - SP - 12345678000190",
            new BranchInfo(1, "Matriz", "12345678000190", "SP", "Normal").ToString());
        Assert.Equal("7 - Loja - MG - 123",
            new SourceCompanyOption(7, "Loja", "123", "MG").ToString());
        // A whitespace-only document is dropped from the label together with its separator.
        Assert.Equal("7 - Loja - MG", new SourceCompanyOption(7, "Loja", "  ", "MG").ToString());
        Assert.Equal("5 - postgres", new ComboOption { Id = 5, Name = "postgres" }.ToString());
    }

    [Fact]
    public void ConnectionStringKeepsEveryValue()
    {
        // The password holds ';' and '=', so it only parses back intact if the connection string
        // quotes it.
        var settings = new DbConnectionSettings("127.0.0.1", 5433, "destino", "migrador", "a;b=c");
        var builder = new NpgsqlConnectionStringBuilder(settings.ToConnectionString());
        Assert.Equal("127.0.0.1", builder.Host);
        Assert.Equal(5433, builder.Port);
        Assert.Equal("destino", builder.Database);
        Assert.Equal("migrador", builder.Username);
        Assert.Equal("a;b=c", builder.Password);
        // Both timeouts come from ToConnectionString itself, since the settings carry no timeout
        // values.
        Assert.Equal(15, builder.Timeout);
        Assert.Equal(180, builder.CommandTimeout);
    }

    [Fact]
    public void PreviewListsRowsThroughImportRow()
    {
        // Invariant culture fixes the decimal separator, so 1234.5m renders as "1234.50".
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        var preview = new CsvPreviewResult(
            [
                new PersonRow { Document = "11122233344", Name = "Maria" },
                new FinancialRow { DocumentNumber = "NF-9", PersonDocument = "11122233344", OriginalValue = 1234.5m },
            ],
            TotalDataLines: 3, EmptyLines: 0, BrokenLines: 1, SampleLimited: false, SampleSize: 3,
            Issues: [new ImportIssue(3, "valor", "not a number")]);

        var listed = preview.Rows.Select(row => $"{row.DisplayCode} | {row.DisplayName}");
        Assert.Equal(["11122233344 | Maria", "NF-9 | 11122233344 - 1234.50"], listed);
        Assert.Equal(3, Assert.Single(preview.Issues).Row);
    }

    [Fact]
    public void TaxSnapshotsCompareByValue()
    {
        var product = new MixFiscalProduct { Barcode = "789", Ncm = "22021000", IcmsAliquot = 18m };
        Assert.Equal(product, new MixFiscalProduct { Barcode = "789", Ncm = "22021000", IcmsAliquot = 18m });
        // A copy that differs only in IcmsAliquot compares unequal, so equality depends on
        // property values rather than on the reference.
        Assert.NotEqual(product, product with { IcmsAliquot = 12m });
    }
}
