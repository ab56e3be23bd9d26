using System.Diagnostics.CodeAnalysis;

namespace ProfileEditor.UserControls.Import
{
	/// <summary>
	/// Routed event handler for the custom event
	/// We created this event handler since we need a custom Button
	/// </summary>
	/// <param name="sender">Sender is the custom Button</param>
	/// <param name="e">we expect a <see cref="ToggleButtonClickRoutedEventArgs"/></param>
	[SuppressMessage("Microsoft.Design", "CA1003:UseGenericEventHandlerInstances")]
	public delegate void ToggleButtonClickRoutedEventHandler(object sender, ToggleButtonClickRoutedEventArgs e);
}
