/*
 * Constants shared by the progress dialogue: the 0 to 100 percentage range, the delay before the
 * window appears, and the DialogResult that stands for each outcome.
 */
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace Telbetec.FiscalPrinterService.Communication
{
    internal static class CommunicationWorkerGuiConfig
    {
        public const int DebugDelayTime_Connect = 2500;
        public const int DebugDelayTime_Disconnect = 2500;
        public const int DebugDelayTime_Property = 500;

        public const int MaxPercent = 100;

        /// <summary>
        /// The four outcomes map to distinct DialogResult values, so a caller can tell
        /// cancellation, an exception, collected errors and success apart.
        /// </summary>
        public const DialogResult ResultCancelled = DialogResult.Abort;
        public const DialogResult ResultCritical = DialogResult.Yes;
        public const DialogResult ResultError = DialogResult.No;
        public const DialogResult ResultOK = DialogResult.OK;

        public const int ShowProgressWindowTimeAfter = 500;

        /// <summary>
        /// Calls to this method are dropped unless the DEBUG2 symbol is defined at build time, so
        /// normal builds never sleep here.
        /// </summary>
        [Conditional("DEBUG2")]
        public static void DebugDelay(int time)
        {
            Thread.Sleep(time);
        }
    }
}
