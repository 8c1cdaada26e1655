/*
 * Feeds old-format saved dictionaries through the legacy loaders with a shared LoadControl, then
 * checks the graph after FinishLoad. Saved builds these dictionaries from key and value pairs, and
 * ID strings such as "src" tie entries together the way references do in a save. The cases cover
 * several upgrades. Cubic lerp gets injected pack nodes, and a field drive gets a target. A
 * renamed member is reported through the remap callback. A constant is injected only for version 0
 * saves. ColorX comparisons saved before version 1 get colour-profile normalization.
 */
using System.Collections.Generic;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;
using Renderite.Shared;
using Xunit;

namespace ProtoFluxBindings.Tests
{
	/// <summary>Legacy loading and the upgrades of old saves, driven as the engine loads a graph.</summary>
	public class LegacyLoadAndUpgradeTests
	{
		private static DataTreeDictionary Saved(params (string key, object value)[] entries)
		{
			DataTreeDictionary node = new DataTreeDictionary();
			foreach ((string key, object value) in entries) node.Add(key, value);
			return node;
		}

		[Fact]
		public void LegacyLoadRebuildsCubicLerpWithPacksAndAFieldDriveFromOldData()
		{
			Slot graph = new World().AddSlot("Graph");
			ValueInput<float> source = graph.AddSlot("Source").AttachComponent<ValueInput<float>>();
			CubicLerp_Float lerp = graph.AddSlot("Lerp").AttachComponent<CubicLerp_Float>();
			Slot driveSlot = graph.AddSlot("Drive");
			ValueFieldDrive<float> drive = driveSlot.AttachComponent<ValueFieldDrive<float>>();
			Sync<float> driven = source.Value;
			LoadControl control = new LoadControl();
			// The field is registered under the saved ID "field" up front, so the drive's
			// DriveTarget entry can resolve to it during FinishLoad.
			control.AssociateReference(driven.ReferenceID, new DataTreeValue("field"));

			source.Load((DataTreeNode)Saved(("ID", "src"), ("Value", 2f)), control);
			((IProtoFluxLegacyLoader)lerp).Load(Saved(("ID", "lerp"), ("Lerp", "src"), ("From", "src"), ("ToTangent", "src")), control, null);
			((IProtoFluxLegacyLoader)drive).Load(Saved(("ID", "drive"), ("Source", "lerp"), ("DriveTarget", "field")), control, null);
			// The position is set after loading but before FinishLoad, and the injected To pack is
			// expected to take it, so the pack is placed from the lerp's slot as it stands at
			// finish time.
			lerp.Slot.LocalPosition = new float3(1f, 2f, 3f);
			// References are not resolved until FinishLoad, so Lerp is still empty here.
			Assert.Null(lerp.Lerp.Target);
			control.FinishLoad();

			PackTangentPointFloat from = (PackTangentPointFloat)lerp.From.Target, to = (PackTangentPointFloat)lerp.To.Target;
			// Five children: source, lerp, drive and the two injected pack nodes, which sit beside
			// the lerp under the graph slot.
			Assert.Equal(5, graph.Children.Count);
			Assert.Same(graph, from.Slot.Parent);
			Assert.Equal("INJECTED PackTangentPoint", to.Slot.Name);
			Assert.Same(source, lerp.Lerp.Target);
			Assert.Same(source, from.Value.Target);
			// Old From becomes the From pack's Value and old ToTangent the To pack's Tangent; pack
			// inputs with no saved entry stay empty.
			Assert.Null(from.Tangent.Target);
			Assert.Null(to.Value.Target);
			Assert.Same(source, to.Tangent.Target);
			Assert.Equal(new float3(1f, 2f, 3f), to.Slot.LocalPosition);
			Assert.Same(lerp, drive.Value.Target);
			// The drive's target is reached through its root proxy, whose Drive points at the
			// field registered as "field".
			Assert.Same(driven, drive.GetRootProxy().Drive.Target);
		}

		[Fact]
		public void LegacyIndirectWriteWithoutReferenceRemapsTargetToVariable()
		{
			ObjectIndirectWrite<string> write = new World().AddSlot("Write").AttachComponent<ObjectIndirectWrite<string>>();
			List<string> remaps = new List<string>();
			((IProtoFluxLegacyLoader)write).Load(Saved(("ID", "write"), ("Target", "src")), new LoadControl(), (newName, oldName) => remaps.Add(oldName + ">" + newName));
			Assert.Equal(new[] { "Target>Variable" }, remaps);
		}

		[Fact]
		public void LegacyFindChildByNameGetsAConstantIgnoreCaseOnlyFromLegacyVersionZero()
		{
			Slot graph = new World().AddSlot("Graph");
			FindChildByName old = graph.AddSlot("Old").AttachComponent<FindChildByName>();
			((IProtoFluxLegacyLoader)old).Load(Saved(("ID", "old")), new LoadControl(), null);
			Assert.True(((ValueInput<bool>)old.IgnoreCase.Target).Value.Value);

			FindChildByName newer = graph.AddSlot("Newer").AttachComponent<FindChildByName>();
			// Version 1 recorded for the legacy find-child type skips the injection, leaving
			// IgnoreCase unset.
			LoadControl control = new LoadControl(Saved(("[FrooxEngine]FrooxEngine.LogiX.FindChildByName", 1)));
			((IProtoFluxLegacyLoader)newer).Load(Saved(("ID", "newer")), control, null);
			Assert.Null(newer.IgnoreCase.Target);
		}

		[Fact]
		public void ColorXEqualsSavedBeforeVersionOneGetsItsInputsNormalizedToSRGB()
		{
			Slot graph = new World().AddSlot("Graph");
			ValueInput<colorX> source = graph.AddSlot("Source").AttachComponent<ValueInput<colorX>>();
			ValueEquals<colorX> equals = graph.AddSlot("Equals").AttachComponent<ValueEquals<colorX>>();
			LoadControl control = new LoadControl();
			source.Load((DataTreeNode)Saved(("ID", "src")), control);
			equals.Load((DataTreeNode)Saved(("ID", "eq"), ("A", "src")), control);
			// Saved with no version, the equals node is treated as older than version 1. Input A
			// is routed through an injected conversion to sRGB, and the unset B gets a constant
			// transparent black in sRGB.
			control.FinishLoad();

			ConvertColorProfile convert = (ConvertColorProfile)equals.A.Target;
			Assert.Equal("INJECTED COLOR PROFILE NORMALIZATION", convert.Slot.Name);
			Assert.Same(source, convert.Color.Target);
			Assert.Equal(ColorProfile.sRGB, ((ValueInput<ColorProfile>)convert.TargetProfile.Target).Value.Value);
			Assert.Equal(new colorX(0f, 0f, 0f, 0f, ColorProfile.sRGB), ((ValueInput<colorX>)equals.B.Target).Value.Value);
		}

		[Fact]
		public void ColorXNotEqualsSavedAtVersionOneKeepsItsInputs()
		{
			Slot graph = new World().AddSlot("Graph");
			ValueInput<colorX> source = graph.AddSlot("Source").AttachComponent<ValueInput<colorX>>();
			ValueNotEquals<colorX> notEquals = graph.AddSlot("NotEquals").AttachComponent<ValueNotEquals<colorX>>();
			// The version table keys the node by its own full type name at version 1, so no
			// conversion or constant is added and the graph keeps only its two slots.
			LoadControl control = new LoadControl(Saved((typeof(ValueNotEquals<colorX>).FullName, 1)));
			source.Load((DataTreeNode)Saved(("ID", "src")), control);
			notEquals.Load((DataTreeNode)Saved(("ID", "ne"), ("A", "src")), control);
			control.FinishLoad();

			Assert.Same(source, notEquals.A.Target);
			Assert.Null(notEquals.B.Target);
			Assert.Equal(2, graph.Children.Count);
		}
	}
}
