/*
 * Exposes the runtime Atan2_Double_Double3 node as an engine component with two reference inputs.
 * Y links to a plain double value output, X links to a double3 output, and the result is a
 * double3. The component holds one runtime node at a time, created by Instantiate or adopted by
 * AssociateInstanceInternal, and ClearInstance drops it. Inputs are found by position, Y first,
 * once the base class has had its turn. At type version 0, Load reads the stored X and Y entries
 * into the opposite fields.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Core;

using FrooxEngine;
using Renderite.Shared;
using SkyFrost.Base;
using Elements.Assets;
using Elements.Core;
using Elements.Quantity;
using System.ComponentModel;
using System.CodeDom;
using System.Runtime.CompilerServices;


using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Audio;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Attachments;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Authentication;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Audio;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Camera;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Canvas;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debug;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Labs;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Animation;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Assets;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Audio;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.AvatarCreation;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Builders;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Components;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Cloud;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Color;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Coroutines;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Crytography;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Data;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Debug;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Dynamics;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Flow;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.GraphEditing;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Input.VR;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Interaction;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Interaction.Context;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Interaction.Slots;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Interaction.World;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Layout;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Logout;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Math;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Math.List;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Math.Operators;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.ProtoFlux;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Reference;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.References;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Simple;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.StringFormatting;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Strings;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.StringLiteralFormating;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Text;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Undo;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Users;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Utility;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Utility.Slots;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Utility.TypeManipulation;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Object;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.Text;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Procedural;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Rendering;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Rendering.Text;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Rendering.VisualRuntimeWrappers;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Scene;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.World;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using ProtoFlux.Runtimes.Execution.Nodes.Strings;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
	/// <summary>
	/// Grouped and named together with the other Atan2 variants. Here the scalar argument is Y and
	/// the vector argument is X.
	/// </summary>
	[Grouping("Core.Math.Atan2")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
	public class Atan2_Double_Double3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.double3>, IProtoFluxLegacyLoader
	{
		// Input position 0 and sync member index 3, taking one double. X, below it, is position 1
		// and index 4 and takes a double3.
		public SyncRef<INodeValueOutput<double>> Y;
		public SyncRef<INodeValueOutput<Elements.Core.double3>> X;
		// Restores the component from a saved data tree. onRemapped is called whenever a stored
		// key feeds a differently named field.
		public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
		{
			// The predicate matches type names containing "Atan2_Double_Double3". Only version 0
			// triggers the crosswise loading.
			if (control.GetLegacyTypeVersion((string s) => s.Contains("Atan2_Double_Double3")) == 0)
			{
				// The predicate rejects "X" and "Y", so the base loader restores everything else
				// and leaves both inputs to the steps below.
				base.Load(node, control, (string m) => m != "X" && m != "Y");
				// Worked case: stored "X" data is loaded into the double field Y, and stored "Y"
				// data into the double3 field X. Each key is checked on its own, so a missing key
				// leaves its field as initialized.
				if (node.ContainsKey("X"))
				{
					onRemapped("Y", "X");
					((SyncElement)Y).Load(node["X"], control);
				}
				if (node.ContainsKey("Y"))
				{
					onRemapped("X", "Y");
					((SyncElement)X).Load(node["Y"], control);
				}
			}
			else
			{
				// Any nonzero version loads both inputs under their own names, and onRemapped is
				// never called.
				base.Load(node, control);
			}
		}
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double_Double3);
		// Null until Instantiate or association and again after ClearInstance. Its private setter
		// keeps changes within this class.
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double_Double3 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			// A second Instantiate without ClearInstance throws instead of overwriting the bound
			// node.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double_Double3 atan2_Double_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double_Double3();
			TypedNodeInstance = atan2_Double_Double;
			// Storage happens before the cast, so a mismatched N returns null while the node stays
			// bound.
			return atan2_Double_Double as N;
		}
		// Adopts a runtime node that already exists and overwrites any current binding. A node of
		// the wrong type throws before anything changes.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double_Double3 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double_Double3));
		}
		// Once cleared, Instantiate can create a node again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Two inputs above the base count; this must match the two cases in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 2;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Passing the index by ref lets the base call shift it before the switch reads it. A
			// non-null base result is final.
			if (base.GetInputInternal(ref index) is ISyncRef result)
			{
				return result;
			}
			switch (index)
			{
			case 0:
				return Y;
			case 1:
				return X;
			default:
				// Positions beyond Y and X are reduced by 2 and yield null. For example, 3 becomes
				// 1 for the following lookup.
				index -= 2;
				return null;
			}
		}
		public override string NodeName => "Atan2";
		// Y and X stay null until this has run, so GetSyncMember returns null for indices 3 and 4
		// before then.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Y = new SyncRef<INodeValueOutput<double>>();
			X = new SyncRef<INodeValueOutput<Elements.Core.double3>>();
		}
		// The three base members take indices 0 to 2, then Y and X follow in their input order.
		// Indices outside 0 to 4 throw ArgumentOutOfRangeException.
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Y;
			case 4:
				return X;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}
		// Returns a fresh component with no runtime node bound until Instantiate or
		// AssociateInstanceInternal is called.
		public static Atan2_Double_Double3 __New()
		{
			return new Atan2_Double_Double3();
		}
	}
}
