/*
 * Renames a Revit view to a prefix plus a requested name, and can optionally try numbered variants
 * of the name when the requested one does not stick. Success is judged by reading the name back
 * from the view. Failures are optionally reported through the assembly error log.
 */
using MisaTor.ElementUtils;
using MisaTor.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using MisaTor.Revit.FramingExtensions4D.Resources.ML;
using MisaTor.WorkshopDrawings.Assembly.Log;
using Autodesk.Revit.DB;
using System;
using System.Text;

namespace MisaTor.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {
        /// <summary>
        /// Returns false, logging an error, when the view ends up with a name other than prefix plus
        /// name or naming it throws; a null view or a blank combined name return true.
        /// </summary>
        public bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                // The prefix and name are joined before the blank test, so a non-blank prefix with
                // an empty name still goes on to renaming.
                if(view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    if(tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        string newName = name;                        
                        string newNameRemovedDigitsAtTheEnd = newName;
                        // Stripping stops at one character, so "Plan 12" becomes "Plan " and "123"
                        // becomes "1".
                        while(newNameRemovedDigitsAtTheEnd.Length > 1 && Char.IsDigit(newNameRemovedDigitsAtTheEnd[newNameRemovedDigitsAtTheEnd.Length - 1]))
                        {
                            newNameRemovedDigitsAtTheEnd = newNameRemovedDigitsAtTheEnd.Substring(0, newNameRemovedDigitsAtTheEnd.Length - 1);
                        }
                        // Allows up to 50 attempts; the first uses the name as passed and later
                        // ones use numbered candidates built from the stripped base.
                        for(int i = 1; i <= 50; i++)
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + newName);
                                // Reading the name back is what counts as success, and the break
                                // leaves that candidate in place.
                                if(view.GetViewName() == viewNamePrefix + newName)
                                {
                                    break;
                                }
                                else
                                {
                                    // The space is added once, so a base of "Wall" produces "Wall
                                    // 1", "Wall 2" and so on.
                                    if(newNameRemovedDigitsAtTheEnd[newNameRemovedDigitsAtTheEnd.Length - 1] != ' ')
                                    {
                                        newNameRemovedDigitsAtTheEnd += " ";
                                    }
                                    newName = newNameRemovedDigitsAtTheEnd + i.ToString();
                                }
                            }
                            catch
                            {
                                // This path numbers the untouched name with no space, so "Plan 12"
                                // becomes "Plan 121".
                                newName = name + i.ToString();
                            }
                        }
                    }
                    else
                    {
                        view.SetViewName(viewNamePrefix + name);
                    }
                    
                    // Both branches reach this check, and it compares against the requested name
                    // rather than any numbered candidate.
                    if(view.GetViewName() != viewNamePrefix + name)
                    {
                        if(addErrorsToLog)
                        {
                            AssemblyErrorLoger.Log(ReportItemType.Error, view, string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                        }
                        
                        return false;
                    }
                }
            }
            catch
            {
                if(addErrorsToLog)
                {
                    AssemblyErrorLoger.Log(ReportItemType.Error, view, string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                }

                return false;
            }
            // Reached for a null view, a blank combined name, or a name that reads back as
            // requested.
            return true;
        }        
    }
}
