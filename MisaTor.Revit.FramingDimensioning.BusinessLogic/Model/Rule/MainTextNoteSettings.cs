/*
 * Pairs a text note formula with general text note settings, and synchronizes each formula as it
 * is assigned.
 */
using MisaTor.WorkshopDrawings.TextNote;
using MisaTor.WorkshopDrawings.TextNote.TextNoteFormula;

namespace MisaTor.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class MainTextNoteSettings
    {
        private TextNoteFormula _formula;
        public TextNoteFormula Formula
        {
            get => _formula;
            set
            {
                _formula = value;
                // This runs on every assignment, not on read; assigning null stores null and skips
                // the call.
                _formula?.SynchronizeSelectedWithAvailabale();
            }
        }

        public TextNoteGeneralSettings TextNoteSettings { get; set; }  
    }
}
