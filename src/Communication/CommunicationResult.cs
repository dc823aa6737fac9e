/*
 * Packages the outcome of a communication job as read-only values. The constructor converts a
 * Windows Forms DialogResult into a CommunicationStatus and stores the error list and an optional
 * exception. HasOnlyApplicationErrors then checks whether every recorded error is flagged as an
 * application error.
 */
namespace Telbetec.FiscalPrinterService.Communication
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    internal sealed class CommunicationResult
    {
        public CommunicationResult( DialogResult dialogResult, List<ErrorInformation> errorList )
        {
            this.Status = ConvertResultToStatus( dialogResult );
            // The list is kept as passed in, not copied, and HasOnlyApplicationErrors iterates it,
            // so it must not be null when that method is called.
            this.ErrorList = errorList;
        }

        public CommunicationResult( DialogResult dialogResult, List<ErrorInformation> errorList, System.Exception errorException )
            : this( dialogResult, errorList )
        {
            // The chained constructor runs first, so Status and ErrorList are already set when the
            // exception is stored.
            this.ErrorException = errorException;
        }

        /// <summary>
        /// The exception that ended the job, or null.
        /// </summary>
        public System.Exception ErrorException { get; }

        /// <summary>
        /// Информация об ошибках.
        /// </summary>
        public List<ErrorInformation> ErrorList { get; }
        /// <summary>
        /// Статус.
        /// </summary>
        public CommunicationStatus Status { get; }

        /// <summary>
        /// Проверка наличия ошибки, определяемой в приложении.
        /// </summary>
        /// <returns> Возвращает значение логического типа. </returns>
        public bool HasOnlyApplicationErrors()
        {
            foreach (var error in this.ErrorList)
            {
                // One error without the ApplicationError flag is enough to return false.
                if (!error.ApplicationError)
                {
                    return false;
                }
            }
            // An empty list also reaches this line, so a result with no errors counts as having
            // only application errors.
            return true;
        }

        #region Вспомогательные методы

        /// <summary>
        /// Конвертация результата с формы в результат на класс.
        /// </summary>
        /// <returns> Возвращает статус. </returns>
        private static CommunicationStatus ConvertResultToStatus( DialogResult dialogResult )
        {
            switch ( dialogResult )
            {
                case DialogResult.Abort :
                    {
                        return CommunicationStatus.Cancelled;
                    }
                case DialogResult.Yes :
                    {
                        return CommunicationStatus.CriticalError;
                    }
                case DialogResult.No :
                    {
                        return CommunicationStatus.Error;
                    }
                case DialogResult.OK :
                    {
                        return CommunicationStatus.OK;
                    }
                // Any other value, such as Cancel or None, also becomes CriticalError, so only OK
                // produces CommunicationStatus.OK.
                default :
                    {
                        return CommunicationStatus.CriticalError;
                    }
            }
        }

        #endregion
    }
}
