namespace Telbetec.FiscalPrinterService
{
    using System;
    using Telbetec.FiscalPrinterComm;

    /// <summary>
    /// A constructed request defaults to Read. Confirm and Reset are set only by the static members
    /// below, because Operation has a private setter.
    /// </summary>
    internal sealed partial class InspectionRequestData
    {




    }
}
