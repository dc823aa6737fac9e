namespace Telbetec.FiscalPrinterService
{
    using System;
    using Telbetec.FiscalPrinterComm;

    /// <summary>
    /// A constructed request defaults to Read. Confirm and Reset are set only by the static members
    /// below, because Operation has a private setter.
    /// </summary>
    internal sealed class InspectionRequestData
    {
        public InspectionRequestData(InspectionRequestType inspectionType)
        {
            this.InspectionType = inspectionType;
            this.Operation = OperationType.Read;
        }

        public EFoxServiceEventInfo Info { get; internal set; }

        public InspectionRequestType InspectionType { get; set; }

        public OperationType Operation { get; private set; }

        public DateTime ScheduledTime { get; set; }

        /// <summary>
        /// These static instances are shared by every caller. Setting Info, InspectionType or
        /// ScheduledTime on one affects all later uses.
        /// </summary>
        public static InspectionRequestData ConfirmLowBackupBatteryPower { get; } =
            new InspectionRequestData(InspectionRequestType.LowBackupBatteryPower)
            {
                Operation = OperationType.Confirm
            };

        public static InspectionRequestData ConfirmScheduledCheckup { get; } =
            new InspectionRequestData(InspectionRequestType.ScheduledCheckup)
            {
                Operation = OperationType.Confirm
            };

        public static InspectionRequestData ResetBattery { get; } =
            new InspectionRequestData(InspectionRequestType.LowBackupBatteryPower)
            {
                Operation = OperationType.Reset
            };

        /// <summary>
        /// A new instance is created on each call because each one carries its own ScheduledTime.
        /// </summary>
        public static InspectionRequestData ResetScheduled(DateTime time) =>
            new InspectionRequestData(InspectionRequestType.ScheduledCheckup)
            {
                Operation = OperationType.Reset,
                ScheduledTime = time
            };

        public enum OperationType
        {
            None,
            Read,
            Confirm,
            Reset
        }
    }
}
