/*
 * Button whose Click runs only when CheckBeforeExecution handlers leave Cancel false: the
 * arguments start cancelled, so with no subscriber the click is dropped, and with several handlers
 * the last value set decides.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telbetec.FiscalPrinterService.CustomControls
{
    /// <summary>
    /// A button that checks the click in event <see cref="CheckBeforeExecution"/>
    /// </summary>
    [DefaultEvent(nameof(CheckBeforeExecution))]
    internal sealed partial class CheckBeforeExecutionButton : Button
    {
        #region « Events »

        public event EventHandler<CancelEventArgs> CheckBeforeExecution;

        /// <summary>
        /// Raises the <see cref="System.Windows.Forms.Button.Click"/> event.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            // Cancel starts as true, so Click runs only if a handler sets Cancel to false. With no
            // subscriber, clicks never execute.
            CancelEventArgs args = new CancelEventArgs(true);
            OnCheckBeforeExecution(args);
            if (args.Cancel)
                return;
            base.OnClick(e);
        }

        private void OnCheckBeforeExecution(CancelEventArgs e)
        {
            var handler = CheckBeforeExecution;
            if (handler != null)
                handler(this, e);
        }
        #endregion
    }
}
