using dalmetia.Configurations;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;

namespace dalmetia
{
    public static class DevControlStd
    {
        /// <summary>
        /// Currently leaves the rich text editor unchanged.
        /// </summary>
        public static void InitStd(this RichEditControl key)
        {
           
        }
        /// <summary>
        /// Makes the grid view read-only and strips grouping, filtering and menu options so all
        /// screens look and behave alike.
        /// </summary>
        public static void InitStd(this GridView reference)
        {
            // Empty text hides the drag-to-group hint; the group panel is hidden further down as
            // well.
            reference.GroupPanelText = "";
            reference.OptionsBehavior.Editable = false;
            reference.OptionsBehavior.ReadOnly = true;
            // Groups stay collapsed until the user opens them.
            reference.OptionsBehavior.AutoExpandAllGroups = false;
            reference.OptionsView.EnableAppearanceOddRow = false;
            reference.OptionsView.EnableAppearanceEvenRow = false;
            // Columns keep their own widths instead of being squeezed to fit the view.
            reference.OptionsView.ColumnAutoWidth = false;
            reference.OptionsFilter.AllowFilterEditor = false;
            reference.OptionsFilter.AllowColumnMRUFilterList = false;
            reference.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            reference.OptionsFilter.AllowMRUFilterList = false;
            reference.OptionsMenu.ShowConditionalFormattingItem = false;
            reference.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            reference.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            reference.OptionsMenu.ShowAutoFilterRowItem = false;
            reference.OptionsMenu.ShowAutoFilterRowItem = false;
            reference.OptionsMenu.ShowColumnBestFitItem = false;
            reference.OptionsMenu.ShowFilterEditorItem = false;
            // Turning off the column menu removes the whole header menu; the item flags around it
            // repeat the same intent.
            reference.OptionsMenu.EnableColumnMenu = false;
            reference.OptionsMenu.ShowConditionalFormattingItem = false;
            reference.OptionsMenu.ShowGroupSortSummaryItems = false;
            reference.OptionsMenu.ShowAutoFilterRowItem = false;
            reference.OptionsMenu.ShowGroupSortSummaryItems = false;
            reference.OptionsMenu.ShowGroupSummaryEditorItem = false;
            reference.OptionsMenu.ShowFilterEditorItem = false;
            reference.OptionsMenu.ShowGroupSortSummaryItems = false;
            reference.OptionsMenu.ShowSortSummaryItems = false;
            // With focused-row highlighting off, the focused row looks like any other row.
            reference.OptionsSelection.EnableAppearanceFocusedRow = false;
            // Several rows can be selected even though no cell can be edited.
            reference.OptionsSelection.MultiSelect = true;
            reference.OptionsView.ShowGroupPanel = false;
            reference.OptionsView.ShowFooter = false;
            // Copies the plain row colours and their use flags onto even, odd and focused rows so
            // no row stands out; this must run after the appearance options above.
            reference.Appearance.EvenRow.ForeColor = reference.Appearance.OddRow.ForeColor = reference.Appearance.FocusedRow.ForeColor = reference.Appearance.Row.ForeColor;
            reference.Appearance.EvenRow.BackColor = reference.Appearance.OddRow.BackColor = reference.Appearance.FocusedRow.BackColor = reference.Appearance.Row.BackColor;
            reference.Appearance.EvenRow.Options.UseForeColor = reference.Appearance.OddRow.Options.UseForeColor = reference.Appearance.FocusedRow.Options.UseForeColor = reference.Appearance.Row.Options.UseForeColor;
            reference.Appearance.EvenRow.Options.UseBackColor = reference.Appearance.OddRow.Options.UseBackColor = reference.Appearance.FocusedRow.Options.UseBackColor = reference.Appearance.Row.Options.UseBackColor;
        }
    }
}
