using System;
using System.ComponentModel;

namespace Telbetec.FiscalPrinterService.CustomControls
{
    /// <summary>
    /// A button that checks the click in event <see cref="CheckBeforeExecution"/>
    /// </summary>
    internal sealed partial class CheckBeforeExecutionButton : System.Windows.Forms.Button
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
