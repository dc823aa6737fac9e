/*
 * The kind of link to the printer; None when no connection type is chosen.
 */
namespace Telbetec.FiscalPrinterService.Configuration
{
    internal enum CommunicationType
    {
        None,
        USB,
        RS232,
        TCP
    }
}
