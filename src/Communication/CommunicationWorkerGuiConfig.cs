/*
 * Constants shared by the progress dialogue: the 0 to 100 percentage range, the delay before the
 * window appears, and the DialogResult that stands for each outcome.
 */
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace Telbetec.FiscalPrinterService.Communication
{
    internal static partial class CommunicationWorkerGuiConfig
    {

        /// <summary>
        /// The four outcomes map to distinct DialogResult values, so a caller can tell
        /// cancellation, an exception, collected errors and success apart.
        /// </summary>
        public const DialogResult ResultCancelled = DialogResult.Abort;

    }
}
