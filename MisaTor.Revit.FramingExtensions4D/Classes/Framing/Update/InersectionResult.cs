  /*
   * Holds a Revit XYZ point together with a boolean flag; the constructor stores both arguments
   * unchanged in public fields, which stay writable afterwards.
   */
  using Autodesk.Revit.DB;

  namespace MisaTor.Revit.FramingExtensions4D.Classes.Framing.Update
  {
    public class InersectionResult
    {
      public XYZ Point;
      public bool DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;

      public InersectionResult(XYZ point, bool doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes)
      {
        Point = point;
        DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes = doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;
      }
    }
  }
