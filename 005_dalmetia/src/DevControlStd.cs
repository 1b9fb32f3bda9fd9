/*
 * Provides extension methods that give DevExpress controls a standard setup; the RichEditControl
 * overload has an empty body. The GridView overload turns the view into a read-only, multi-select
 * list with no group panel, footer, filter editor or column menu. It also gives even, odd and
 * focused rows the plain row's colours, so no row stands out by parity or focus.
 */
using dalmetia.Configurations;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;

namespace dalmetia
{
    public static class DevControlStd
    {
        public static void InitStd(this RichEditControl richEdit)
        {
           
        }
        public static void InitStd(this GridView view)
        {
            // An empty string clears the group panel's prompt text, which would only show if the
            // group panel were turned back on below.
            view.GroupPanelText = "";
            view.OptionsBehavior.Editable = false;
            view.OptionsBehavior.ReadOnly = true;
            view.OptionsBehavior.AutoExpandAllGroups = false;
            view.OptionsView.EnableAppearanceOddRow = false;
            view.OptionsView.EnableAppearanceEvenRow = false;
            // With auto width off, columns keep their own widths, and the grid scrolls sideways
            // when they exceed the view.
            view.OptionsView.ColumnAutoWidth = false;
            view.OptionsFilter.AllowFilterEditor = false;
            view.OptionsFilter.AllowColumnMRUFilterList = false;
            view.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            view.OptionsFilter.AllowMRUFilterList = false;
            view.OptionsMenu.ShowConditionalFormattingItem = false;
            view.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            view.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            view.OptionsMenu.ShowAutoFilterRowItem = false;
            view.OptionsMenu.ShowAutoFilterRowItem = false;
            view.OptionsMenu.ShowColumnBestFitItem = false;
            view.OptionsMenu.ShowFilterEditorItem = false;
            // This turns off the whole column header menu, so the Show item flags around it only
            // matter if the menu is enabled again.
            view.OptionsMenu.EnableColumnMenu = false;
            view.OptionsMenu.ShowConditionalFormattingItem = false;
            view.OptionsMenu.ShowGroupSortSummaryItems = false;
            view.OptionsMenu.ShowAutoFilterRowItem = false;
            view.OptionsMenu.ShowGroupSortSummaryItems = false;
            view.OptionsMenu.ShowGroupSummaryEditorItem = false;
            view.OptionsMenu.ShowFilterEditorItem = false;
            view.OptionsMenu.ShowGroupSortSummaryItems = false;
            view.OptionsMenu.ShowSortSummaryItems = false;
            view.OptionsSelection.EnableAppearanceFocusedRow = false;
            // Multi-select stays on even though editing is off, so users can still select several
            // rows.
            view.OptionsSelection.MultiSelect = true;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowFooter = false;
            // The chained assignment runs right to left: Row's fore colour goes to FocusedRow,
            // then OddRow, then EvenRow.
            view.Appearance.EvenRow.ForeColor = view.Appearance.OddRow.ForeColor = view.Appearance.FocusedRow.ForeColor = view.Appearance.Row.ForeColor;
            view.Appearance.EvenRow.BackColor = view.Appearance.OddRow.BackColor = view.Appearance.FocusedRow.BackColor = view.Appearance.Row.BackColor;
            // The Use flags are copied as well, because a colour is applied only when its matching
            // Use flag is set.
            view.Appearance.EvenRow.Options.UseForeColor = view.Appearance.OddRow.Options.UseForeColor = view.Appearance.FocusedRow.Options.UseForeColor = view.Appearance.Row.Options.UseForeColor;
            view.Appearance.EvenRow.Options.UseBackColor = view.Appearance.OddRow.Options.UseBackColor = view.Appearance.FocusedRow.Options.UseBackColor = view.Appearance.Row.Options.UseBackColor;
        }
    }
}
