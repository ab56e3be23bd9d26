using System.Windows.Forms;
using static ProfileEditor.Data.DeviceProfiles;
using ProfileEditor.Business;

namespace ProfileEditor.UserControls
{
	/// <summary>
	/// Used to indicate the type of address the form is used for.
	/// </summary>
	public enum AddressFormType
	{
		/// <summary>
		/// The form is used for editing the profile parameter address of type Address.
		/// </summary>
		Address,

		/// <summary>
		/// The form is used for editing the profile parameter address of type Control.
		/// </summary>
		Control,
		
		/// <summary>
		/// The form is used for editing the profile parameter address of type OBAlarm.
		/// </summary>
		OBAlarm
	}

	/// <summary>
	/// Supplied by a device driver; each Create method may return null when the driver has no
	/// editor of that kind.
	/// </summary>
	public interface IDriverEditor
	{
		/// <summary>
		/// Create an instance of IAddressEditor to be able to configure a ProfileParameterAddress
		/// </summary>
		/// <returns>IAddressEditor instance; null if the dll does not have the implementation</returns>
		IAddressEditor CreateAddressEditor();
		
		/// <summary>
		/// Creates and returns an instance of <see cref="IAddressEditor"/> to edit the address of a 
		/// parameter whose type is Control.
		/// </summary>
		/// <returns>IAddressEditor instance; null if the dll does not have the implementation</returns>
		IAddressEditor CreateControlEditor();

		/// <summary>
		/// Creates and returns an instance of <see cref="IAddressEditor"/> to edit the address of a 
		/// parameter whose type is OBAlarm.
		/// </summary>
		/// <returns>IAddressEditor instance; null if the dll does not have the implementation</returns>
		IAddressEditor CreateOBAlarmEditor();
        
        /// <summary>
        /// Returns a form that edits the given parameter row; the driver decides what the form
        /// shows.
        /// </summary>
        Form CreateParameterEditor(ParameterRow parameterRow);

        
		/// <summary>
		/// The returned object's type is up to the driver, so callers must know what to cast it to.
		/// </summary>
		object GetAutoAddressObject();
	}
}
