/*
 * Builds a TreeViewTabProviderWithAddRemove through chained setters. InitNew returns an empty
 * builder, each Set method stores one value and returns the same builder, and Build copies the
 * stored values into a new provider. Setters may be called in any order and more than once; the
 * last value wins, and any field never set keeps its default.
 */
using MisaTor.CommonControls.UI.TreeConfiguration.Classes;
using MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using MisaTor.Wpf.Extensions.EventsHandlers.WeakAction;

namespace MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {
        string _tagName;
        string _displayName;
        /// <summary>
        /// Inner image used when SetTabInnerImage is never called; passing null to that setter
        /// replaces it with null.
        /// </summary>
        string _tabInnerImage = @"pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\SidingNailing_Tab_2D.png";
        /// <summary>
        /// No method of this builder assigns this field or _groupBoxDisplayName, so Build always
        /// passes false and null for them.
        /// </summary>
        bool _tabOutterImageVisible;
        string _groupBoxDisplayName;
        WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        object _dataContext;

        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        /// <summary>
        /// The add and remove actions go to the constructor, and the object initializer sets the
        /// other values afterwards. Each call yields a new provider built from the current field
        /// values.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };
        }
    }
}
