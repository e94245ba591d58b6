/*
 * Backs a combo box that picks how point-based elements are filtered by face or host. The selected
 * value lives in the FilterElementsConfiguration model rather than in this view model. Visibility
 * is set from outside through SetVisibility but is forced to Hidden for novice users.
 */
using System.Windows;
using System.Windows.Controls;
using MisaTor.CommonControls.UI.DisplayModel;
using Ac.Mui;
using MisaTor.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace MisaTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.Rule.Filter.View;

public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<PointFaceOrHostBasedFilter>
{
    private readonly FilterElementsConfiguration _model;

    public Visibility IsVisible
    {
        get
        {
            // The novice check runs on every read and writes the field without a change
            // notification, so while the level is Novice this overwrites any value passed to
            // SetVisibility.
            if (GLOBAL_SETTINGS.UserProficiencySmartDimensions ==
                CommonControls.UI.UserProficiencyLevel.Novice)
                _isVisible = Visibility.Hidden;
            return _isVisible;
        }
        private set => SetProperty(ref _isVisible, value);
    }

    private Visibility _isVisible = Visibility.Collapsed;

    public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
    {
        _model = model;
        Init();
    }

    public PointBasedFaceOrHostedFilterComboboxVm()
    {
        Init();
    }

    private void Init()
    {
        // Each item's key is the enum member name and its caption is a localized string.
        AvailableItems = new()
        {
            new(PointFaceOrHostBasedFilter.All.ToString(), Localization.GetString("globalCaptionAll"),
                PointFaceOrHostBasedFilter.All),
            new(PointFaceOrHostBasedFilter.PointOnlyFaceBased.ToString(),
                Localization.GetString("globalCaptionOnlyFaceBased"),
                PointFaceOrHostBasedFilter.PointOnlyFaceBased),
            new(PointFaceOrHostBasedFilter.PointOnlyHosted.ToString(),
                Localization.GetString("globalCaptionOnlyHosted"), PointFaceOrHostBasedFilter.PointOnlyHosted),
        };
    }

    public override PointFaceOrHostBasedFilter CurrentItem
    {
        get => _model.FaceOrHostBasedFilter;
        // Writes straight to the model, then raises the change so the combo box rereads the
        // getter.
        set
        {
            _model.FaceOrHostBasedFilter = value;
            OnPropertyChanged(nameof(CurrentItem));
        }
    }

    public void SetVisibility(Visibility visibility)
    {
        IsVisible = visibility;
    }
}
