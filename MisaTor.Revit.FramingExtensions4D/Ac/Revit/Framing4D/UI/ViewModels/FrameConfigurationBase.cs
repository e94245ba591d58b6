/*
 * Describes one named configuration entry: its name, identifier, configuration type and structural
 * material. XmlSerializer can persist it through its public properties and fields, but the display
 * name is left out. DisplayName falls back to Name, so entries loaded from XML show their Name.
 * GetNone builds the placeholder entry of type NONE, and the derived class adds a wall thickness
 * that is also kept out of the XML.
 */
using System.Windows;
using System.Xml.Serialization;
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using MisaTor.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using MisaTor.ElementUtils.ElementTypeUtils;

namespace Ac.Revit.Framing4D.UI.ViewModels;

public class FrameConfigurationBase
{
    private string _name;
    private string _displayName;
    private string _guid;

    private Config.ConfigurationType _ct;
    public Config.ConfigurationType Ct
    {
        get => _ct;

        set => _ct = value;
    }

    public string Name
    {
        get => _name;

        set => _name = value;
    }

    [XmlIgnore]
    public string DisplayName
    {
        get
        {
            // Null, empty or whitespace-only display text yields Name; because the property is
            // XmlIgnore, every deserialized entry takes this branch.
            if (string.IsNullOrWhiteSpace(_displayName))
                return Name;
            return _displayName;
        }
        set => _displayName = value;
    }

    public string Guid
    {
        get => _guid;

        set => _guid = value;
    }

    /// <summary>
    /// Public field, so XmlSerializer writes it too; the parameterless constructor keeps Wood.
    /// </summary>
    public StructuralMaterialType StrMaterialType = StructuralMaterialType.Wood;

    public FrameConfigurationBase()
    {
        
    }

    public FrameConfigurationBase(string name, string guid, Config.ConfigurationType configurationType, int structuralMaterialType, string? displayName = null)
    {
        _name = name;
        _guid = guid;
        Ct = configurationType;

        try
        {
            StrMaterialType = (StructuralMaterialType)structuralMaterialType;
        }
        catch
        {
            // ignored
        }

        _displayName = displayName;

    }
    public static FrameConfigurationBase GetNone()
    {
        // Name is the NONE description, the identifier is the string "-1" and the material is the
        // enum value 0; with no display name, DisplayName shows that description.
        return new FrameConfigurationBase(GetNoneString(), "-1", Config.ConfigurationType.NONE, 0, null);
    }

    public static string GetNoneString()
    {
        return EnumHellper.GetDescription(Config.ConfigurationType.NONE);
    }
}

public class FrameConfigurationBaseSmartWalls : FrameConfigurationBase
{
    [XmlIgnore]
    public double ThicknessApi = -1;
    public FrameConfigurationBaseSmartWalls()
    {

    }

    public FrameConfigurationBaseSmartWalls(string name, string guid, Config.ConfigurationType configurationType, int structuralMaterialType, double thicknessApi) : base(name, guid, configurationType, structuralMaterialType)
    {
        ThicknessApi = thicknessApi;
    }
}
