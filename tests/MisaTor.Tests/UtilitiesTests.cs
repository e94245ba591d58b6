/*
 * Tests shared utilities. ConfigAppDomain stores string settings by key, including language, help
 * address, product and active function. ColorRGB converts between HSL and RGB. ApplicationData
 * builds file paths under the user's application data folder for the stored product and sub
 * product, and reads and writes XML files and library paths. ApplicationDataTests sets the product
 * keys in its constructor, and its Dispose clears them and deletes the product folder so each test
 * begins without files.
 */
using System;
using System.Drawing;
using System.IO;
using Ac.Products;
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using MisaTor.Utilities.AppDomainUtils;
using MisaTor.Utilities.ColorUtilities;
using Xunit;

namespace MisaTor.Tests
{
    public class ConfigAppDomainTests
    {
        [Fact]
        public void InitAppDomain_StoresSettingsAndClearsActiveFunction()
        {
            // Set beforehand so the test can show that InitAppDomain clears it.
            ConfigAppDomain.SetActiveFunction("Framing");

            // The arguments are the language, product, sub product and help address, each read
            // back below.
            ConfigAppDomain.InitAppDomain("de", "ProductX", "CLT", "https://help.example");

            Assert.Equal("de", ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsF37.LocalizationLanguage", ""));
            Assert.Equal("https://help.example", ConfigAppDomain.GetHelpUrl());
            Assert.Equal("ProductX", ConfigAppDomain.GetValue("ApplicationData_ProductF37", ""));
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());
            Assert.True(ConfigAppDomain.IsWoodFramingClt());
            Assert.False(ConfigAppDomain.IsSmartDocumentation());

            // Changing the sub product to DOCUMENTATION flips the two single checks, and the
            // combined check holds as well.
            ConfigAppDomain.SetValue("ApplicationData_SubProductF37", "DOCUMENTATION");
            Assert.False(ConfigAppDomain.IsWoodFramingClt());
            Assert.True(ConfigAppDomain.IsSmartDocumentation());
            Assert.True(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());
            // Setting the keys to null resets the product keys for later tests.
            ConfigAppDomain.SetValue("ApplicationData_ProductF37", null);
            ConfigAppDomain.SetValue("ApplicationData_SubProductF37", null);
        }

        [Fact]
        public void GetHelpAdress_ReadsValueStoredUnderComponentAppGuid()
        {
            var component = new Component();
            // A component without an AppGuid parameter has no help address and gives an empty
            // string.
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(component));

            component.Parameters.Add(new ComponentParameter { Key = "AppGuid", Value = "guid-1" });
            // The address is stored under the AppGuid value followed by HelpUrl, so guid-1 gives
            // guid-1HelpUrl.
            ConfigAppDomain.SetValue("guid-1HelpUrl", "https://help.example/guid-1");

            Assert.Equal("https://help.example/guid-1", ConfigAppDomain.GetHelpAdress(component));
        }

        [Fact]
        public void SetDesiredLanguage_StoresEnglishForBlank()
        {
            // A blank language is stored as en, so the xx fallback of GetDesiredLanguage is not
            // used.
            ConfigAppDomain.SetDesiredLanguage(" ");
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("xx"));
        }
    }

    public class ColorRGBTests
    {
        [Fact]
        public void FromHSL_GivesRgbAndBack()
        {
            // Chroma is (1 - |2*0.25 - 1|) * 0.5 = 0.25, so the low channels are 0.25 - 0.125 =
            // 0.125 and the green channel is 0.375. Scaled by 255 these round to 32 and 96, with
            // alpha at 255.
            ColorRGB color = ColorRGB.FromHSL(1.0 / 3.0, 0.5, 0.25);

            Assert.Equal((32, 96, 32, 255), (color.R, color.G, color.B, color.A));
            // Reading H, S and L back gives the inputs to two decimals, and the implicit
            // conversion to a drawing Color keeps all four channels.
            Assert.Equal(1.0 / 3.0, color.H, 2);
            Assert.Equal(0.5, color.S, 2);
            Assert.Equal(0.25, color.L, 2);
            Color drawing = color;
            Assert.Equal(Color.FromArgb(255, 32, 96, 32), drawing);
        }

        [Fact]
        public void FromHSL_InputAboveOneThrows()
        {
            // A lightness of 1.5 is out of range and throws OverflowException instead of being
            // clamped.
            Assert.Throws<OverflowException>(() => ColorRGB.FromHSL(0, 0, 1.5));
        }
    }

    public class ApplicationDataTests : IDisposable
    {
        private const string Product = "MisaTor.Tests";
        /// <summary>
        /// Test product folder under the roaming application data path. Dispose deletes it together
        /// with its contents.
        /// </summary>
        private readonly string _productFolder =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Product);

        public ApplicationDataTests()
        {
            ConfigAppDomain.SetValue("ApplicationData_ProductF37", Product);
            ConfigAppDomain.SetValue("ApplicationData_SubProductF37", "Sub");
        }

        public void Dispose()
        {
            ConfigAppDomain.SetValue("ApplicationData_ProductF37", null);
            ConfigAppDomain.SetValue("ApplicationData_SubProductF37", null);
            ConfigAppDomain.SetValue("ApplicationData_SubProductF37_HACK", null);
            if (Directory.Exists(_productFolder))
                Directory.Delete(_productFolder, true);
        }

        [Fact]
        public void GetFileName_BuildsPathUnderProductAndSubProduct()
        {
            // The ? in the name becomes _, the path is the product folder plus the sub product,
            // and that folder is created. Backslashes are normalised only for the comparison.
            string fileName = ApplicationData.GetFileName("a?b.xml", false);
            Assert.Equal(Path.Combine(_productFolder, "Sub", "a_b.xml"), fileName.Replace('\\', Path.DirectorySeparatorChar));
            Assert.True(Directory.Exists(Path.Combine(_productFolder, "Sub")));

            // A value under the _HACK key takes the place of the sub product folder.
            ConfigAppDomain.SetValue("ApplicationData_SubProductF37_HACK", "Hack");
            Assert.Equal(Path.Combine(_productFolder, "Hack", "a_b.xml"),
                ApplicationData.GetFileName("a?b.xml", false).Replace('\\', Path.DirectorySeparatorChar));
        }

        [Fact]
        public void GetFileName_IndexesAnExistingFile()
        {
            string fileName = ApplicationData.GetFileName("data.xml", false);
            File.WriteAllText(fileName, "x");

            // AddIndex keeps the existing file and puts 1 before the extension. None returns the
            // existing name. DeleteOrAddIndex deletes the file and returns the original name.
            Assert.EndsWith("data1.xml", ApplicationData.GetFileName("data.xml", ApplicationData.FileExistsAction.AddIndex));
            Assert.Equal(fileName, ApplicationData.GetFileName("data.xml", ApplicationData.FileExistsAction.None));
            Assert.True(File.Exists(fileName));

            Assert.EndsWith("data.xml", ApplicationData.GetFileName("data.xml", ApplicationData.FileExistsAction.DeleteOrAddIndex));
            Assert.False(File.Exists(fileName));
        }

        [Fact]
        public void SerializeXml_RoundTripsAFrameConfigurationAndMissingFileGivesNull()
        {
            // Steel is passed as its int value and reads back as the enum. DisplayName comes back
            // equal to the name.
            ApplicationData.SerializeXml(new FrameConfigurationBase("Wall 1", "g-1", Config.ConfigurationType.Siding,
                (int)StructuralMaterialType.Steel, "Exterior"), "frame.xml");

            var read = (FrameConfigurationBase)ApplicationData.DeserializeXml(typeof(FrameConfigurationBase), "frame.xml");

            Assert.Equal(("Wall 1", "g-1", Config.ConfigurationType.Siding, StructuralMaterialType.Steel, "Wall 1"),
                (read.Name, read.Guid, read.Ct, read.StrMaterialType, read.DisplayName));
            // A missing file gives null rather than an exception.
            Assert.Null(ApplicationData.DeserializeXml(typeof(FrameConfigurationBase), "missing.xml"));
        }

        [Fact]
        public void SerializeXmlWithPreservedDates_KeepsFileTimes()
        {
            string fileName = ApplicationData.GetFileName("dated.xml", false);
            File.WriteAllText(fileName, "x");
            var written = new DateTime(2020, 1, 2, 3, 4, 5);
            File.SetLastWriteTime(fileName, written);
            // Creation time is read before the write so the test can check that both times
            // survive.
            DateTime created = File.GetCreationTime(fileName);

            // The Component replaces the file's content, and DeserializeXmlFromPath reads it back
            // by full path.
            ApplicationData.SerializeXmlWithPreservedDates(new Component(), fileName);

            Assert.IsType<Component>(ApplicationData.DeserializeXmlFromPath(typeof(Component), fileName, true));
            Assert.Equal(written, File.GetLastWriteTime(fileName));
            Assert.Equal(created, File.GetCreationTime(fileName));
        }

        [Fact]
        public void RenameFile_MovesTheContent()
        {
            File.WriteAllText(ApplicationData.GetFileName("old.txt", false), "content");

            // Names are relative to the product folder. Afterwards the old file is gone and the
            // new file holds its content.
            ApplicationData.RenameFile("old.txt", "new.txt");

            Assert.False(File.Exists(ApplicationData.GetFileName("old.txt", false)));
            Assert.Equal("content", File.ReadAllText(ApplicationData.GetFileName("new.txt", false)));
        }

        [Fact]
        public void GetFileNameInFolder_CreatesTheFolder()
        {
            string folder = Path.Combine(_productFolder, "New", "Folder");

            // The nested folder does not exist yet. The returned path lies inside it and can be
            // written at once.
            string fileName = ApplicationData.GetFileNameInFolder("file.txt", folder, ApplicationData.FileExistsAction.None);
            File.WriteAllText(fileName, "content");

            Assert.Equal("content", File.ReadAllText(Path.Combine(folder, "file.txt")));
        }

        [Fact]
        public void SetLibraryPaths_StoresT4BNameAndRemoveFromLibraryPathRemovesAllNames()
        {
            var application = new UIControlledApplication();
            // Three library entries: one with the given name, one with a T4R prefix, and an
            // unrelated one.
            application.ControlledApplication.SetLibraryPaths(new System.Collections.Generic.Dictionary<string, string>
            {
                ["Lib"] = "a", ["T4R Lib"] = "b", ["Other"] = "c"
            });

            // Storing Lib removes the plain and T4R entries and adds T4B Lib with the new path,
            // leaving Other in place.
            ApplicationData.SetLibraryPaths(application, "Lib", "path");

            var paths = application.ControlledApplication.GetLibraryPaths();
            Assert.Equal(new[] { "Other", "T4B Lib" }, new System.Collections.Generic.SortedSet<string>(paths.Keys));
            Assert.Equal("path", paths["T4B Lib"]);

            // Removing by name drops the T4B entry as well, so only Other is left.
            ApplicationData.RemoveFromLibraryPath(application, "Lib");
            Assert.Equal(new[] { "Other" }, application.ControlledApplication.GetLibraryPaths().Keys);
        }
    }
}
