/*
 * Exposes the runtime Atan2_Float4_Float node as an engine component with two reference inputs. Y
 * links to a float4 value output, X links to a single float output, and the result is a float4.
 * The component binds one runtime node at a time, created by Instantiate or adopted by
 * AssociateInstanceInternal, and ClearInstance unbinds it. Inputs are found by position, Y then X,
 * after the base class's inputs. At type version 0, Load puts the stored X entry into Y and the
 * stored Y entry into X.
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
	/// Grouped and named with the other Atan2 variants. This variant pairs a vector Y with a scalar
	/// X.
	/// </summary>
	[Grouping("Core.Math.Atan2")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
	public class Atan2_Float4_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.float4>, IProtoFluxLegacyLoader
	{
		// Input position 0 and sync member index 3, typed float4. X, below it, is position 1 and
		// index 4 and takes one float.
		public SyncRef<INodeValueOutput<Elements.Core.float4>> Y;
		public SyncRef<INodeValueOutput<float>> X;
		// Restores the component from a saved data tree. onRemapped is called for each input
		// filled from a differently named key.
		public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
		{
			// The predicate matches type names containing "Atan2_Float4_Float". Only version 0
			// selects the crosswise path.
			if (control.GetLegacyTypeVersion((string s) => s.Contains("Atan2_Float4_Float")) == 0)
			{
				// The predicate is false for "X" and "Y", so the base loader restores all other
				// members and leaves both inputs for the code below.
				base.Load(node, control, (string m) => m != "X" && m != "Y");
				// Worked case: stored "X" data is loaded into the float4 field Y, and stored "Y"
				// data into the float field X. Each key is tested separately, so data with only
				// one key still loads it.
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
				// Nonzero versions load both inputs by their own names, and onRemapped is not
				// called.
				base.Load(node, control);
			}
		}
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float4_Float);
		// Null before Instantiate or association and after ClearInstance. The private setter keeps
		// changes inside this class.
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float4_Float TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			// A repeat Instantiate without ClearInstance throws rather than replacing the bound
			// node.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float4_Float atan2_Float4_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float4_Float();
			TypedNodeInstance = atan2_Float4_Float;
			// The node is stored before the cast, so a mismatched N returns null while the node is
			// still bound.
			return atan2_Float4_Float as N;
		}
		// Adopts an existing runtime node and overwrites any prior binding. A node of the wrong
		// type throws first, leaving the binding as it was.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float4_Float typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float4_Float));
		}
		// After clearing, Instantiate can create a new node.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Adds Y and X to the base count; this must match the two cases in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 2;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The ref index lets the base call shift it before the switch reads it. A non-null
			// base result is returned unchanged.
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
				// Indices past this class's two inputs drop by 2 and give null. For example, 6
				// becomes 4 for the next search step.
				index -= 2;
				return null;
			}
		}
		public override string NodeName => "Atan2";
		// Y and X remain null until this runs, so GetSyncMember returns null for indices 3 and 4
		// before then.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Y = new SyncRef<INodeValueOutput<Elements.Core.float4>>();
			X = new SyncRef<INodeValueOutput<float>>();
		}
		// Indices 0 to 2 hold the base members, and 3 and 4 hold Y and X in input order. Other
		// indices throw ArgumentOutOfRangeException.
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
		// Returns a new component with no runtime node bound until Instantiate or
		// AssociateInstanceInternal is called.
		public static Atan2_Float4_Float __New()
		{
			return new Atan2_Float4_Float();
		}
	}
}
