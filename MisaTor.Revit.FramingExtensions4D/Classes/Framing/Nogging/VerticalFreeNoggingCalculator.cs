/*
 * Collects the vertical lines and beams used for vertical free nogging, taken either from the
 * current frame or from the main frame it aligns with. The fetch settings come from the current
 * frame's vertical free nogging manager, even when the lines are read from the main frame.
 */
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses;
using MisaTor.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using MisaTor.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings;
using System.Collections.Generic;

namespace MisaTor.Revit.FramingExtensions4D.Classes.Framing.Nogging;

public class VerticalFreeNoggingCalculator
{
    private readonly FramingHost _frameHost;
    private readonly TotalFrame _frame;
    private TwoArrayNoggingsManager _twoArrayManager;

    public VerticalFreeNoggingCalculator(FramingHost frameHost, TotalFrame frame)
    {
        _frameHost = frameHost;
        _frame = frame;
    }

    /// <summary>
    /// When isByCurrentFrame is false, the main frame is looked up through the host. The result
    /// stays empty when that lookup gives null or when the settings are not VerticalFreeNogingInfo.
    /// </summary>
    public List<LineBeamAndSegmentUID> GetMainFrameLines(bool isByCurrentFrame)
    {
        List<LineBeamAndSegmentUID> res = new List<LineBeamAndSegmentUID>();
        // Any exception is swallowed, so callers get the list built so far, which is empty if the
        // fetch itself failed.
        try
        {
            TotalFrame mainFrame;
            if (isByCurrentFrame)
                mainFrame = _frame;
            else
                mainFrame = TotalFrameUtils.GetMainFrameForAlignWithMainFrame(_frameHost, _frame);

            if (mainFrame != null)
                if (_frame.VerticalFreeNoggingManager.Settings.Settings is VerticalFreeNogingInfo vfn)
                {
                    FetchVerticalLinesAndBeamsSettings fs = vfn.Settings;
                    // Forces built-in-place openings to be included in the fetch. This writes to
                    // the shared settings object, so the user's value is put back afterwards.
                    bool dontTakeBuildInPlace = fs.OpeningSettings.DontTakeBuildInPlace;
                    fs.OpeningSettings.DontTakeBuildInPlace = false;
                    // The finally block restores the flag even when the fetch throws, before the
                    // outer catch swallows the error.
                    try
                    {
                        res = TotalFrameUtils.GetVerticalLinesAndBeams(mainFrame, _frameHost.Document, null, fs, true);
                    }
                    finally
                    {
                        fs.OpeningSettings.DontTakeBuildInPlace = dontTakeBuildInPlace;
                    }
                }
        }
        catch
        {
        }

        return res;
    }
}
