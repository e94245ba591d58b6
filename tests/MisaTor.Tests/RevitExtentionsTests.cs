/*
 * Tests CantReplaceWarningSwallower, which returns rollback for one family failure or after too
 * many resolution attempts and continue otherwise, and checks the text form of RadiatorSymbolInfo.
 */
using System;
using System.IO;
using Autodesk.Revit.DB;
using MisaTor.Revit.Extentions.Calculate.Heating;
using MisaTor.Revit.Extentions.Forms;
using Xunit;

namespace MisaTor.Tests
{
    public class RevitExtentionsTests
    {
        /// <summary>
        /// Builds an accessor holding one message with the given id and as many attempted
        /// resolutions as attempts, runs the swallower and captures its console output. The finally
        /// block restores the console writer even if the call throws, and it fills shown on every
        /// path.
        /// </summary>
        private static FailureProcessingResult Preprocess(FailureDefinitionId id, int attempts, out string shown)
        {
            var attempted = new FailureResolutionType[attempts];
            var accessor = new FailuresAccessor([new FailureMessageAccessor(id, attempted)]);
            var console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                return new CantReplaceWarningSwallower().PreprocessFailures(accessor);
            }
            finally
            {
                Console.SetOut(console);
                shown = output.ToString();
            }
        }

        [Fact]
        public void CantReplaceWarningSwallower_RollsBackOnCannotMakeTypeAndOnThreeAttempts()
        {
            // A default id stands for any failure other than CannotMakeTypeCB.
            var other = new FailureDefinitionId();

            // That failure rolls back at once, with no attempts and no console output.
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack,
                Preprocess(BuiltInFailures.FamilyFailures.CannotMakeTypeCB, 0, out var shown));
            Assert.Empty(shown);

            // Three attempts already made is enough to roll back and print the cannot-resolve
            // message, while two attempts still continue silently.
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Preprocess(other, 3, out shown));
            Assert.Contains("Cannot resolve failures", shown);

            Assert.Equal(FailureProcessingResult.Continue, Preprocess(other, 2, out shown));
            Assert.Empty(shown);
        }

        [Fact]
        public void RadiatorSymbolInfo_ToString_GivesSymbolIdPowerAndLength()
        {
            // The symbol in a new document reads as id 1 here. The text joins symbolId, Power and
            // Length as key=value pairs separated by semicolons.
            var info = new RadiatorSymbolInfo(new FamilySymbol(new Document()), 1500, 2);

            Assert.Equal("symbolId=1;Power=1500;Length=2", info.ToString());
        }
    }
}
