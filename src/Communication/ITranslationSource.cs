/*
 * A form that hands its translator to the dialogues it owns, so they show texts in its language.
 */
namespace Telbetec.FiscalPrinterService.Communication
{
    using Atrip.Utilities;

    internal interface ITranslationSource
    {
        TranslateWindowsForm GetTranslator();
    }
}
