using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ProfileEditor.Data.Legacy
{
	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	public partial class ProjectsV10 : DataSet
	{
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		public partial class DeviceProfileRow : DataRow
		{
			private ProjectsV10.DeviceProfileDataTable tableDeviceProfile;

			[DebuggerNonUserCode]
			internal DeviceProfileRow(DataRowBuilder rb)
				: base(rb)
			{
				tableDeviceProfile = (ProjectsV10.DeviceProfileDataTable)Table;
			}

			[DebuggerNonUserCode]
			public string DeviceProfileDescription
			{
				get
				{
					try
					{
						return (string)base[tableDeviceProfile.DeviceProfileDescriptionColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column \'DeviceProfileDescription\' in table \'DeviceProfile\' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableDeviceProfile.DeviceProfileDescriptionColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string DeviceTypeDisplayName
			{
				get
				{
					try
					{
						return (string)base[tableDeviceProfile.DeviceTypeDisplayNameColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column \'DeviceTypeDisplayName\' in table \'DeviceProfile\' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableDeviceProfile.DeviceTypeDisplayNameColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string DeviceProfileDisplayName
			{
				get
				{
					try
					{
						return (string)base[tableDeviceProfile.DeviceProfileDisplayNameColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column \'DeviceProfileDisplayName\' in table \'DeviceProfile\' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableDeviceProfile.DeviceProfileDisplayNameColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string ProfileName
			{
				get
				{
					try
					{
						return (string)base[tableDeviceProfile.ProfileNameColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column \'ProfileName\' in table \'DeviceProfile\' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableDeviceProfile.ProfileNameColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public int DeviceProfile_Id
			{
				get
				{
					return (int)base[tableDeviceProfile.DeviceProfile_IdColumn];
				}
				set
				{
					base[tableDeviceProfile.DeviceProfile_IdColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public int DeviceProfiles_Id
			{
				get
				{
					try
					{
						return (int)base[tableDeviceProfile.DeviceProfiles_IdColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column \'DeviceProfiles_Id\' in table \'DeviceProfile\' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableDeviceProfile.DeviceProfiles_IdColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string Subcategory
			{
				get
				{
					try
					{
						return (string)base[tableDeviceProfile.SubcategoryColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column \'Subcategory\' in table \'DeviceProfile\' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableDeviceProfile.SubcategoryColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string Driver
			{
				get
				{
					try
					{
						return (string)base[tableDeviceProfile.DriverColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column \'Driver\' in table \'DeviceProfile\' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableDeviceProfile.DriverColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string Category
			{
				get
				{
					try
					{
						return (string)base[tableDeviceProfile.CategoryColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column \'Category\' in table \'DeviceProfile\' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableDeviceProfile.CategoryColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public DeviceProfilesRow DeviceProfilesRow
			{
				get
				{
					return (DeviceProfilesRow)GetParentRow(Table.ParentRelations["DeviceProfiles_DeviceProfile"]);
				}
				set
				{
					SetParentRow(value, Table.ParentRelations["DeviceProfiles_DeviceProfile"]);
				}
			}

			[DebuggerNonUserCode]
			public bool IsDeviceProfileDescriptionNull()
			{
				return IsNull(tableDeviceProfile.DeviceProfileDescriptionColumn);
			}

			[DebuggerNonUserCode]
			public void SetDeviceProfileDescriptionNull()
			{
				base[tableDeviceProfile.DeviceProfileDescriptionColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsDeviceTypeDisplayNameNull()
			{
				return IsNull(tableDeviceProfile.DeviceTypeDisplayNameColumn);
			}

			[DebuggerNonUserCode]
			public void SetDeviceTypeDisplayNameNull()
			{
				base[tableDeviceProfile.DeviceTypeDisplayNameColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsDeviceProfileDisplayNameNull()
			{
				return IsNull(tableDeviceProfile.DeviceProfileDisplayNameColumn);
			}

			[DebuggerNonUserCode]
			public void SetDeviceProfileDisplayNameNull()
			{
				base[tableDeviceProfile.DeviceProfileDisplayNameColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsProfileNameNull()
			{
				return IsNull(tableDeviceProfile.ProfileNameColumn);
			}

			[DebuggerNonUserCode]
			public void SetProfileNameNull()
			{
				base[tableDeviceProfile.ProfileNameColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsDeviceProfiles_IdNull()
			{
				return IsNull(tableDeviceProfile.DeviceProfiles_IdColumn);
			}

			[DebuggerNonUserCode]
			public void SetDeviceProfiles_IdNull()
			{
				base[tableDeviceProfile.DeviceProfiles_IdColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsSubcategoryNull()
			{
				return IsNull(tableDeviceProfile.SubcategoryColumn);
			}

			[DebuggerNonUserCode]
			public void SetSubcategoryNull()
			{
				base[tableDeviceProfile.SubcategoryColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsDriverNull()
			{
				return IsNull(tableDeviceProfile.DriverColumn);
			}

			[DebuggerNonUserCode]
			public void SetDriverNull()
			{
				base[tableDeviceProfile.DriverColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsCategoryNull()
			{
				return IsNull(tableDeviceProfile.CategoryColumn);
			}

			[DebuggerNonUserCode]
			public void SetCategoryNull()
			{
				base[tableDeviceProfile.CategoryColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public RealTimeTagsRow[] GetRealTimeTagsRows()
			{
				if (Table.ChildRelations["DeviceProfile_RealTimeTags"] == null)
				{
					return new RealTimeTagsRow[0];
				}
				return (RealTimeTagsRow[])GetChildRows(Table.ChildRelations["DeviceProfile_RealTimeTags"]);
			}

			[DebuggerNonUserCode]
			public OnBoardAlarmTagsRow[] GetOnBoardAlarmTagsRows()
			{
				if (Table.ChildRelations["DeviceProfile_OnBoardAlarmTags"] == null)
				{
					return new OnBoardAlarmTagsRow[0];
				}
				return (OnBoardAlarmTagsRow[])GetChildRows(Table.ChildRelations["DeviceProfile_OnBoardAlarmTags"]);
			}

			[DebuggerNonUserCode]
			public ControlTagsRow[] GetControlTagsRows()
			{
				if (Table.ChildRelations["DeviceProfile_ControlTags"] == null)
				{
					return new ControlTagsRow[0];
				}
				return (ControlTagsRow[])GetChildRows(Table.ChildRelations["DeviceProfile_ControlTags"]);
			}

			[DebuggerNonUserCode]
			public PCBasedAlarmTagsRow[] GetPCBasedAlarmTagsRows()
			{
				if (Table.ChildRelations["DeviceProfile_PCBasedAlarmTags"] == null)
				{
					return new PCBasedAlarmTagsRow[0];
				}
				return (PCBasedAlarmTagsRow[])GetChildRows(Table.ChildRelations["DeviceProfile_PCBasedAlarmTags"]);
			}

			[DebuggerNonUserCode]
			public TrendTagsRow[] GetTrendTagsRows()
			{
				if (Table.ChildRelations["DeviceProfile_TrendTags"] == null)
				{
					return new TrendTagsRow[0];
				}
				return (TrendTagsRow[])GetChildRows(Table.ChildRelations["DeviceProfile_TrendTags"]);
			}

			[DebuggerNonUserCode]
			public ResetTagsRow[] GetResetTagsRows()
			{
				if (Table.ChildRelations["DeviceProfile_ResetTags"] == null)
				{
					return new ResetTagsRow[0];
				}
				return (ResetTagsRow[])GetChildRows(Table.ChildRelations["DeviceProfile_ResetTags"]);
			}

			[DebuggerNonUserCode]
			public FunctionalBlocksRow[] GetFunctionalBlocksRows()
			{
				if (Table.ChildRelations["DeviceProfile_FunctionalBlocks"] == null)
				{
					return new FunctionalBlocksRow[0];
				}
				return (FunctionalBlocksRow[])GetChildRows(Table.ChildRelations["DeviceProfile_FunctionalBlocks"]);
			}

			[DebuggerNonUserCode]
			public ProfileVersionRow[] GetProfileVersionRows()
			{
				if (Table.ChildRelations["DeviceProfile_ProfileVersion"] == null)
				{
					return new ProfileVersionRow[0];
				}
				return (ProfileVersionRow[])GetChildRows(Table.ChildRelations["DeviceProfile_ProfileVersion"]);
			}
		}

		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class RealTimeTagsRow : DataRow
		{
			private ProjectsV10.RealTimeTagsDataTable tableRealTimeTags;

			[DebuggerNonUserCode]
			internal RealTimeTagsRow(DataRowBuilder rb)
				: base(rb)
			{
				tableRealTimeTags = (ProjectsV10.RealTimeTagsDataTable)Table;
			}

			[DebuggerNonUserCode]
			public int RealTimeTags_Id
			{
				get
				{
					return (int)base[tableRealTimeTags.RealTimeTags_IdColumn];
				}
				set
				{
					base[tableRealTimeTags.RealTimeTags_IdColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public int DeviceProfile_Id
			{
				get
				{
					try
					{
						return (int)base[tableRealTimeTags.DeviceProfile_IdColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column \'DeviceProfile_Id\' in table \'RealTimeTags\' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRealTimeTags.DeviceProfile_IdColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public DeviceProfileRow DeviceProfileRow
			{
				get
				{
					return (DeviceProfileRow)GetParentRow(Table.ParentRelations["DeviceProfile_RealTimeTags"]);
				}
				set
				{
					SetParentRow(value, Table.ParentRelations["DeviceProfile_RealTimeTags"]);
				}
			}

			[DebuggerNonUserCode]
			public bool IsDeviceProfile_IdNull()
			{
				return IsNull(tableRealTimeTags.DeviceProfile_IdColumn);
			}

			[DebuggerNonUserCode]
			public void SetDeviceProfile_IdNull()
			{
				base[tableRealTimeTags.DeviceProfile_IdColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public RealTimeTagRow[] GetRealTimeTagRows()
			{
				if (Table.ChildRelations["RealTimeTags_RealTimeTag"] == null)
				{
					return new RealTimeTagRow[0];
				}
				return (RealTimeTagRow[])GetChildRows(Table.ChildRelations["RealTimeTags_RealTimeTag"]);
			}
		}

		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class RealTimeTagRow : DataRow
		{
			private ProjectsV10.RealTimeTagDataTable tableRealTimeTag;

			[DebuggerNonUserCode]
			internal RealTimeTagRow(DataRowBuilder rb)
				: base(rb)
			{
				tableRealTimeTag = (ProjectsV10.RealTimeTagDataTable)Table;
			}

			[DebuggerNonUserCode]
			public string CustomizedTagDisplayName
			{
				get
				{
					try
					{
						return (string)base[tableRealTimeTag.CustomizedTagDisplayNameColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column \'CustomizedTagDisplayName\' in table \'RealTimeTag\' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRealTimeTag.CustomizedTagDisplayNameColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string TagID
			{
				get
				{
					try
					{
						return (string)base[tableRealTimeTag.TagIDColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column \'TagID\' in table \'RealTimeTag\' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRealTimeTag.TagIDColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string Type
			{
				get
				{
					try
					{
						return (string)base[tableRealTimeTag.TypeColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column \'Type\' in table \'RealTimeTag\' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRealTimeTag.TypeColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string Address
			{
				get
				{
					try
					{
						return (string)base[tableRealTimeTag.AddressColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column \'Address\' in table \'RealTimeTag\' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRealTimeTag.AddressColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string Eng_Full
			{
				get
				{
					if (IsEng_FullNull())
					{
						return string.Empty;
					}
					return (string)base[tableRealTimeTag.Eng_FullColumn];
				}
				set
				{
					base[tableRealTimeTag.Eng_FullColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string Deadband
			{
				get
				{
					if (IsDeadbandNull())
					{
						return string.Empty;
					}
					return (string)base[tableRealTimeTag.DeadbandColumn];
				}
				set
				{
					base[tableRealTimeTag.DeadbandColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string Raw_Zero
			{
				get
				{
					if (IsRaw_ZeroNull())
					{
						return string.Empty;
					}
					return (string)base[tableRealTimeTag.Raw_ZeroColumn];
				}
				set
				{
					base[tableRealTimeTag.Raw_ZeroColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string Raw_Full
			{
				get
				{
					if (IsRaw_FullNull())
					{
						return string.Empty;
					}
					return (string)base[tableRealTimeTag.Raw_FullColumn];
				}
				set
				{
					base[tableRealTimeTag.Raw_FullColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string Eng_Zero
			{
				get
				{
					if (IsEng_ZeroNull())
					{
						return string.Empty;
					}
					return (string)base[tableRealTimeTag.Eng_ZeroColumn];
				}
				set
				{
					base[tableRealTimeTag.Eng_ZeroColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public int RealTimeTags_Id
			{
				get
				{
					try
					{
						return (int)base[tableRealTimeTag.RealTimeTags_IdColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column \'RealTimeTags_Id\' in table \'RealTimeTag\' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRealTimeTag.RealTimeTags_IdColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string Overridden_Data_Type
			{
				get
				{
					if (IsOverridden_Data_TypeNull())
					{
						return string.Empty;
					}
					return (string)base[tableRealTimeTag.Overridden_Data_TypeColumn];
				}
				set
				{
					base[tableRealTimeTag.Overridden_Data_TypeColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public RealTimeTagsRow RealTimeTagsRow
			{
				get
				{
					return (RealTimeTagsRow)GetParentRow(Table.ParentRelations["RealTimeTags_RealTimeTag"]);
				}
				set
				{
					SetParentRow(value, Table.ParentRelations["RealTimeTags_RealTimeTag"]);
				}
			}

			[DebuggerNonUserCode]
			public bool IsCustomizedTagDisplayNameNull()
			{
				return IsNull(tableRealTimeTag.CustomizedTagDisplayNameColumn);
			}

			[DebuggerNonUserCode]
			public void SetCustomizedTagDisplayNameNull()
			{
				base[tableRealTimeTag.CustomizedTagDisplayNameColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsTagIDNull()
			{
				return IsNull(tableRealTimeTag.TagIDColumn);
			}

			[DebuggerNonUserCode]
			public void SetTagIDNull()
			{
				base[tableRealTimeTag.TagIDColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsTypeNull()
			{
				return IsNull(tableRealTimeTag.TypeColumn);
			}

			[DebuggerNonUserCode]
			public void SetTypeNull()
			{
				base[tableRealTimeTag.TypeColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsAddressNull()
			{
				return IsNull(tableRealTimeTag.AddressColumn);
			}

			[DebuggerNonUserCode]
			public void SetAddressNull()
			{
				base[tableRealTimeTag.AddressColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsEng_FullNull()
			{
				return IsNull(tableRealTimeTag.Eng_FullColumn);
			}

			[DebuggerNonUserCode]
			public void SetEng_FullNull()
			{
				base[tableRealTimeTag.Eng_FullColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsDeadbandNull()
			{
				return IsNull(tableRealTimeTag.DeadbandColumn);
			}

			[DebuggerNonUserCode]
			public void SetDeadbandNull()
			{
				base[tableRealTimeTag.DeadbandColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsRaw_ZeroNull()
			{
				return IsNull(tableRealTimeTag.Raw_ZeroColumn);
			}

			[DebuggerNonUserCode]
			public void SetRaw_ZeroNull()
			{
				base[tableRealTimeTag.Raw_ZeroColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsRaw_FullNull()
			{
				return IsNull(tableRealTimeTag.Raw_FullColumn);
			}

			[DebuggerNonUserCode]
			public void SetRaw_FullNull()
			{
				base[tableRealTimeTag.Raw_FullColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsEng_ZeroNull()
			{
				return IsNull(tableRealTimeTag.Eng_ZeroColumn);
			}

			[DebuggerNonUserCode]
			public void SetEng_ZeroNull()
			{
				base[tableRealTimeTag.Eng_ZeroColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsRealTimeTags_IdNull()
			{
				return IsNull(tableRealTimeTag.RealTimeTags_IdColumn);
			}

			[DebuggerNonUserCode]
			public void SetRealTimeTags_IdNull()
			{
				base[tableRealTimeTag.RealTimeTags_IdColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsOverridden_Data_TypeNull()
			{
				return IsNull(tableRealTimeTag.Overridden_Data_TypeColumn);
			}

			[DebuggerNonUserCode]
			public void SetOverridden_Data_TypeNull()
			{
				base[tableRealTimeTag.Overridden_Data_TypeColumn] = Convert.DBNull;
			}
		}

		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class OnBoardAlarmTagsRow : DataRow
		{
			private ProjectsV10.OnBoardAlarmTagsDataTable tableOnBoardAlarmTags;

			[DebuggerNonUserCode]
			internal OnBoardAlarmTagsRow(DataRowBuilder rb)
				: base(rb)
			{
				tableOnBoardAlarmTags = (ProjectsV10.OnBoardAlarmTagsDataTable)Table;
			}

			[DebuggerNonUserCode]
			public int OnBoardAlarmTags_Id
			{
				get
				{
					return (int)base[tableOnBoardAlarmTags.OnBoardAlarmTags_IdColumn];
				}
				set
				{
					base[tableOnBoardAlarmTags.OnBoardAlarmTags_IdColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public int DeviceProfile_Id
			{
				get
				{
					try
					{
						return (int)base[tableOnBoardAlarmTags.DeviceProfile_IdColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column \'DeviceProfile_Id\' in table \'OnBoardAlarmTags\' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableOnBoardAlarmTags.DeviceProfile_IdColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public DeviceProfileRow DeviceProfileRow
			{
				get
				{
					return (DeviceProfileRow)GetParentRow(Table.ParentRelations["DeviceProfile_OnBoardAlarmTags"]);
				}
				set
				{
					SetParentRow(value, Table.ParentRelations["DeviceProfile_OnBoardAlarmTags"]);
				}
			}

			[DebuggerNonUserCode]
			public bool IsDeviceProfile_IdNull()
			{
				return IsNull(tableOnBoardAlarmTags.DeviceProfile_IdColumn);
			}

			[DebuggerNonUserCode]
			public void SetDeviceProfile_IdNull()
			{
				base[tableOnBoardAlarmTags.DeviceProfile_IdColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public OnBoardAlarmTagRow[] GetOnBoardAlarmTagRows()
			{
				if (Table.ChildRelations["OnBoardAlarmTags_OnBoardAlarmTag"] == null)
				{
					return new OnBoardAlarmTagRow[0];
				}
				return (OnBoardAlarmTagRow[])GetChildRows(Table.ChildRelations["OnBoardAlarmTags_OnBoardAlarmTag"]);
			}
		}

		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public partial class OnBoardAlarmTagRow : DataRow
		{
			private ProjectsV10.OnBoardAlarmTagDataTable tableOnBoardAlarmTag;

			[DebuggerNonUserCode]
			internal OnBoardAlarmTagRow(DataRowBuilder rb)
				: base(rb)
			{
				tableOnBoardAlarmTag = (ProjectsV10.OnBoardAlarmTagDataTable)Table;
			}

			[DebuggerNonUserCode]
			public string CustomizedTagDisplayName
			{
				get
				{
					try
					{
						return (string)base[tableOnBoardAlarmTag.CustomizedTagDisplayNameColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column \'CustomizedTagDisplayName\' in table \'OnBoardAlarmTag\' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableOnBoardAlarmTag.CustomizedTagDisplayNameColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string TagID
			{
				get
				{
					try
					{
						return (string)base[tableOnBoardAlarmTag.TagIDColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column \'TagID\' in table \'OnBoardAlarmTag\' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableOnBoardAlarmTag.TagIDColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string Type
			{
				get
				{
					try
					{
						return (string)base[tableOnBoardAlarmTag.TypeColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column \'Type\' in table \'OnBoardAlarmTag\' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableOnBoardAlarmTag.TypeColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string Address
			{
				get
				{
					try
					{
						return (string)base[tableOnBoardAlarmTag.AddressColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column \'Address\' in table \'OnBoardAlarmTag\' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableOnBoardAlarmTag.AddressColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public bool HasWaveform
			{
				get
				{
					return (bool)base[tableOnBoardAlarmTag.HasWaveformColumn];
				}
				set
				{
					base[tableOnBoardAlarmTag.HasWaveformColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string On_String
			{
				get
				{
					return (string)base[tableOnBoardAlarmTag.On_StringColumn];
				}
				set
				{
					base[tableOnBoardAlarmTag.On_StringColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string Off_String
			{
				get
				{
					return (string)base[tableOnBoardAlarmTag.Off_StringColumn];
				}
				set
				{
					base[tableOnBoardAlarmTag.Off_StringColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public int OnBoardAlarmTags_Id
			{
				get
				{
					try
					{
						return (int)base[tableOnBoardAlarmTag.OnBoardAlarmTags_IdColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column \'OnBoardAlarmTags_Id\' in table \'OnBoardAlarmTag\' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableOnBoardAlarmTag.OnBoardAlarmTags_IdColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public OnBoardAlarmTagsRow OnBoardAlarmTagsRow
			{
				get
				{
					return (OnBoardAlarmTagsRow)GetParentRow(Table.ParentRelations["OnBoardAlarmTags_OnBoardAlarmTag"]);
				}
				set
				{
					SetParentRow(value, Table.ParentRelations["OnBoardAlarmTags_OnBoardAlarmTag"]);
				}
			}

			[DebuggerNonUserCode]
			public bool IsCustomizedTagDisplayNameNull()
			{
				return IsNull(tableOnBoardAlarmTag.CustomizedTagDisplayNameColumn);
			}

			[DebuggerNonUserCode]
			public void SetCustomizedTagDisplayNameNull()
			{
				base[tableOnBoardAlarmTag.CustomizedTagDisplayNameColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsTagIDNull()
			{
				return IsNull(tableOnBoardAlarmTag.TagIDColumn);
			}

			[DebuggerNonUserCode]
			public void SetTagIDNull()
			{
				base[tableOnBoardAlarmTag.TagIDColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsTypeNull()
			{
				return IsNull(tableOnBoardAlarmTag.TypeColumn);
			}
		}
	}
}
