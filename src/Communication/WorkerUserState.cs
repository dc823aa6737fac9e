/*
 * Carries a progress message and whether the running operation may be cancelled, both fixed once
 * by the constructor.
 */
namespace Telbetec.FiscalPrinterService.Communication
{
    /// <CreationDate>2016-12-15</CreationDate>
    internal sealed class WorkerUserState
    {
        public WorkerUserState(string message, bool supportsCancellation)
        {
            this.SupportsCancellation = supportsCancellation;
            this.Message = message;
        }

        public string Message { get; }

        public bool SupportsCancellation { get; }
    }
}
