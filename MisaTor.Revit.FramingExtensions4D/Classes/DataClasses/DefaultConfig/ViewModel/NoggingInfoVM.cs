using MisaTor.Revit.FramingExtensions4D.Classes.Mark;
using MisaTor.Revit.FramingExtensions4D.Forms;

namespace MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    /// <summary>
    /// Rule tab of one nogging row; rows after the first are numbered in Roman numerals.
    /// </summary>
    public class NoggingInfoVM : IRuleParameterExtendedProvider
    {
        private static readonly int[] RomanValues = [1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1];
        private static readonly string[] RomanDigits = ["M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I"];

        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public int Index { get; set; }

        /// <summary>
        /// Empty for index 0, else a space and the Roman number of index + 1: index 1 gives " II".
        /// </summary>
        public static string GetRomanNumberFromIndexSkipFirst(int index)
        {
            if (index == 0)
                return "";
            int number = index + 1;
            string roman = "";
            for (int i = 0; i < RomanValues.Length; i++)
            {
                for (; number >= RomanValues[i]; number -= RomanValues[i])
                    roman += RomanDigits[i];
            }
            return " " + roman;
        }
    }
}
