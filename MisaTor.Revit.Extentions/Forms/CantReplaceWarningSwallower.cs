/*
 * Revit failure preprocessor that rolls the transaction back at the first failure with three or
 * more attempted resolutions or of the cannot-make-type family kind; otherwise processing
 * continues.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace MisaTor.Revit.Extentions.Forms;

/// <summary>
/// Replacer type cannot accept all instances
/// </summary>
public class CantReplaceWarningSwallower : IFailuresPreprocessor
{
    public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
    {
        var failureMessages = failuresAccessor.GetFailureMessages();
        foreach (FailureMessageAccessor failure in failureMessages)
	    {
            // A failure with three or more attempted resolutions gets a dialog before the
            // rollback.
            if (failuresAccessor.GetAttemptedResolutionTypes(failure).Count >= 3)
            {
                TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                return FailureProcessingResult.ProceedWithRollBack;
            }

            if ( failure.GetFailureDefinitionId() ==
                 BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
            {
                return FailureProcessingResult.ProceedWithRollBack;
            }

        }
        // Also reached when there are no failure messages.
        return FailureProcessingResult.Continue;
    }

}
