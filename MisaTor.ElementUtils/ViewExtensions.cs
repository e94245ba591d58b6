using System;
using Autodesk.Revit.DB;

namespace MisaTor.ElementUtils
{
    public static class ViewExtensions
    {
        /// <summary>
        /// A name the host refuses, such as one another view already has, is swallowed and the view
        /// keeps its name; callers compare GetViewName with the name they asked for.
        /// </summary>
        public static void SetViewName(this View view, string name)
        {
            try
            {
                view.Name = name;
            }
            catch (ArgumentException)
            {
            }
        }

        public static string GetViewName(this View view)
        {
            return view.Name;
        }
    }
}
