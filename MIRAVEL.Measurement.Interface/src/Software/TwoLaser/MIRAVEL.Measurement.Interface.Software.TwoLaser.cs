namespace MIRAVEL.Measurement.Interface.Software.TwoLaser {
	using System;
	using System.Globalization;
	using System.Resources;
	using MIRAVEL.Common.Interface;
	using MIRAVEL.Common.Interface.Video;

	public class TwoLaserParameterCamera {
		public TwoLaserParameterCamera( ECameraDevices aCamera, int aZoomLevel, byte aIdentifierCameraElectronic ) {
			this.Camera = aCamera;
			this.ZoomLevel = aZoomLevel;
			this.IdentifierCameraElectronic = aIdentifierCameraElectronic;
		}

		public ECameraDevices Camera { get; private set; }
		public int ZoomLevel { get; private set; }
		public byte IdentifierCameraElectronic { get; private set; }
	}

	public class TwoLaserParameter : TwoLaserParameterCamera {
		public TwoLaserParameter( ECameraDevices aCamera, int aZoomLevel, bool aComputeInterlaced, EVideoNorm aVideoNorm,
										   byte aIdentifierCameraElectronic )
			: base( aCamera, aZoomLevel, aIdentifierCameraElectronic ) {
			this.ComputeInterlaced = aComputeInterlaced;
			this.VideoNorm = aVideoNorm;
		}

		public bool ComputeInterlaced { get; private set; }
		public EVideoNorm VideoNorm { get; private set; }
	}

	public class TwoLaserLibExceptionBase : Exception {
		public TwoLaserLibExceptionBase( string aMessage )
			: base( aMessage ) {
		}
	}

	public class TwoLaserLibExceptionNoCameraDefined : TwoLaserLibExceptionBase {
		public TwoLaserLibExceptionNoCameraDefined( string aMessage )
			: base( aMessage ) {
		}
	}

	public class TwoLaserLibExceptionBadImageHandle : TwoLaserLibExceptionBase {
		public TwoLaserLibExceptionBadImageHandle( string aMessage )
			: base( aMessage ) {
		}
	}

	public class TwoLaserLibExceptionInvalidCameraDevice : TwoLaserLibExceptionBase {
		public TwoLaserLibExceptionInvalidCameraDevice( string aMessage )
			: base( aMessage ) {
		}
	}

	public class TwoLaserLibExceptionUnknownId : TwoLaserLibExceptionBase {
		public TwoLaserLibExceptionUnknownId( string aMessage )
			: base( aMessage ) {
		}
	}

	public class TwoLaserLibExceptionImageError : TwoLaserLibExceptionBase {
		public TwoLaserLibExceptionImageError( string aMessage )
			: base( aMessage ) {
		}
	}

	public abstract class ITwoLaserLibImageProcessedEventArgs : EventArgs {
		public abstract int ImageId { get; }
		public abstract int NumLaserPointsFound { get; }
	}

	public abstract class ITwoLaserLibSliceAddedEventArgs : EventArgs {
		public abstract int SliceId { get; }
		public abstract int ImageIdStart { get; }
		public abstract int ImageIdEnd { get; }
	}

	public abstract class ITwoLaserLibSliceCompletedEventArgs : EventArgs {
		public abstract int SliceId { get; }
	}

	public abstract class ITwoLaserLibLengthCounerValuesUpdatedEventArgs : EventArgs {
		public abstract int ImageIdStart { get; }
		public abstract int ImageIdEnd { get; }
	}

	[System.CodeDom.Compiler.GeneratedCode( "System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0" )]
	[System.Diagnostics.DebuggerNonUserCode]
	internal class resETwoLaserLibReturnValue {
		private static ResourceManager resourceMan;
		private static CultureInfo resourceCulture;

		internal resETwoLaserLibReturnValue() {
		}

		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		internal static ResourceManager ResourceManager {
			get {
				if( resourceMan == null ) {
					resourceMan = new ResourceManager( "MIRAVEL.Measurement.Interface.Software.TwoLaser.resETwoLaserLibReturnValue", typeof( resETwoLaserLibReturnValue ).Assembly );
				}
				return resourceMan;
			}
		}

		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		internal static CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}

		internal static string InvalidCameraDevice {
			get {
				return ResourceManager.GetString( "InvalidCameraDevice", resourceCulture );
			}
		}

		internal static string UnknownIdentifierCameraElectronic {
			get {
				return ResourceManager.GetString( "UnknownIdentifierCameraElectronic", resourceCulture );
			}
		}
	}
}
