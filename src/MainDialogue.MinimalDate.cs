/*
 * Part of the main window form, which also serves as a translation source; this part holds the
 * class summary and a static read-only lower date bound, fixed once per process.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Telbetec.FiscalPrinterService.Communication;

namespace Telbetec.FiscalPrinterService
{
    /// <summary>
    /// Represents the main dialogue for the application.
    /// Does user interaction and synchronization of all parts that access the device.
    /// In general user interaction must be excluded when accessing the device,
    /// because it may produce unexpected results (messages out of order), memory leak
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
