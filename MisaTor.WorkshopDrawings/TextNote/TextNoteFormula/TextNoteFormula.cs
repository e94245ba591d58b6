using System.Collections.Generic;

namespace MisaTor.WorkshopDrawings.TextNote.TextNoteFormula
{
    /// <summary>
    /// The items a text note is made of: those that can be chosen and those chosen, in order.
    /// </summary>
    public class TextNoteFormula
    {
        public List<string> AvailableItems { get; set; } = new List<string>();
        public List<string> SelectedItems { get; set; } = new List<string>();

        /// <summary>
        /// Drops the selected items that are no longer available; the others keep their order.
        /// </summary>
        public void SynchronizeSelectedWithAvailabale()
        {
            SelectedItems.RemoveAll(item => !AvailableItems.Contains(item));
        }
    }
}
