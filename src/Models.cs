/*
 * Immutable records carry import settings and results: a CSV preview summary, PostgreSQL
 * connection details that become an Npgsql connection string, and Tetra SQL Server and HcGolden
 * source options, each with an optional date range.
 */
using Npgsql;

namespace MigradorGestores;

public sealed record CsvPreviewResult(
    IReadOnlyList<ImportRow> Rows,
    int TotalDataLines,
    int EmptyLines,
    int BrokenLines,
    bool SampleLimited,
    int SampleSize,
    IReadOnlyList<ImportIssue> Issues);

public sealed record DbConnectionSettings(
    string Host,
    int Port,
    string Database,
    string Username,
    string Password)
{
    public string ToConnectionString()
    {
        var builder = new NpgsqlConnectionStringBuilder
        {
            Host = Host,
            Port = Port,
            Database = Database,
            Username = Username,
            Password = Password,
            Timeout = 15,
            CommandTimeout = 180,
            Pooling = true
        };
        return builder.ConnectionString;
    }
}

public sealed record TetraSqlServerSettings(
    string Server,
    string Database,
    int BranchCode,
    bool ImportStock
);

public sealed record TetraSourceOptions(
    TetraSqlServerSettings Settings,
    DateOnly? FromDate,
    DateOnly? ToDate);

public sealed record HcGoldenSourceOptions(
    string DatabasePath,
    DateOnly? FromDate,
    DateOnly? ToDate
);
