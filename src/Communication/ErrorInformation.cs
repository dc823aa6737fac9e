/*
 * Holds one error for display: either a code from the printer library with its texts, or a plain
 * application message. The printer constructor queries the printer object that reported the error.
 * For positive codes it also reads the error-extension and error-string properties. ToString joins
 * all the parts that are present into one multi-line message.
 */
using System;
using Telbetec.FiscalPrinterComm;
using System.Globalization;

namespace Telbetec.FiscalPrinterService.Communication
{
    internal sealed partial class ErrorInformation
    {

        private const int CommunicationTimeout = -301; // COMMUNIFACE_TIMEOUT_MSG
        private const int PacketTimeout = -307;   // PACKET_TIMEOUT;

        /// <summary>
        /// Needs a live printer object, because it calls GetErrorMessage and, for positive codes,
        /// reads two more properties.
        /// </summary>
        public ErrorInformation(FiscalPrinter printer, int errorCode, object userValue)
        {
            ErrorCode = errorCode;
            this.UserValue = userValue;

            printer.GetErrorMessage(errorCode, out var errorMessage);
            SystemErrorMessage = printer.LastCommandSystemException;
            LibraryErrorText = errorMessage;

            // Only positive codes get printer-side details. Zero and negative codes keep just the
            // library text and the system message.
            if (errorCode > 0)
            {

                // Dodatečná porucha
                string errorExtension;
                int result = printer.GetProperty(EFoxProperty.ErrorExtension, out errorExtension);
                // On a lost link the constructor returns here, so ErrorExtension and
                // PrinterErrorText stay null.
                if (IsDisconnected(result)) // Strateno spojeni
                    return;

                // An all-zero extension means no extra fault, so it is not stored and ToString
                // leaves it out.
                if (IsErrorCode(errorExtension))
                    ErrorExtension = errorExtension;

                // Vlastní chyba tiskárny
                printer.GetProperty(EFoxProperty.ErrorString, out errorMessage);
                PrinterErrorText = errorMessage;
            }
        }

        /// <summary>
        /// Used where there is no printer object, as when Connect in the progress dialogue fails.
        /// </summary>
        public ErrorInformation(int errorCode, string libraryErrorText, string systemErrorMessage)
        {
            ErrorCode = errorCode;
            LibraryErrorText = libraryErrorText;
            SystemErrorMessage = systemErrorMessage;
        }

        /// <summary>
        /// Marks the error as an application error, so ToString returns only this message, and
        /// ErrorCode stays 0.
        /// </summary>
        public ErrorInformation(string message) 
        {
            ApplicationErrorMessage = message;
            ApplicationError = true;
        }




        /// <summary>
        ///  Není kód chyby nenulový a zároveň není třeba stav "Všechno O.K."?
        /// </summary>
        /// <param name="errorExtensionPropertyValue"></param>
        /// <returns></returns>
        public static bool IsErrorCode(string errorExtensionPropertyValue)
        {
            // Null or empty gives false, and so does "0x00000000" in any letter case. Any other
            // text, such as "0x00000012", counts as an error code.
            if (string.IsNullOrEmpty(errorExtensionPropertyValue))
                return false;

            return !string.Equals("0x00000000", errorExtensionPropertyValue, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Example: code -301 with library text T and system message S gives "-301: T" and then
        /// "(S)" on the next line. A user value follows after a blank line, and the extension or
        /// printer text follows in square brackets after another blank line.
        /// </summary>
        public override string ToString()
        {
            if (ApplicationError)
                return ApplicationErrorMessage;

            string message = ErrorCode.ToString(CultureInfo.CurrentCulture) + ": " + LibraryErrorText;

            if (!String.IsNullOrEmpty(SystemErrorMessage))
                message += "\n(" + SystemErrorMessage + ")";

            if (UserValue != null)
                message += "\n\n" + UserValue;

            if (String.IsNullOrEmpty(ErrorExtension) && String.IsNullOrEmpty(PrinterErrorText))
                return message;

            // Dodatečné informace jsou uvedeny v informaci o chybě

            if (String.IsNullOrEmpty(ErrorExtension) && !String.IsNullOrEmpty(PrinterErrorText))
                return message + "\n\n[" + PrinterErrorText + "]";

            // When both are present the form is "[extension: printer text]". The final return
            // covers the case where only the extension is present.
            if (!String.IsNullOrEmpty(PrinterErrorText))
                return message + "\n\n[" + ErrorExtension + ": " + PrinterErrorText + "]";

            return message + "\n\n[" + ErrorExtension + "]";
        }

        /// <summary>
        /// Treats packet timeout, communication timeout and application disconnection as a lost
        /// link. In that case the constructor reads no further properties.
        /// </summary>
        private static bool IsDisconnected(int result)
        {
            switch (result)
            {
                case PacketTimeout:
                case CommunicationTimeout:
                case ApplicationDisconnectedError:
                    return true;

                default:
                    return false;
            }
        }
    }
}
