namespace MisaTor.ProgressBar
{
    /// <summary>
    /// Process-wide state of the progress window.
    /// </summary>
    public static class Progress
    {
        /// <summary>
        /// Whether the next progress window shows its cancel button.
        /// </summary>
        public static bool IsCancelButtonVisible { get; private set; } = true;

        public static void HideCancelButton()
        {
            IsCancelButtonVisible = false;
        }
    }
}
