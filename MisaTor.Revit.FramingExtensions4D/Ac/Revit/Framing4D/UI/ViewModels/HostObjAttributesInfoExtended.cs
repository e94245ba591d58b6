/*
 * Wraps a Revit host type for display and adds three things: a preview image built on first read,
 * a visibility value that shows curtain wall settings only for curtain walls, and one serialized
 * option, CurtainWallCenterlineIsInCoreLayer.
 */
using System.Windows;
using System.Xml.Serialization;
using MisaTor.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using Autodesk.Revit.DB;
using MisaTor.ElementUtils.ElementTypeUtils;

namespace Ac.Revit.Framing4D.UI.ViewModels;

public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
{
	[XmlIgnore]
	public HostObjAttributes FrameHostType { get; set; }

	private System.Windows.Media.Imaging.BitmapSource _previewImage;

	[XmlIgnore]
	public System.Windows.Media.Imaging.BitmapSource PreviewImage
	{
		get
		{
			// Built once and then cached; while FrameHostType is null, or if the result is not a
			// BitmapSource, null is returned and the build is tried again on the next read.
			if (_previewImage == null && FrameHostType != null)
			{
				_previewImage = ElementTypeUtils.GetPreviewImage(FrameHostType, new(256, 256), new(32, 32)) as System.Windows.Media.Imaging.BitmapSource;
			}

			return _previewImage;
		}
		set => _previewImage = value;
	}

	public HostObjAttributesInfoExtended()
	{
	}

	[XmlIgnore]
	public Visibility IsCurtainWallSettingsVisible
	{
		get
		{
			if (FrameHostType is WallType frameHostWall && frameHostWall.Kind == WallKind.Curtain)
				return Visibility.Visible;
			return Visibility.Collapsed;
		}
	}

	public bool CurtainWallCenterlineIsInCoreLayer { get; set; } = default;

	public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer) : base(frameHostType)
	{
		CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
		FrameHostType = frameHostType;
	}
}
