/*
 * Four data-model bindings, each mirroring one asynchronous function-proxy node from the runtime
 * node set and exposing that node's argument inputs and its single result output as synchronized
 * members. Each binding holds reference slots that point at other nodes' outputs, one slot per
 * argument of the wrapped Func, plus one object output for the awaited TResult. The runtime node
 * is either created through Instantiate or attached through AssociateInstanceInternal, and
 * ClearInstance drops it so that either call can bind a node again. Input and output lookups by
 * index let the base class answer first and only then resolve this type's own slots. GetSyncMember
 * gives every synchronized member a fixed position.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Elements.Core;
using Elements.Assets;
using Elements.Data;
using Elements.Quantity;
using FrooxEngine;
using FrooxEngine.CommonAvatar;
using FrooxEngine.UIX;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Enums;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Utility;
using FrooxEngine.Store;
using SkyFrost.Base;
using SkyFrost.Base.Models;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Nodes.FrooxEngine.CoreNodes;
using ProtoFlux.Nodes.FrooxEngine.UIX;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Coroutines;
using ProtoFlux.Runtimes.Execution.Nodes.Enums;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using ProtoFlux.Bindings.OpenXR;
using ProtoFlux.Bindings.TextUnit;
using ProtoFlux.Nodes.FrooxEngine.AdvancedAvatar;
using ProtoFlux.Nodes.FrooxEngine.Achievements;
using ProtoFlux.Nodes.FrooxEngine.Assets;
using ProtoFlux.Nodes.FrooxEngine.Async;
using ProtoFlux.Nodes.FrooxEngine.Audio;
using ProtoFlux.Nodes.FrooxEngine.Audio.Codecs;
using ProtoFlux.Nodes.FrooxEngine.CommonAvatar;
using ProtoFlux.Nodes.FrooxEngine.Display;
using ProtoFlux.Nodes.FrooxEngine.FileSystem;
using ProtoFlux.Nodes.FrooxEngine.Graphics;
using ProtoFlux.Nodes.FrooxEngine.Graphics.Ambient_Occlusion;
using ProtoFlux.Nodes.FrooxEngine.Graphics.Global_Illumination;
using ProtoFlux.Nodes.FrooxEngine.Graphics.Raymarching;
using ProtoFlux.Nodes.FrooxEngine.Graphics.Shadows;
using ProtoFlux.Nodes.FrooxEngine.Interaction;
using ProtoFlux.Nodes.FrooxEngine.IO;
using ProtoFlux.Nodes.FrooxEngine.Network;
using ProtoFlux.Nodes.FrooxEngine.OSC;
using ProtoFlux.Nodes.FrooxEngine.Testing;
using ProtoFlux.Nodes.FrooxEngine.Testing.Common;
using ProtoFlux.Nodes.FrooxEngine.Testing.ContactSources;
using ProtoFlux.Nodes.FrooxEngine.Testing.Intersection;
using ProtoFlux.Nodes.FrooxEngine.Textures;
using ProtoFlux.Nodes.FrooxEngine.Tooltips;
using ProtoFlux.Nodes.FrooxEngine.TransformSolvers;
using ProtoFlux.Nodes.FrooxEngine.Twitch;
using ProtoFlux.Nodes.FrooxEngine.Users;
using ProtoFlux.Nodes.FrooxEngine.UsersAsync;
using ProtoFlux.Nodes.FrooxEngine.VR;
using ProtoFlux.Nodes.FrooxEngine.WheelSolvers;
using ProtoFlux.Nodes.FrooxEngine.World;
using ProtoFlux.Nodes.TextUnit;
using ProtoFlux.Nodes.TextUnit.Attributes;
using ProtoFlux.Nodes.TextUnit.Geometry;
using ProtoFlux.Nodes.TextUnit.IO;
using SharpPipe;
using TwitchLib.Client.Enums;
using Awwdio.Nodes;
using System.Net.Mail;
using Awwdio;
using Renderite.Shared;
using System.Runtime.InteropServices;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Binding for an eight-argument async function. Arguments T1, T2, T3, T4 and T7 are
	/// constrained to unmanaged and are wired through value outputs, while T0, T5 and T6 have no
	/// such constraint and go through object outputs.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class AsyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T7 : unmanaged
	{
		/// <summary>
		/// Refers to the node output that supplies the first argument. T0 carries no unmanaged
		/// constraint, so it is read from an object output.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		/// <summary>
		/// Value output for T1, which the unmanaged constraint on T1 permits.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

		/// <summary>
		/// The last argument, again a value output because T7 is unmanaged.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

		/// <summary>
		/// Carries the awaited TResult. It is an object output because TResult is unconstrained,
		/// and it is the only output this class adds on top of the base.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		/// <summary>
		/// The runtime node type this binding stands for, built from the same generic arguments so
		/// the binding and the node always agree on argument types.
		/// </summary>
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		/// <summary>
		/// Holds the runtime node once one is created or attached, and is null otherwise. Only this
		/// class can set it.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		/// <summary>
		/// Exposes the typed instance through the untyped INode interface, so it is null whenever
		/// TypedNodeInstance is null.
		/// </summary>
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Creates the runtime node at most once per binding. ClearInstance must run before a
		/// second call, or the guard throws InvalidOperationException.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncObjectFunctionProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			// The node is stored before the cast to N. The binding therefore counts as
			// instantiated even when N is a type the `as` cast cannot produce and the call returns
			// null.
			TypedNodeInstance = asyncObjectFunctionProxy_;
			return asyncObjectFunctionProxy_ as N;
		}

		/// <summary>
		/// Attaches an existing runtime node instead of creating one. A node of any other type, and
		/// null, fails the `as` cast and raises ArgumentException, which leaves the current
		/// instance as it was.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncObjectFunctionProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
			if (asyncObjectFunctionProxy_ != null)
			{
				TypedNodeInstance = asyncObjectFunctionProxy_;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		/// <summary>
		/// Returns the binding to the unbound state, so that Instantiate or
		/// AssociateInstanceInternal can bind a node again.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Eight argument slots are appended after whatever inputs the base declares.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// Resolves an input slot by position. The base class gets the first chance, and the switch
		/// then treats index as relative to this class's own eight arguments.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
			}
			switch (index)
			{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			case 6:
				return Arg6;
			case 7:
				return Arg7;
			default:
				// On a miss, the eight local slots are subtracted from the shared index so that a
				// caller scanning further along still lands on the right position. For example, an
				// index of 10 reaching the switch leaves 2.
				index -= 8;
				return null;
			}
		}

		/// <summary>
		/// Outputs use the same layering. After the base has answered, index 0 is Result, and any
		/// other value is reduced by one and reported as absent, so 3 comes back as 2 with null.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
			if (output != null)
			{
				return output;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		/// <summary>
		/// Display name shared by all four bindings. The argument types, not this name, tell them
		/// apart.
		/// </summary>
		public override string NodeName => "Async Function Proxy";

		/// <summary>
		/// Base members are initialized first, then one fresh reference per argument and the result
		/// output. These fields stay null until this runs.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		/// <summary>
		/// Maps a member index to a synchronized member in a fixed order: the three base fields at
		/// 0 to 2, Next and Method at 3 and 4, the arguments at 5 to 12 and Result at 13. Any other
		/// index throws ArgumentOutOfRangeException. Reordering the arms changes which member every
		/// index refers to.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => base.persistent, 
				1 => base.updateOrder, 
				2 => base.EnabledField, 
				3 => Next, 
				4 => Method, 
				5 => Arg0, 
				6 => Arg1, 
				7 => Arg2, 
				8 => Arg3, 
				9 => Arg4, 
				10 => Arg5, 
				11 => Arg6, 
				12 => Arg7, 
				13 => Result, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		/// <summary>
		/// This is a parameterless factory for the binding type.
		/// </summary>
		public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
	/// <summary>
	/// Seven-argument binding. T0, T2, T3 and T4 are unmanaged and use value outputs, while T1, T5
	/// and T6 use object outputs.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class AsyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
	{
		/// <summary>
		/// Unlike the eight-argument binding above, the first argument here comes from a value
		/// output, because T0 is unmanaged.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		/// <summary>
		/// T1 is unconstrained, so it is read from an object output.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		/// <summary>
		/// Names the eight-parameter runtime node. The nine-parameter class below shares the name
		/// but is a different type.
		/// </summary>
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Same single-creation guard as the first binding: a second call without ClearInstance
		/// throws.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, TResult> asyncObjectFunctionProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = asyncObjectFunctionProxy_;
			return asyncObjectFunctionProxy_ as N;
		}

		/// <summary>
		/// Accepts only the exact runtime type named in NodeType; anything else raises
		/// ArgumentException.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, TResult> asyncObjectFunctionProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, TResult>;
			if (asyncObjectFunctionProxy_ != null)
			{
				TypedNodeInstance = asyncObjectFunctionProxy_;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Seven arguments, one fewer than the preceding binding, so every count and offset in this
		/// class uses 7.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// The base answers first; the switch then covers local positions 0 to 6.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
			}
			switch (index)
			{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			case 6:
				return Arg6;
			default:
				// Steps past the seven local inputs, so an index of 9 arriving here leaves 2 for
				// the caller.
				index -= 7;
				return null;
			}
		}

		/// <summary>
		/// Index 0 after the base is Result; any other index is reduced by one and yields null.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
			if (output != null)
			{
				return output;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		/// <summary>
		/// Fields are created after the base members so that both sets exist before any lookup
		/// runs.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		/// <summary>
		/// Result sits at 12 here because this class has no Arg7, so 13 and above throw.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => base.persistent, 
				1 => base.updateOrder, 
				2 => base.EnabledField, 
				3 => Next, 
				4 => Method, 
				5 => Arg0, 
				6 => Arg1, 
				7 => Arg2, 
				8 => Arg3, 
				9 => Arg4, 
				10 => Arg5, 
				11 => Arg6, 
				12 => Result, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		/// <summary>
		/// Parameterless factory returning a new, unbound binding, just like the other __New
		/// methods.
		/// </summary>
		public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
	/// <summary>
	/// Shares its name with the preceding class but takes nine type parameters, which C# treats as
	/// a distinct type. It adds an eighth argument, T7, which is unmanaged and wired through a
	/// value output.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class AsyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T7 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

		/// <summary>
		/// The extra eighth argument, read from a value output.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		/// <summary>
		/// Refers to the nine-parameter runtime type, so the generic arity here must match the
		/// arity of the node being bound.
		/// </summary>
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Throws if a node is already held; otherwise it creates, stores and casts one.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncObjectFunctionProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = asyncObjectFunctionProxy_;
			return asyncObjectFunctionProxy_ as N;
		}

		/// <summary>
		/// Binds a node created elsewhere, provided it is exactly this nine-parameter node type.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncObjectFunctionProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
			if (asyncObjectFunctionProxy_ != null)
			{
				TypedNodeInstance = asyncObjectFunctionProxy_;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		/// <summary>
		/// Clears the held node without touching the synchronized fields.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Eight inputs, one for each of Arg0 to Arg7.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
			}
			switch (index)
			{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			case 6:
				return Arg6;
			case 7:
				return Arg7;
			default:
				// With eight local slots, an index of 8 that misses here becomes 0.
				index -= 8;
				return null;
			}
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
			if (output != null)
			{
				return output;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Same layout as the first binding: Arg7 at 12 and Result at 13.
			return index switch
			{
				0 => base.persistent, 
				1 => base.updateOrder, 
				2 => base.EnabledField, 
				3 => Next, 
				4 => Method, 
				5 => Arg0, 
				6 => Arg1, 
				7 => Arg2, 
				8 => Arg3, 
				9 => Arg4, 
				10 => Arg5, 
				11 => Arg6, 
				12 => Arg7, 
				13 => Result, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		/// <summary>
		/// Factory for the nine-parameter binding; the result holds no runtime node until one is
		/// instantiated or attached.
		/// </summary>
		public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
	/// <summary>
	/// Seven-argument binding with object outputs for T0, T1, T5 and T6, and value outputs for the
	/// unmanaged T2, T3 and T4.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class AsyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
	{
		/// <summary>
		/// Here both of the first two arguments are objects, read from object outputs.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		/// <summary>
		/// T5 and T6 are unconstrained in every binding shown, so they are always object outputs.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Creation is refused while a node is held; ClearInstance re-enables it.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, TResult> asyncObjectFunctionProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = asyncObjectFunctionProxy_;
			return asyncObjectFunctionProxy_ as N;
		}

		/// <summary>
		/// The `as` cast rejects both null and nodes of other types with ArgumentException.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, TResult> asyncObjectFunctionProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, TResult>;
			if (asyncObjectFunctionProxy_ != null)
			{
				TypedNodeInstance = asyncObjectFunctionProxy_;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Seven inputs are added to the base count.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
			}
			switch (index)
			{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			case 6:
				return Arg6;
			default:
				// Subtracting seven keeps the running index aligned; 7 arriving here becomes 0.
				index -= 7;
				return null;
			}
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
			if (output != null)
			{
				return output;
			}
			if (index == 0)
			{
				// The single result output sits at local index 0.
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			// The result output is created last, after all argument references.
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Arguments occupy 5 to 11 and Result occupies 12; other indices throw.
			return index switch
			{
				0 => base.persistent, 
				1 => base.updateOrder, 
				2 => base.EnabledField, 
				3 => Next, 
				4 => Method, 
				5 => Arg0, 
				6 => Arg1, 
				7 => Arg2, 
				8 => Arg3, 
				9 => Arg4, 
				10 => Arg5, 
				11 => Arg6, 
				12 => Result, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		/// <summary>
		/// Returns a fresh binding with no runtime node attached.
		/// </summary>
		public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
}
