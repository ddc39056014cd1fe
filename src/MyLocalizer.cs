/*
 * Supplies fixed Icelandic captions for the XtraMessageBox buttons by overriding the editors
 * localizer's string lookup.
 */
using DevExpress.XtraEditors.Controls;

namespace Geymsluskrá
{
    class MyLocalizer:Localizer
    {
        public override string GetLocalizedString(StringId id)        
        {
            // Seven message-box button ids are matched here, and each returns a fixed literal.
            switch (id)
            {
                case StringId.XtraMessageBoxAbortButtonText:
                    return "Stöðva";
                case StringId.XtraMessageBoxCancelButtonText:
                    return "Hætta við";
                case StringId.XtraMessageBoxIgnoreButtonText:
                    return "Hunsa";
                case StringId.XtraMessageBoxNoButtonText:
                    return "Nei";
                case StringId.XtraMessageBoxOkButtonText:
                    return "Í lagi";
                case StringId.XtraMessageBoxRetryButtonText:
                    return "Reyna aftur";
                case StringId.XtraMessageBoxYesButtonText:
                    return "Já";
            } 
            // Any id not matched above gets the base localizer's text, so only those button
            // captions change.
            return base.GetLocalizedString(id);
        }
    }
}
