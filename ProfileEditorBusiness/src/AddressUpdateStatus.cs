namespace ProfileEditor.Business
{
    /// <summary>
    /// Result of IAddressEditor.UpdateAddress, the edit of an address typed straight into the grid.
    /// </summary>
    public enum AddressUpdateStatus
    {
        NoAction,
        Unchanged,
        Updated,
        Required,
        Suspect,
        Failed,
        FailedReset,
        Format_Failure,
        Free_Form_Successful,
        CANNOT_UPDATE
    }
}
