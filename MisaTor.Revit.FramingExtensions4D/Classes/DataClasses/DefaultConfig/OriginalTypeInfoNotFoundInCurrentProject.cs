/*
 * Holds a type's family name, name, UID, width and depth, copied from a CommonTypeInfoBase or a
 * SerializedType or passed in directly, and matches it against either source. Matching uses only
 * name, family name and UID, so width and depth are carried along but never compared.
 */
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        public string TypeName {  get; set; }
        /// <summary>
        /// Get-only, so only a constructor can set it.
        /// </summary>
        public string TypeFamilyName { get; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }

        
        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        public OriginalTypeInfoNotFoundInCurrentProject(SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        /// <summary>
        /// The family name comes before the type name here, unlike the property order.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid,
            double width, double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }

        /// <summary>
        /// Returns false for null. Otherwise all three strings must be equal under case-sensitive
        /// string ==, where two null values count as equal.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo) => 
            commonTypeInfo is not null &&
            (commonTypeInfo.TypeName == TypeName &&
            commonTypeInfo.TypeFamilyName == TypeFamilyName &&
            commonTypeInfo.TypeUID == TypeUID);


        /// <summary>
        /// Applies the same rule to a SerializedType.
        /// </summary>
        public bool IsEqaulTo(SerializedType commonTypeInfo) =>
            commonTypeInfo is not null &&
            (commonTypeInfo.TypeName == TypeName &&
            commonTypeInfo.TypeFamilyName == TypeFamilyName &&
            commonTypeInfo.TypeUID == TypeUID);
    }
}
