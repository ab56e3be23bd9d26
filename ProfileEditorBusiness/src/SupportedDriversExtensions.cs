using ProfileEditor.Data;

namespace ProfileEditor.Business
{
    public static class SupportedDriversExtensions
    {
        /// <summary>
        /// The display name of the driver, or its name when it is not a supported driver.
        /// </summary>
        public static string GetDriverDisplayName(this Drivers ds, string driverName)
        {
            Drivers.DriverRow driver = ds.Driver.FindByName(driverName);

            if (driver == null)
            {
                return driverName;
            }

            return driver.DisplayName;
        }
    }
}
