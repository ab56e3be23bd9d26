using System.Windows.Forms;

namespace ProfileEditor.Business
{
    /// <summary>
    /// A setup option tab of a functionality page: a grid whose columns come from the
    /// Functionalities data.
    /// </summary>
    public interface IProfileEditorSetupOption
    {
        DataGridView dataGridView { get; }
        void LoadDataGridColumns(int setupOptionId, string groupName, bool displayAdvancedSettings);
        void RefreshDataGridColumns(int setupOptionId, string groupName, bool displayAdvancedSettings);
        void TurnOffReadOnly(int setupOptionId, string groupName);
    }
}
