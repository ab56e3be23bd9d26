namespace ProfileEditor.Business
{
    /// <summary>
    /// A functionality page of the main window. The host loads it and calls the rest from its menus.
    /// </summary>
    public interface IProfileEditorFunctionality
    {
        bool RequiresRefresh { get; set; }
        bool DisplayAdvancedSettings { get; set; }
        bool FunctionalityChanged { get; set; }
        int SelectedSetupOptionTabIndex { get; set; }
        void LoadSetupOptions(int functionalityID);
        void SetPicture();
        void FillComboBox();
        void LoadTreeView();
        void LoadDataGrid();
        void SaveDataGrid();
        void SaveToDataSet();
        void Discard();
        void Print();
        void CreateCSV();
    }
}
