/*
 * Tests SmartBrowserMui string lookup. Unknown codes fall back to a given default, known codes are
 * formatted with arguments and fall back to English for a language with no strings, and
 * SetControlsText replaces control texts that are known codes, including in nested containers.
 */
using System.Windows.Forms;
using MisaTor.SmartBrowser.Mui;
using MisaTor.Utilities.AppDomainUtils;
using Xunit;

namespace MisaTor.Tests
{
    public class SmartBrowserMuiTests
    {
        /// <summary>
        /// An empty Form subclass gives SetControlsText a plain form whose control tree it can
        /// walk.
        /// </summary>
        private class TestForm : Form
        {
        }

        [Fact]
        public void GetString_UnknownCodeGivesDefault()
        {
            Assert.Equal("Default", SmartBrowserMui.GetString("testCaption", "Default"));
        }

        [Fact]
        public void GetString_FormatsCallingAssemblyString_EnglishForLanguageWithoutStrings()
        {
            Assert.Equal("Hello, Revit!", SmartBrowserMui.GetString("testGreeting", new object[] { "Revit" }));

            // German has no testGreeting string, so the English text is expected. The finally
            // block restores English so later tests are unaffected.
            ConfigAppDomain.SetDesiredLanguage("de");
            try
            {
                Assert.Equal("Hello, Revit!", SmartBrowserMui.GetString("testGreeting", new object[] { "Revit" }));
            }
            finally
            {
                ConfigAppDomain.SetDesiredLanguage("en");
            }
        }

        [Fact]
        public void SetControlsText_TranslatesNestedKnownCodes()
        {
            var known = new Label { Text = "testCaption" };
            var plain = new Label { Text = "plain" };
            var panel = new Panel { Text = "testCaption" };
            panel.Controls.Add(known);
            var form = new TestForm();
            form.Controls.Add(panel);
            form.Controls.Add(plain);

            SmartBrowserMui.SetControlsText(form);

            // Both the panel and the label nested in it are translated, while text that is not a
            // known code stays as it is.
            Assert.Equal(("Caption", "Caption", "plain"), (panel.Text, known.Text, plain.Text));
        }
    }
}
