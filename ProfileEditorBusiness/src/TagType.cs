namespace ProfileEditor.Business
{
    /// <summary>
    /// The Type of a tag. Tag rows hold it as the string of the number, e.g. "0" for a real time tag.
    /// </summary>
    public enum TagType
    {
        RealTime = 0,
        PowerLogicRegister = 0,
        OnBoardAlarm = 1,
        Control = 2,
        Reset = 3
    }
}
