/*
 * Defines synced FrooxEngine node wrappers that each stand for one runtime node of the same name
 * in ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting. There is one wrapper each for double2,
 * double2x2, double3, double3x3, double4, double4x4, doubleQ and float values. Each wrapper holds
 * its runtime node in TypedNodeInstance. Instantiate creates that node, AssociateInstanceInternal
 * binds an existing one, and ClearInstance releases it. Each wrapper has three inputs, V, Format
 * and FormatProvider, stored as SyncRef fields. InitializeSyncMembers must create these fields
 * before GetSyncMember or GetInputInternal return them. The wrappers differ only in the value type
 * V references and in the runtime type they bind.
 */
using System.Runtime.CompilerServices;
using System;
using System.Collections.Concurrent;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.CompilerIntrinsics;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Audio;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Commands;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components.References;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components.Slots;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.DateTime;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.General;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controller;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Skeleton;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.WorldModel;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LocalUser;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Logging;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ParticleActions;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ParticleActions.Emitters;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ParticleActions.ForceGenerators;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ParticleActions.Sources;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ParticleActions.Terminators;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.PhysicalLocomotion;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Rendering;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Rendering.MeshGeneration;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Rendering.Text;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ResoniteRuntimeMetadata;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ResoniteSettings;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ResoniteUI;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ResoniteUI.Dash;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ResoniteUI.Desktop;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ResoniteUI.Menu;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ResoniteUI.Privacy;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ResoniteUI.Userspace;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ResoniteWeb;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ResoniteWeb.Job;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Store;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Permissions;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.VoiceChat;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ResoniteWorkflow;
using ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting
{
	[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Strings")]
	[global::FrooxEngine.Grouping("Core.Operators.ToString")]
	public partial class ToString_Double2 : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.String>
	{
		/// <summary>
		/// Reports the runtime ToString_Double2 class, not this wrapper's own type. The two share a
		/// simple name but live in different namespaces, and this property is what tells the
		/// wrappers apart, since all of them return ToString from NodeName.
		/// </summary>
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double2);
		/// <summary>
		/// Hides the base TypedNodeInstance with the concrete runtime type. The private setter
		/// means only Instantiate, AssociateInstanceInternal and ClearInstance change it, and it
		/// stays null until one of the first two runs.
		/// </summary>
		public new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double2 TypedNodeInstance { get; private set; }
		/// <summary>
		/// Returns the same object through the untyped INode interface, so it is null whenever
		/// TypedNodeInstance is null.
		/// </summary>
		public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
		/// <summary>
		/// Creates the runtime node at most once per binding: it stores the new node before
		/// returning it. The return uses the as cast, so a type argument the node does not convert
		/// to yields null, yet the node stays stored in TypedNodeInstance.
		/// </summary>
		public override N Instantiate<N>()
		{
			// A second Instantiate is an error while a node is held; ClearInstance has to run
			// first before a fresh node can be created.
			if (this.TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double2();
			this.TypedNodeInstance = node;
			return node as N;
		}

		/// <summary>
		/// Binds an existing runtime node instead of creating one. Unlike Instantiate it does not
		/// check for a held node, so it replaces any current instance. A node of any other type
		/// throws ArgumentException and leaves the held instance unchanged.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double2 typed)
			{
				this.TypedNodeInstance = typed;
			}
			else
			{
				throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double2)}");
			}
		}

		/// <summary>
		/// Drops the reference to the runtime node, after which NodeInstance is null and
		/// Instantiate may run again.
		/// </summary>
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}

		/// <summary>
		/// V references a value output of type double2, while Format and FormatProvider reference
		/// object outputs of string and IFormatProvider.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2>> V;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>> Format;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>> FormatProvider;
		/// <summary>
		/// Adds this node's three inputs to the count the base declares. The 3 must match the three
		/// named cases in GetInputInternal, or a lookup by index would disagree with the count.
		/// </summary>
		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 3;
			}
		}

		/// <summary>
		/// Resolves an input by index. The base gets the first chance through the ref parameter,
		/// and only if it returns no ISyncRef is the index matched here: 0 to V, 1 to Format, 2 to
		/// FormatProvider.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef result)
			{
				return result;
			}
			// The index is read after the base call, so any change the base made to it through ref
			// applies to this switch.
			switch (index)
			{
				case 0:
					return this.V;
				case 1:
					return this.Format;
				case 2:
					return this.FormatProvider;
				// An index past this node's inputs is lowered by three and null is returned, so
				// the caller gets back the remaining offset. For example, index 5 arriving here
				// leaves as 2 with a null result.
				default:
					index -= 3;
					return null;
			}
		}

		/// <summary>
		/// Each wrapper in this file returns the same NodeName, ToString; the concrete value type
		/// shows only through NodeType and the type of V.
		/// </summary>
		public override global::System.String NodeName => "ToString";

		public ToString_Double2()
		{
		}

		/// <summary>
		/// Base members are initialized first, then the three input references are created. Until
		/// this runs, V, Format and FormatProvider are null, and GetSyncMember would return null
		/// for indices 3 to 5.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.V = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2>>();
			this.Format = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>>();
			this.FormatProvider = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>>();
		}

		/// <summary>
		/// Maps a sync member index to a field. Indices 0 to 2 are the base members persistent,
		/// updateOrder and EnabledField. Indices 3 to 5 are this node's inputs, in the same order
		/// as GetInputInternal. Any other index throws ArgumentOutOfRangeException. For example,
		/// index 4 returns Format.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0:
					return this.persistent;
				case 1:
					return this.updateOrder;
				case 2:
					return this.EnabledField;
				case 3:
					return this.V;
				case 4:
					return this.Format;
				case 5:
					return this.FormatProvider;
				default:
					throw new global::System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// A static parameterless factory that returns a new wrapper. It creates no runtime node;
		/// that still needs Instantiate or AssociateInstanceInternal.
		/// </summary>
		public static ToString_Double2 __New()
		{
			return new ToString_Double2();
		}
	}
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting
{
	[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Strings")]
	[global::FrooxEngine.Grouping("Core.Operators.ToString")]
	public partial class ToString_Double2x2 : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.String>
	{
		/// <summary>
		/// Reports the runtime ToString_Double2x2 as the node type, which is what separates this
		/// wrapper from the others that also return ToString from NodeName.
		/// </summary>
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double2x2);
		public new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double2x2 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
		/// <summary>
		/// Throws InvalidOperationException if a runtime node is already held. Otherwise it creates
		/// a ToString_Double2x2, stores it in TypedNodeInstance and returns it cast with as to N.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (this.TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double2x2();
			this.TypedNodeInstance = node;
			return node as N;
		}

		/// <summary>
		/// Accepts only a ToString_Double2x2 runtime node and overwrites any held instance without
		/// checking; any other node throws ArgumentException.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double2x2 typed)
			{
				this.TypedNodeInstance = typed;
			}
			else
			{
				throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double2x2)}");
			}
		}

		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}

		/// <summary>
		/// V references a double2x2 value output; Format and FormatProvider have the same types as
		/// in the double2 wrapper.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2x2>> V;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>> Format;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>> FormatProvider;
		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 3;
			}
		}

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef result)
			{
				return result;
			}
			switch (index)
			{
				case 0:
					return this.V;
				case 1:
					return this.Format;
				case 2:
					return this.FormatProvider;
				// When index reaches this switch as 3, it leaves as 0 with a null result, because
				// this node covers exactly three inputs.
				default:
					index -= 3;
					return null;
			}
		}

		public override global::System.String NodeName => "ToString";

		public ToString_Double2x2()
		{
		}

		/// <summary>
		/// Must run before the inputs are used, because GetInputInternal and GetSyncMember return
		/// these fields directly and would return null before it.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.V = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2x2>>();
			this.Format = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>>();
			this.FormatProvider = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>>();
		}

		/// <summary>
		/// Index 3 returns V, here the double2x2 reference. Index 6 or higher, or a negative index,
		/// throws ArgumentOutOfRangeException.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0:
					return this.persistent;
				case 1:
					return this.updateOrder;
				case 2:
					return this.EnabledField;
				case 3:
					return this.V;
				case 4:
					return this.Format;
				case 5:
					return this.FormatProvider;
				default:
					throw new global::System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Returns a wrapper with no runtime node; TypedNodeInstance stays null until Instantiate
		/// or AssociateInstanceInternal runs.
		/// </summary>
		public static ToString_Double2x2 __New()
		{
			return new ToString_Double2x2();
		}
	}
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting
{
	[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Strings")]
	[global::FrooxEngine.Grouping("Core.Operators.ToString")]
	public partial class ToString_Double3 : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.String>
	{
		/// <summary>
		/// Reports the runtime ToString_Double3 as the node type, matching the only type
		/// AssociateInstanceInternal accepts and the type Instantiate creates.
		/// </summary>
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double3);
		public new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double3 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
		/// <summary>
		/// Creates a ToString_Double3 only when none is held. A held node makes this throw
		/// InvalidOperationException, and a failed as cast to N returns null while the node is
		/// still kept.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (this.TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double3();
			this.TypedNodeInstance = node;
			return node as N;
		}

		/// <summary>
		/// The type test both checks and binds the node in one step. A mismatch throws
		/// ArgumentException before TypedNodeInstance is touched.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double3 typed)
			{
				this.TypedNodeInstance = typed;
			}
			else
			{
				throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double3)}");
			}
		}

		/// <summary>
		/// Clearing only drops this wrapper's reference; it is what lets a later Instantiate
		/// succeed instead of throwing.
		/// </summary>
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}

		/// <summary>
		/// V references a double3 value output; its place in the input order is 0 in
		/// GetInputInternal and 3 in GetSyncMember.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double3>> V;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>> Format;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>> FormatProvider;
		/// <summary>
		/// The three added inputs are V, Format and FormatProvider. With a base count of n, this
		/// returns n plus 3.
		/// </summary>
		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 3;
			}
		}

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef result)
			{
				return result;
			}
			switch (index)
			{
				case 0:
					return this.V;
				case 1:
					return this.Format;
				case 2:
					return this.FormatProvider;
				// Lowering the index by three keeps the shift equal to the count added in
				// NodeInputCount. For example, index 3 here returns null with index now 0.
				default:
					index -= 3;
					return null;
			}
		}

		public override global::System.String NodeName => "ToString";

		public ToString_Double3()
		{
		}

		/// <summary>
		/// Calls the base first so the base sync members exist, then creates fresh, empty
		/// references for the double3 input and the two object inputs.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.V = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double3>>();
			this.Format = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>>();
			this.FormatProvider = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>>();
		}

		/// <summary>
		/// Indices 0 to 2 always resolve to base members, so this node's inputs start at 3: V at 3,
		/// Format at 4, FormatProvider at 5.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0:
					return this.persistent;
				case 1:
					return this.updateOrder;
				case 2:
					return this.EnabledField;
				case 3:
					return this.V;
				case 4:
					return this.Format;
				case 5:
					return this.FormatProvider;
				default:
					throw new global::System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Builds an empty wrapper; nothing is instantiated or bound by this call.
		/// </summary>
		public static ToString_Double3 __New()
		{
			return new ToString_Double3();
		}
	}
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting
{
	[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Strings")]
	[global::FrooxEngine.Grouping("Core.Operators.ToString")]
	public partial class ToString_Double3x3 : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.String>
	{
		/// <summary>
		/// Reports the runtime ToString_Double3x3, the class Instantiate creates and the only one
		/// AssociateInstanceInternal binds.
		/// </summary>
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double3x3);
		public new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double3x3 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
		/// <summary>
		/// Creates and stores one ToString_Double3x3 per binding; it must follow ClearInstance if a
		/// node is already held.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (this.TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double3x3();
			this.TypedNodeInstance = node;
			return node as N;
		}

		/// <summary>
		/// Replaces whatever node is held with the given ToString_Double3x3. A null argument fails
		/// the type test and throws ArgumentException.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double3x3 typed)
			{
				this.TypedNodeInstance = typed;
			}
			else
			{
				throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double3x3)}");
			}
		}

		/// <summary>
		/// After this call NodeInstance and TypedNodeInstance both return null.
		/// </summary>
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}

		/// <summary>
		/// V references a double3x3 value output.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double3x3>> V;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>> Format;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>> FormatProvider;
		/// <summary>
		/// Must stay in step with the switch in GetInputInternal, which names exactly three inputs.
		/// </summary>
		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 3;
			}
		}

		/// <summary>
		/// Defers to the base first, then resolves 0, 1 and 2 to V, Format and FormatProvider.
		/// Other values return null after being lowered by three.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef result)
			{
				return result;
			}
			switch (index)
			{
				case 0:
					return this.V;
				case 1:
					return this.Format;
				case 2:
					return this.FormatProvider;
				default:
					index -= 3;
					return null;
			}
		}

		public override global::System.String NodeName => "ToString";

		public ToString_Double3x3()
		{
		}

		/// <summary>
		/// Initializes base members first, then creates the double3x3, string and IFormatProvider
		/// input references, which the index lookups return directly.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.V = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double3x3>>();
			this.Format = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>>();
			this.FormatProvider = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>>();
		}

		/// <summary>
		/// Indices 0 to 5 map to persistent, updateOrder, EnabledField, V, Format and
		/// FormatProvider; anything else throws ArgumentOutOfRangeException.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0:
					return this.persistent;
				case 1:
					return this.updateOrder;
				case 2:
					return this.EnabledField;
				case 3:
					return this.V;
				case 4:
					return this.Format;
				case 5:
					return this.FormatProvider;
				default:
					throw new global::System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Returns a new wrapper whose TypedNodeInstance is null.
		/// </summary>
		public static ToString_Double3x3 __New()
		{
			return new ToString_Double3x3();
		}
	}
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting
{
	[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Strings")]
	[global::FrooxEngine.Grouping("Core.Operators.ToString")]
	public partial class ToString_Double4 : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.String>
	{
		/// <summary>
		/// Reports the runtime ToString_Double4 class this wrapper binds.
		/// </summary>
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double4);
		public new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double4 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
		/// <summary>
		/// Throws if a node is already held. Otherwise it stores a new ToString_Double4 before
		/// returning it cast to N, so the binding holds even when the cast gives null.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (this.TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double4();
			this.TypedNodeInstance = node;
			return node as N;
		}

		/// <summary>
		/// Binds an existing ToString_Double4 and replaces any held node; other node types throw
		/// ArgumentException.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double4 typed)
			{
				this.TypedNodeInstance = typed;
			}
			else
			{
				throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double4)}");
			}
		}

		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}

		/// <summary>
		/// V references a double4 value output; Format and FormatProvider are object-output
		/// references like those of the other wrappers.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double4>> V;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>> Format;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>> FormatProvider;
		/// <summary>
		/// Counts the base inputs plus three; for a base count of 2 this gives 5.
		/// </summary>
		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 3;
			}
		}

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef result)
			{
				return result;
			}
			switch (index)
			{
				case 0:
					return this.V;
				case 1:
					return this.Format;
				case 2:
					return this.FormatProvider;
				// An index of 4 reaching this switch leaves as 1, with null returned.
				default:
					index -= 3;
					return null;
			}
		}

		public override global::System.String NodeName => "ToString";

		public ToString_Double4()
		{
		}

		/// <summary>
		/// Until this runs, the three input fields are null, and both index lookups would return
		/// null for them.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.V = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double4>>();
			this.Format = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>>();
			this.FormatProvider = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>>();
		}

		/// <summary>
		/// Index 5 returns FormatProvider and index 6 throws ArgumentOutOfRangeException, so valid
		/// indices run from 0 to 5.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0:
					return this.persistent;
				case 1:
					return this.updateOrder;
				case 2:
					return this.EnabledField;
				case 3:
					return this.V;
				case 4:
					return this.Format;
				case 5:
					return this.FormatProvider;
				default:
					throw new global::System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Creates an unbound wrapper; the runtime node comes later from Instantiate or
		/// AssociateInstanceInternal.
		/// </summary>
		public static ToString_Double4 __New()
		{
			return new ToString_Double4();
		}
	}
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting
{
	[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Strings")]
	[global::FrooxEngine.Grouping("Core.Operators.ToString")]
	public partial class ToString_Double4x4 : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.String>
	{
		/// <summary>
		/// Reports the runtime ToString_Double4x4 class, the one this wrapper creates or binds.
		/// </summary>
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double4x4);
		public new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double4x4 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
		/// <summary>
		/// Creates one ToString_Double4x4 if none is held; a second call before ClearInstance
		/// throws InvalidOperationException.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (this.TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double4x4();
			this.TypedNodeInstance = node;
			return node as N;
		}

		/// <summary>
		/// Accepts only a ToString_Double4x4; on a match it overwrites TypedNodeInstance, and
		/// otherwise it throws without changing it.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double4x4 typed)
			{
				this.TypedNodeInstance = typed;
			}
			else
			{
				throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Double4x4)}");
			}
		}

		/// <summary>
		/// Resets the binding so Instantiate can create a new node.
		/// </summary>
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}

		/// <summary>
		/// V references a double4x4 value output.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double4x4>> V;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>> Format;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>> FormatProvider;
		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 3;
			}
		}

		/// <summary>
		/// The base resolves its own inputs first. For the rest, 0 to 2 map to V, Format and
		/// FormatProvider, and any other index is lowered by three with null returned.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef result)
			{
				return result;
			}
			switch (index)
			{
				case 0:
					return this.V;
				case 1:
					return this.Format;
				case 2:
					return this.FormatProvider;
				default:
					index -= 3;
					return null;
			}
		}

		public override global::System.String NodeName => "ToString";

		public ToString_Double4x4()
		{
		}

		/// <summary>
		/// Base initialization comes first, then the double4x4, string and IFormatProvider
		/// references are created.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.V = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double4x4>>();
			this.Format = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>>();
			this.FormatProvider = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>>();
		}

		/// <summary>
		/// Indices 3 to 5 return this node's inputs in the same order GetInputInternal uses for 0
		/// to 2; out-of-range indices throw.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0:
					return this.persistent;
				case 1:
					return this.updateOrder;
				case 2:
					return this.EnabledField;
				case 3:
					return this.V;
				case 4:
					return this.Format;
				case 5:
					return this.FormatProvider;
				default:
					throw new global::System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Returns a new wrapper that holds no runtime node.
		/// </summary>
		public static ToString_Double4x4 __New()
		{
			return new ToString_Double4x4();
		}
	}
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting
{
	[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Strings")]
	[global::FrooxEngine.Grouping("Core.Operators.ToString")]
	public partial class ToString_DoubleQ : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.String>
	{
		/// <summary>
		/// Reports the runtime ToString_DoubleQ class this wrapper stands for.
		/// </summary>
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_DoubleQ);
		public new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_DoubleQ TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
		/// <summary>
		/// Creates and stores one ToString_DoubleQ per binding. It throws InvalidOperationException
		/// while a node is held, and the as cast returns null for an incompatible N.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (this.TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_DoubleQ();
			this.TypedNodeInstance = node;
			return node as N;
		}

		/// <summary>
		/// Binds an existing ToString_DoubleQ without checking for a held node; any other node type
		/// throws ArgumentException.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_DoubleQ typed)
			{
				this.TypedNodeInstance = typed;
			}
			else
			{
				throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_DoubleQ)}");
			}
		}

		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}

		/// <summary>
		/// V references a doubleQ value output; Format and FormatProvider keep the same types as in
		/// the other wrappers.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.doubleQ>> V;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>> Format;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>> FormatProvider;
		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 3;
			}
		}

		/// <summary>
		/// After the base call, 0 returns V, 1 returns Format and 2 returns FormatProvider. For
		/// index 7, the result is null and the index becomes 4.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef result)
			{
				return result;
			}
			switch (index)
			{
				case 0:
					return this.V;
				case 1:
					return this.Format;
				case 2:
					return this.FormatProvider;
				default:
					index -= 3;
					return null;
			}
		}

		public override global::System.String NodeName => "ToString";

		public ToString_DoubleQ()
		{
		}

		/// <summary>
		/// Creates the doubleQ, string and IFormatProvider references after the base members, so
		/// the index lookups never return an uncreated field once this has run.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.V = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.doubleQ>>();
			this.Format = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>>();
			this.FormatProvider = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>>();
		}

		/// <summary>
		/// Index 3 returns the doubleQ reference V; negative indices and indices above 5 throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0:
					return this.persistent;
				case 1:
					return this.updateOrder;
				case 2:
					return this.EnabledField;
				case 3:
					return this.V;
				case 4:
					return this.Format;
				case 5:
					return this.FormatProvider;
				default:
					throw new global::System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Returns a wrapper with no runtime node attached.
		/// </summary>
		public static ToString_DoubleQ __New()
		{
			return new ToString_DoubleQ();
		}
	}
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting
{
	[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Strings")]
	[global::FrooxEngine.Grouping("Core.Operators.ToString")]
	public partial class ToString_Float : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.String>
	{
		/// <summary>
		/// Reports the runtime ToString_Float class; V here references a System.Single output
		/// rather than a double type.
		/// </summary>
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Float);
		public new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Float TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
		/// <summary>
		/// Throws InvalidOperationException when a node is held. Otherwise it creates a
		/// ToString_Float, stores it and returns it cast with as to N.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (this.TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Float();
			this.TypedNodeInstance = node;
			return node as N;
		}

		/// <summary>
		/// Only a ToString_Float binds, replacing any held node; any other node type throws
		/// ArgumentException.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Float typed)
			{
				this.TypedNodeInstance = typed;
			}
			else
			{
				throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Float)}");
			}
		}

		/// <summary>
		/// Clears the binding, making NodeInstance null and allowing a new Instantiate.
		/// </summary>
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}

		/// <summary>
		/// V references a float value output, typed as System.Single.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>> V;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>> Format;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>> FormatProvider;
		/// <summary>
		/// Adds three inputs to the base count, matching the three cases named in GetInputInternal.
		/// </summary>
		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 3;
			}
		}

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef result)
			{
				return result;
			}
			switch (index)
			{
				case 0:
					return this.V;
				case 1:
					return this.Format;
				case 2:
					return this.FormatProvider;
				// An index of 3 arriving here becomes 0 and returns null, the same shift of three
				// used in every wrapper in this file.
				default:
					index -= 3;
					return null;
			}
		}

		public override global::System.String NodeName => "ToString";

		public ToString_Float()
		{
		}

		/// <summary>
		/// Base members first, then the Single, string and IFormatProvider references;
		/// GetSyncMember returns null for 3 to 5 before this runs.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.V = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>>();
			this.Format = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>>();
			this.FormatProvider = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>>();
		}

		/// <summary>
		/// Returns persistent, updateOrder and EnabledField for 0 to 2 and V, Format and
		/// FormatProvider for 3 to 5; any other index throws ArgumentOutOfRangeException.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0:
					return this.persistent;
				case 1:
					return this.updateOrder;
				case 2:
					return this.EnabledField;
				case 3:
					return this.V;
				case 4:
					return this.Format;
				case 5:
					return this.FormatProvider;
				default:
					throw new global::System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Returns a new ToString_Float wrapper with TypedNodeInstance still null.
		/// </summary>
		public static ToString_Float __New()
		{
			return new ToString_Float();
		}
	}
}

#pragma warning restore CS0109
