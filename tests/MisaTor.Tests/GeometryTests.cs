/*
 * Checks two geometry helpers: an empty cuts precollector hands back its own Cuts list, and
 * LineComparer treats lines as equal by their end points in either direction.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using MisaTor.Geometry;
using MisaTor.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using MisaTor.GeometryAnalyzer.Models;
using Xunit;

namespace MisaTor.Tests
{
    public class GeometryTests
    {
        [Fact]
        public void CutsPrecollectorEmpty_HandsBackItsOwnCutsList()
        {
            var precollector = new CutsPrecollectorEmpty();
            // One entry is added so the identity check has content. With a null element and no
            // faces, the same list instance must come back rather than a new list.
            precollector.Cuts.Add(new CutInfo());

            Assert.Same(precollector.Cuts, precollector.CollectPossibleCuts(null, new List<FaceInfo>()));
        }

        [Fact]
        public void LineComparer_SameEndPointsAreOneLine_ReversedLineIsEqual()
        {
            var a = new XYZ(0, 0, 0);
            var b = new XYZ(1, 2, 0);
            var comparer = new LineComparer();
            // Two separately created lines with equal end points must collapse into one set entry,
            // so the comparer's hash has to agree with its equality.
            var lines = new HashSet<Line>(comparer) { Line.CreateBound(a, b), Line.CreateBound(a, b) };

            Assert.Single(lines);
            Assert.True(comparer.Equals(Line.CreateBound(a, b), Line.CreateBound(b, a)));
            // Changing only the Z of one end point, from 0 to 1, must make the lines unequal.
            Assert.False(comparer.Equals(Line.CreateBound(a, b), Line.CreateBound(a, new XYZ(1, 2, 1))));
        }
    }
}
