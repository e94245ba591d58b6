  /*
   * Keeps left and right segment counts from construction and reports whether exactly one segment
   * exists across both sides.
   */
  namespace MisaTor.Revit.FramingExtensions4D.Classes.Framing.Update
  {
    public class LeftRightManager
    {
      private int _leftSegmentsCount;
      private int _rightSegmentsCount;

      public LeftRightManager(int leftSegmentsCount, int rightSegmentsCount)
      {
        _leftSegmentsCount = leftSegmentsCount;
        _rightSegmentsCount = rightSegmentsCount;
      }

      /// <summary>
      /// True only when one count is 1 and the other 0: (1,0) or (0,1) give true, while (1,1),
      /// (2,0) or (0,0) give false.
      /// </summary>
      public bool IsTopOrBottomSegmentSingleOne()
      {
        try
        {
          if (_leftSegmentsCount == 1 && _rightSegmentsCount == 0)
          {
            return true;
          }

          if (_leftSegmentsCount == 0 && _rightSegmentsCount == 1)
          {
            return true;
          }
        }
        catch
        {

        }

        return false;
      }
    }
  }
