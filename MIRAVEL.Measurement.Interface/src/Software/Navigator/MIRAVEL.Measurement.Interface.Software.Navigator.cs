/*
 * Abstract data classes describing lateral unit models: a lateral unit lists branch pipe and bend
 * models per material, each holding per-DN entries with base data and default angles. List members
 * are get-only and abstract, so subclasses supply the collections; Version is written as an XML
 * attribute.
 */
namespace MIRAVEL.Measurement.Interface.Software.Navigator {
	using MIRAVEL.Measurement.Interface;
	using System.Collections.Generic;
	using System.Xml.Serialization;

	public abstract class ILateralUnitBaseData {
		/// <summary>
		/// XmlSerializer cannot serialize IDictionary members, so this ignore keeps XML
		/// serialization of the containing data from failing here.
		/// </summary>
		[XmlIgnore]
		public abstract IDictionary<string, double> Data { get; set; }
	}

	public abstract class IBranchPipeBaseData {
		public double B { get; set; }
		public double Cmax { get; set; }
		public double Umin { get; set; }
		public double S1 { get; set; }
		public double D1 { get; set; }
	}

	public abstract class ILateralUnitData {
		public abstract List<IBranchPipeModelData> BranchPipes { get; }
		public abstract List<IBendModelData> Bends { get; }

		[XmlAttribute( "Version" )]
		public int Version { get; set; }
	}

	public abstract class IBranchPipeModelData {
		public abstract List<IBranchPipeData> Diameters { get; }

		public EMaterial Material { get; set; }
	}

	public abstract class IBranchPipeData {
		/// <summary>
		/// One main DN can carry several branch DNs.
		/// </summary>
		public abstract List<EDiameterDN> DN_Branches { get; }

		public EDiameterDN DN_Main { get; set; }
		public ILateralUnitBaseData BaseData { get; set; }
		public abstract List<double> DefaultAngles { get; }
	}

	public abstract class IBendModelData {
		public abstract List<IBendData> Diameters { get; }

		public EMaterial Material { get; set; }
	}

	public abstract class IBendData {
		public EDiameterDN DN { get; set; }
		public ILateralUnitBaseData BaseData { get; set; }
		public abstract List<double> DefaultAngles { get; }
	}
}
