/*
 * The outcome of one printer job, converted from the worker dialogue's result.
 */
namespace Telbetec.FiscalPrinterService.Communication
{
    internal enum CommunicationStatus
    {
        OK,
        Cancelled,
        Error,
        CriticalError
    }
}
