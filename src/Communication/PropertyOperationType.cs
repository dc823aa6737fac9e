/*
 * Whether a PropertyOperationDefinition reads a printer property or writes it.
 */
namespace Telbetec.FiscalPrinterService.Communication
{
    internal enum PropertyOperationType
    {
        Read,
        Write
    }
}
