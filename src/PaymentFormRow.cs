/*
 * Plain row pairing a numeric Id with a Description that defaults to empty.
 */
namespace MigradorGestores;

internal sealed class PaymentFormRow
{
    public long Id { get; init; }
    public string Description { get; init; } = "";
}
