/*
 * Exposes the runtime Atan2_Float_Float3 node as an engine component with two reference inputs. Y
 * links to a single float value output, X links to a float3 output, and the result is a float3.
 * One runtime node is bound at a time, created by Instantiate or adopted by
 * AssociateInstanceInternal, and ClearInstance releases it. Inputs are resolved by position, Y
 * before X, after the base class's inputs. Saved data at type version 0 has its X and Y entries
 * loaded into the opposite fields.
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
	/// Shares its grouping, category and NodeName with the other Atan2 variants. Here the scalar
	/// argument is Y and the float3 argument is X.
	/// </summary>
	[Grouping("Core.Math.Atan2")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
	public class Atan2_Float_Float3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.float3>, IProtoFluxLegacyLoader
	{
		// Input position 0 and sync member index 3, taking one float. X, below it, is position 1
		// and index 4 and takes a float3.
		public SyncRef<INodeValueOutput<float>> Y;
		public SyncRef<INodeValueOutput<Elements.Core.float3>> X;
		// Restores the component from a saved data tree. onRemapped is called each time a stored
		// key fills a differently named field.
		public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
		{
			// The predicate matches type names containing "Atan2_Float_Float3". A version of 0
			// picks the crosswise loading; any other value loads directly.
			if (control.GetLegacyTypeVersion((string s) => s.Contains("Atan2_Float_Float3")) == 0)
			{
				// The predicate rejects "X" and "Y", so the base loader restores everything else
				// and leaves the inputs to the steps below.
				base.Load(node, control, (string m) => m != "X" && m != "Y");
				// Worked case: stored "X" data is loaded into the float field Y, and stored "Y"
				// data into the float3 field X. A key that is absent leaves its field as
				// initialized.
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
				// A nonzero version restores X and Y under their own names with no remapping
				// calls.
				base.Load(node, control);
			}
		}
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float_Float3);
		// Null until Instantiate or association and after ClearInstance. Only this class's methods
		// set it.
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float_Float3 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			// A second Instantiate without ClearInstance throws instead of replacing the bound
			// node.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float_Float3 atan2_Float_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float_Float3();
			TypedNodeInstance = atan2_Float_Float;
			// The node is stored before the cast, so if N does not fit, the result is null but the
			// binding remains.
			return atan2_Float_Float as N;
		}
		// Binds a runtime node that already exists and replaces any current binding. A node of the
		// wrong type throws before anything changes.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float_Float3 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float_Float3));
		}
		// Clearing the binding lets Instantiate succeed again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// The base count plus two for Y and X; this must stay in step with GetInputInternal's two
		// cases.
		public override int NodeInputCount => base.NodeInputCount + 2;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Passing the index by ref lets the base call shift it before the switch reads it. A
			// non-null base result ends the lookup.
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
				// Beyond Y and X, the index is reduced by 2 and null is returned. For example, 7
				// becomes 5 for the next search step.
				index -= 2;
				return null;
			}
		}
		public override string NodeName => "Atan2";
		// Until this runs, Y and X are null, so GetSyncMember returns null at indices 3 and 4.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Y = new SyncRef<INodeValueOutput<float>>();
			X = new SyncRef<INodeValueOutput<Elements.Core.float3>>();
		}
		// persistent, updateOrder and EnabledField take 0 to 2, then Y and X follow in input
		// order. Indices outside 0 to 4 throw ArgumentOutOfRangeException.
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
		// Produces a fresh component with no runtime node bound until Instantiate or
		// AssociateInstanceInternal is called.
		public static Atan2_Float_Float3 __New()
		{
			return new Atan2_Float_Float3();
		}
	}
}
