/*
 * Describes one inspection request for the fiscal printer: which kind of inspection it concerns
 * and whether to read, confirm or reset it. A new instance defaults to a read. The static members
 * supply confirm and reset requests for the low backup battery and the scheduled checkup.
 * Operation has a private setter, so only these members can choose it.
 */
using System;
using Telbetec.FiscalPrinterComm;

namespace Telbetec.FiscalPrinterService
{
    /// <summary>
    /// A constructed request defaults to Read. Confirm and Reset are set only by the static members
    /// below, because Operation has a private setter.
    /// </summary>
    internal sealed partial class InspectionRequestData
    {
        public InspectionRequestData(InspectionRequestType inspectionType)
        {
            InspectionType = inspectionType;
            Operation = OperationType.Read;
        }

        public enum OperationType
        {
            None,
            Read,
            Confirm,
            Reset,
        }

        /// <summary>
        /// Each of these three properties returns the same instance on every access, so a change to
        /// its settable Info or InspectionType is seen by every caller.
        /// </summary>
        public static InspectionRequestData ConfirmLowBackupBatteryPower { get; } =
            new InspectionRequestData(InspectionRequestType.LowBackupBatteryPower)
            { Operation = OperationType.Confirm };

        public static InspectionRequestData ConfirmScheduledCheckup { get; } =
            new InspectionRequestData(InspectionRequestType.ScheduledCheckup)
            { Operation = OperationType.Confirm };

        public static InspectionRequestData ResetBattery { get; } =
            new InspectionRequestData(InspectionRequestType.LowBackupBatteryPower)
            { Operation = OperationType.Reset };

        /// <summary>
        /// Unlike the shared properties, this builds a new instance on each call, since each
        /// request carries its own ScheduledTime.
        /// </summary>
        public static InspectionRequestData ResetScheduled(DateTime time)
        {
            return new InspectionRequestData(InspectionRequestType.ScheduledCheckup)
            {
                Operation = OperationType.Reset,
                ScheduledTime = time
            };
        }

        public EFoxServiceEventInfo Info { get; internal set; }

        public InspectionRequestType InspectionType { get; set; }

        public OperationType Operation { get; private set; }

        public DateTime ScheduledTime { get; set; }
    }
}
