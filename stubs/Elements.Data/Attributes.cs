// Stand-in for the data library Elements.Data (not in this repository): the renaming and upgrade
// attributes that saved data is read with. They only carry the data they are given.
using System;

namespace Elements.Data
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public partial class OldNameAttribute : Attribute
	{
		public readonly string[] OldNames;
		public OldNameAttribute(params string[] oldNames) { OldNames = oldNames; }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public partial class OldTypeNameAttribute : Attribute
	{
		public readonly string OldTypeName;
		public OldTypeNameAttribute(string oldTypeName, string assembly = null) { OldTypeName = oldTypeName; }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public partial class FeatureUpgradeReplacementAttribute : Attribute
	{
		public readonly string Feature;
		public string OldTypeName { get; set; }
		public string NewTypeName { get; set; }
		public FeatureUpgradeReplacementAttribute(string feature) { Feature = feature; }
		public FeatureUpgradeReplacementAttribute(string feature, int version, string oldType, string newType) { Feature = feature; OldTypeName = oldType; NewTypeName = newType; }
		public FeatureUpgradeReplacementAttribute(string feature, int version, Type replacement) { Feature = feature; }
	}
}
