/*
 * Plain settable property bag for metadata, exposed through IPanoramoMetadata, with no validation
 * or behaviour.
 */
using System;
using MIRAVEL.Common.Interface.Panoramo;

namespace MIRAVEL.Common.Panoramo
{
    public class PanoramoMetadata : IPanoramoMetadata
    {
        public string Software { get; set; }

        public string Project { get; set; }

        /// <summary>
        /// The enum, Guid, DateTime and int fields are nullable, so null marks a value that was
        /// never set, separate from 0 or a default enum member.
        /// </summary>
        public EPanoramoMetadataObjectType? ObjectType { get; set; }

        public string ObjectName { get; set; }

        public string Street { get; set; }

        public string Location { get; set; }

        public Guid? ObjectID { get; set; }

        public DateTime? InspectionDate { get; set; }

        public int? Length { get; set; }

        public int? DN { get; set; }

        public EPanoramoMetadataInspectionDirection? Direction { get; set; }

        public string System { get; set; }

        public string Material { get; set; }

        public string TopManhole { get; set; }

        public string BottomManhole { get; set; }

        public string TopPoint { get; set; }

        public string BottomPoint { get; set; }
    }
}
