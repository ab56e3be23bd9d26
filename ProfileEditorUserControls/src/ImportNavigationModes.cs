/*
 * Bit flags for the match states of import items to navigate; they can be combined.
 */
using System;

namespace ProfileEditor.UserControls
{
	[Flags]
	public enum ImportNavigationModes
	{
		None = 0x00,
		Matched = 0x01,
		PartiallyMatched = 0x02,
		Unmatched = 0x04,
		Ignored = 0x08
	}
}
