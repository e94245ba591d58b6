// Stand-in for the Revit API (Autodesk.Revit.DB): the failure-processing types that a
// transaction hands to an IFailuresPreprocessor. Revit's own assemblies need Revit to run.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Only two results here; Revit's own enum also has ProceedWithCommit and WaitForUserInput.
    /// </summary>
    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithRollBack
    }

    public enum FailureResolutionType
    {
        /// <summary>
        /// Revit's own enum has many more resolution types than Default.
        /// </summary>
        Default
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    /// <summary>
    /// Each instance stands for one kind of failure.
    /// </summary>
    public class FailureDefinitionId
    {
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static readonly FailureDefinitionId CannotMakeTypeCB = new FailureDefinitionId();
        }
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _failureDefinitionId;

        /// <summary>
        /// Revit gives this class no public constructor; here a test supplies the failure and its
        /// attempted resolutions.
        /// </summary>
        public FailureMessageAccessor(FailureDefinitionId failureDefinitionId, IList<FailureResolutionType> attemptedResolutionTypes)
        {
            _failureDefinitionId = failureDefinitionId;
            AttemptedResolutionTypes = attemptedResolutionTypes;
        }

        internal IList<FailureResolutionType> AttemptedResolutionTypes { get; }

        public FailureDefinitionId GetFailureDefinitionId() => _failureDefinitionId;
    }

    public class FailuresAccessor
    {
        private readonly IList<FailureMessageAccessor> _failureMessages;

        public FailuresAccessor(IList<FailureMessageAccessor> failureMessages)
        {
            _failureMessages = failureMessages;
        }

        public IList<FailureMessageAccessor> GetFailureMessages() => _failureMessages;

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure) =>
            failure.AttemptedResolutionTypes;
    }
}
