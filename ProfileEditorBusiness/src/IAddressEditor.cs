using System.Windows.Forms;

namespace ProfileEditor.Business
{
    /// <summary>
    /// An editor of a tag's address held in a grid row whose Tag is "TagID_Type".
    /// </summary>
    public interface IAddressEditor
    {
        string EditorName { get; }
        bool IsReady { get; }
        void LoadDataRow(DataGridViewRow gridRow);
        bool SaveAddress();
        AddressUpdateStatus UpdateAddress(int updatedColumn);
        bool UpdateRow();
    }
}
