/*
 * Pairs a printer command with the code of the caption shown for it. Both values are fixed at
 * construction.
 */
using Telbetec.FiscalPrinterComm;

namespace Telbetec.FiscalPrinterService.Communication
{
    internal struct SimpleProgressRequest
    {
        public SimpleProgressRequest(SimpleCommand command, string captionCode)
        {
            this.Command = command;
            this.CaptionCode = captionCode;
        }

        public string CaptionCode { get; }
        
        public SimpleCommand Command { get; }
    }
}
