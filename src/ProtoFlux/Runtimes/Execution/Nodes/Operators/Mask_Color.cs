/*
 * Defines a synced wrapper component for a runtime mask node with a color result and three inputs:
 * two color sources and a bool4 mask. It holds at most one typed runtime node, which Instantiate
 * creates, AssociateInstanceInternal attaches and ClearInstance drops. Its inputs and synced
 * members are exposed by position after the base class's own.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using System;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.RootObjects;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Meshes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Actions;
using ProtoFlux.Runtimes.Execution.Nodes.Strings;
using ProtoFlux.Runtimes.Execution.Nodes.Encoding;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.WorldModel;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Operators;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Math;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Textures;
using ProtoFlux.Runtimes.Execution.Nodes.AssetsHelpers.StaticTextures;
using ProtoFlux.Runtimes.Execution.Nodes.AssetsHelpers.StaticMeshes;
using ProtoFlux.Runtimes.Execution.Nodes.AssetsHelpers.StaticFonts;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.HttpClient;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Screens;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.WebSocketClient;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Logging;
using ProtoFlux.Runtimes.Execution.Nodes.System.Collections;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Globals;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Data;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Input;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Operators.Conversion;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Operators.Equality;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Operators.String;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Operators.Video.MediaPlayer;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Operators.Video;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Animation;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Video;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Input.Haptics;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Playback;
using SkyFrost.Base.Models;
using TwitchLib.Client.Enums;
using ProtoFlux.Runtimes.Execution.ExternalDebugger;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging;
using Elements.Data;
#pragma warning disable CS0169
#pragma warning disable CS0649

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	/// <summary>
	/// Besides Category and Grouping, the class carries a FeatureUpgradeReplacement attribute with
	/// the arguments ColorManagement, 0, Color and ColorX.
	/// </summary>
	[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
	[Grouping("Core.Operators.Mask")]
	public class Mask_Color : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, color>
	{
		// The three inputs in positional order are OnTrue, OnFalse, then Mask. The same order is
		// used by GetInputInternal (0 to 2) and GetSyncMember (3 to 5).
		public SyncRef<INodeValueOutput<color>> OnTrue;
		public SyncRef<INodeValueOutput<color>> OnFalse;
		// Mask carries a bool4, while the other two inputs and the result carry color.
		public SyncRef<INodeValueOutput<bool4>> Mask;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Color);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Color TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Throws if an instance is already held. Otherwise it creates and stores a new runtime
		// mask node and returns it cast with as, which yields null for an incompatible N.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Color typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Color();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}
		// Replaces any held instance without checking. A node of another type throws
		// ArgumentException and keeps the old one.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Color typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Color;
			if (typedNodeInstance != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Color));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// The base count plus three, one per case answered by GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 3;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
			{
				return syncRef;
			}
			// Remaining index 0, 1 or 2 selects OnTrue, OnFalse or Mask. Any other value has three
			// subtracted and null is returned, so 5 becomes 2.
			switch (index)
			{
				case 0:
					return OnTrue;
				case 1:
					return OnFalse;
				case 2:
					return Mask;
				default:
					index -= 3;
					return null;
			}
		}
		// Labelled Mask. Unlike the magnitude wrappers, this class leaves OverrideOverviewMode at
		// the base value.
		public override string NodeName => "Mask";
		// Creates the three references after the base members, so GetSyncMember indices 3 to 5
		// return non-null values once this has run.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			OnTrue = new SyncRef<INodeValueOutput<color>>();
			OnFalse = new SyncRef<INodeValueOutput<color>>();
			Mask = new SyncRef<INodeValueOutput<bool4>>();
		}
		// Indices 0 to 2 are base members and 3 to 5 are the inputs. Anything else throws
		// ArgumentOutOfRangeException.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => OnTrue, 
				4 => OnFalse, 
				5 => Mask, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}
		// Static factory returning a new wrapper with no runtime instance attached.
		public static Mask_Color __New()
		{
			return new Mask_Color();
		}
	}
}
