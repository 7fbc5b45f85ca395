/*
 * Prints each database on a PostgreSQL server as a pick-list label, taking connection values from
 * the command line.
 */
using MigradorGestores;
using Npgsql;

// Exits with code 1 unless exactly five arguments are given and the port parses as an integer.
if (args.Length != 5 || !int.TryParse(args[1], out var port))
{
    Console.Error.WriteLine("usage: PickList HOST PORT DATABASE USER PASSWORD");
    return 1;
}

var settings = new DbConnectionSettings(args[0], port, args[2], args[3], args[4]);
await using var connection = new NpgsqlConnection(settings.ToConnectionString());
await connection.OpenAsync();
await using var command = new NpgsqlCommand("select oid, datname from pg_database order by datname", connection);
await using var reader = await command.ExecuteReaderAsync();
while (await reader.ReadAsync())
{
    var option = new ComboOption { Id = reader.GetFieldValue<uint>(0), Name = reader.GetString(1) };
    Console.WriteLine(option);
}
return 0;
