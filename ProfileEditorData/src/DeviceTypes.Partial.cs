namespace ProfileEditor.Data
{
    public partial class DeviceTypes
    {
        public partial class DriverRow
        {
            #region Public Properties

            /// <summary>
            /// True when the driver's tags may not be edited.
            /// </summary>
            public bool IsLocked
            {
                get
                {
                    return this.Locked;
                }
            }

            /// <summary>
            /// True when the driver was created by the user.
            /// </summary>
            public bool IsCustom
            {
                get
                {
                    return this.Custom;
                }
            }

            #endregion
        }
    }
}
