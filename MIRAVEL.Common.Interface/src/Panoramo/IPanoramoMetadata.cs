/*
 * Declares a mutable metadata record. Text fields are strings, and the enum, identifier, date and
 * integer fields are nullable, so each of them can be left absent.
 */
using System;

namespace MIRAVEL.Common.Interface.Panoramo {
	public interface IPanoramoMetadata {
		#region method + property declarations
		string Software { get; set; }
		string Project { get; set; }
		/// <summary>
		/// Uses EPanoramoMetadataObjectType, not EPanoramoIpsObjectType, whose numbering for Sewer
		/// and Lateral differs.
		/// </summary>
		EPanoramoMetadataObjectType? ObjectType { get; set; }
		string ObjectName { get; set; }
		string Street { get; set; }
		string Location { get; set; }
		Guid? ObjectID { get; set; }
		DateTime? InspectionDate { get; set; }
		int? Length { get; set; }
		int? DN { get; set; }
		EPanoramoMetadataInspectionDirection? Direction { get; set; }
		string System { get; set; }
		string Material { get; set; }
		string TopManhole { get; set; }
		string BottomManhole { get; set; }
		string TopPoint { get; set; }
		string BottomPoint { get; set; }
		#endregion
	}
}
