namespace Telbetec.FiscalPrinterService.Communication
{
    using System.Windows.Forms;

    /// <summary>Contains all constants used by the communication worker.</summary>
    /// <CreationDate>2016-09-06</CreationDate>
    internal static partial class CommunicationWorkerGuiConfig
    {
        /// <summary>The simulated delay to show progress message for a while, 2.5 s.</summary>
        public const int DebugDelayTime_Connect = 2500;

        /// <summary>The simulated delay to show progress message for a while, 2.5 s.</summary>
        public const int DebugDelayTime_Disconnect = 2500;

        /// <summary>The simulated delay to show progress message for a while, 500 ms.</summary>
        public const int DebugDelayTime_Property = 500;

        /// <summary>The maximal progress the progress bar can show.</summary>
        public const int MaxPercent = 100;

        /// <summary>The result to indicate a detected problem.</summary>
        public const DialogResult ResultCritical = DialogResult.Yes;

        /// <summary>The result to indicate no printer status information.</summary>
        public const DialogResult ResultError = DialogResult.No;

        /// <summary>The result if the transaction successfully completed.</summary>
        public const DialogResult ResultOK = DialogResult.OK;

        /// <summary>Time in ms after the window is shown to user.</summary>
        public const int ShowProgressWindowTimeAfter = 500;

        /// <summary>Sleeps for the given time in ms, only in builds with the DEBUG2 symbol.</summary>
        [System.Diagnostics.Conditional("DEBUG2")]
        public static void DebugDelay(int time)
        {
            // Calls to DebugDelay, including evaluation of their arguments, are compiled only when
            // the DEBUG2 symbol is defined, so ordinary Debug and Release builds never sleep here.
            System.Threading.Thread.Sleep(time);
        }
    }
}
