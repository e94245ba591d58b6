/*
 * Plain data holders: a block pairing a custom connection with its settings, and a manager holding
 * one vertical frame segment.
 */
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses;
using MisaTor.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace MisaTor.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges.MiddleStudRidge
{
  public class MiddleStudBlock
  {
    /// <summary>
    /// Created up front, so it is non-null unless a caller assigns null.
    /// </summary>
    public MiddleStudBlockSettings BlockSettings { get; set; } = new MiddleStudBlockSettings();
    public MiddleStudBlock()
    {
    }

    /// <summary>
    /// Null until assigned.
    /// </summary>
    public CustomConnectionBase Block { get; set; }
  }
  public class MiddleStudBlockSettings
  {
    public MiddleStudBlockSettings()
    {
    }
  }

  public class MiddleStudBlockManager
  {
    /// <summary>
    /// Null until assigned; the constructor leaves it unset.
    /// </summary>
    public VerticalFrameSegment Segment { get; set; }


    public MiddleStudBlockManager()
    {
    }
  }
}
