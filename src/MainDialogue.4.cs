using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Telbetec.FiscalPrinterService.Communication;

namespace Telbetec.FiscalPrinterService
{
    /// <summary>
    /// Does user interaction and synchronization of all parts that access the device.
    /// In general user interaction must be excluded when accessing the device,
    /// because it may produce unexpected results (messages out of order), memory leek
    /// in the device driver or even shut down of this service.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "CA1501:Avoid excessive inheritance", Justification = "can not be avoided")]
    internal sealed partial class MainDialogue : Form, ITranslationSource
    {
        /// <summary>
        /// The minimal allowed date
        /// </summary>
        private static readonly DateTime minAllowedDate = new DateTime(2019, 1, 1);
    }
}
