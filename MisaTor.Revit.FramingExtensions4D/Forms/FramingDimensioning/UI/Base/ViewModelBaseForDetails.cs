using System;

namespace MisaTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// Base of the dimensioning view models that a window shows as a dialog.
    /// </summary>
    public class ViewModelBaseForDetails
    {
        /// <summary>
        /// Raised with the dialog result when the view should close.
        /// </summary>
        public event Action<bool> Close;

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
