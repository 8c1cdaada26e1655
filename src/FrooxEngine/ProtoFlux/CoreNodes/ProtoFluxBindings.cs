/*
 * Wraps runtime async method proxy nodes, whose delegates take four to eight arguments and return
 * a Task, as synchronized data-model nodes. Each proxy class holds at most one typed runtime node.
 * Instantiate creates that node, AssociateInstanceInternal binds an existing one, and
 * ClearInstance releases it. Its Arg fields are input references to other nodes' outputs:
 * unmanaged type parameters use value outputs and the rest use object outputs. Input lookup runs
 * through the base class first and then through this class's own slots, while GetSyncMember
 * exposes a fixed order of inherited members followed by the arguments.
 */
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;
using Elements.Assets;
using Elements.Core;
using Elements.Quantity;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Proxy for a seven-argument delegate in which T2, T4, T5 and T6 must be unmanaged. Those four
	/// are wired through value outputs and T0, T1 and T3 through object outputs, so the constraints
	/// and the output interface on each Arg field must change together.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>> where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
	{
		// Names the runtime node type. It has this class's name and type parameters but sits in
		// FrooxEngine.ProtoFlux.CoreNodes, not in the doubled FrooxEngine.FrooxEngine namespace
		// used by this proxy.
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6>);
		// Set by Instantiate or AssociateInstanceInternal and reset to null by ClearInstance;
		// NodeInstance returns the same object as an untyped INode.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Creates the runtime node once per proxy and throws InvalidOperationException while one
		// is still held. The node is stored before the cast, so if N is a type the node cannot
		// convert to, `as N` returns null but the node stays attached.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}

			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6> nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6>();
			TypedNodeInstance = nodeInstance;
			return nodeInstance as N;
		}
		// Binds an existing runtime node instead of creating one. A node of any other closed
		// generic type, or null because `is` fails on null, throws ArgumentException naming the
		// expected type and leaves the held instance unchanged.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6> nodeInstance)
			{
				TypedNodeInstance = nodeInstance;
				return;
			}

			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
		}

		// Drops only the runtime node reference, which lets Instantiate succeed again; the Arg
		// references and their links are not touched.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// One input reference per delegate parameter, in parameter order. These are null until
		// InitializeSyncMembers runs, since the constructor assigns nothing.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
		// Adds seven inputs to the inherited count, which must equal the number of cases
		// GetInputInternal handles below.
		public override int NodeInputCount => base.NodeInputCount + 7;
		// Resolves a flat input index across the class chain. The base gets the first look, and
		// only when it returns null is index matched against this class's seven slots.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef baseResult = base.GetInputInternal(ref index);
			if (baseResult != null)
			{
				return baseResult;
			}

			// Example: index 3 returns Arg3, while index 9 matches no case, is lowered to 2 and
			// yields null, so a caller can carry the reduced index on to further inputs.
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				default:
				{
					index -= 7;
					return null;
				}
			}
		}
		public override string NodeName => "Async Method Proxy";
		public AsyncMethodProxy_000B()
		{
		}
		// Creates the base members first, then each argument reference. GetInputInternal and
		// GetSyncMember read the Arg fields, so this must run before either is used.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		}
		// Indices 0 to 4 are the inherited persistent, updateOrder, EnabledField, Next and Method;
		// 5 to 11 map to Arg0 through Arg6. Index 12 and above, or any negative index, throws
		// ArgumentOutOfRangeException. Reordering the entries changes which member each index
		// resolves to.
		public override ISyncMember GetSyncMember(int index)
			=> index switch
			{
				0 => this.persistent,
				1 => this.updateOrder,
				2 => this.EnabledField,
				3 => Next,
				4 => Method,
				5 => Arg0,
				6 => Arg1,
				7 => Arg2,
				8 => Arg3,
				9 => Arg4,
				10 => Arg5,
				11 => Arg6,
			_ => throw new global::System.ArgumentOutOfRangeException()
			};
		// Static factory that returns a new proxy through the empty constructor, with no runtime
		// node attached.
		public static AsyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6> __New()
			=> new AsyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6>();
	}
	/// <summary>
	/// Eight-argument form of the class above with the same layout. Arg7 is added as a value
	/// output, which is why T7 also carries an unmanaged constraint.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>> where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
	{
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Same once-only rule: a second call without ClearInstance throws, and a mismatched N
		// still stores the node but returns null.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}

			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7> nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = nodeInstance;
			return nodeInstance as N;
		}
		// Accepts only the eight-parameter runtime node with identical type arguments; null or any
		// other node throws ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7> nodeInstance)
			{
				TypedNodeInstance = nodeInstance;
				return;
			}

			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
		// Arg7 is the last slot. NodeInputCount, the switch below and GetSyncMember each have one
		// more entry than in the seven-argument form, and all three must stay in step.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		public override int NodeInputCount => base.NodeInputCount + 8;
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef baseResult = base.GetInputInternal(ref index);
			if (baseResult != null)
			{
				return baseResult;
			}

			// Example: index 7 returns Arg7, while index 10 is lowered by eight to 2 and null is
			// returned.
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				case 7: return Arg7;
				default:
				{
					index -= 8;
					return null;
				}
			}
		}
		public override string NodeName => "Async Method Proxy";
		public AsyncMethodProxy_000B()
		{
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		}
		// Arg0 through Arg7 occupy indices 5 to 12 after the five inherited members, so 13 is the
		// first index that throws.
		public override ISyncMember GetSyncMember(int index)
			=> index switch
			{
				0 => this.persistent,
				1 => this.updateOrder,
				2 => this.EnabledField,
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
			_ => throw new global::System.ArgumentOutOfRangeException()
			};
		// Returns a new eight-argument proxy with its runtime node not yet created.
		public static AsyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7> __New()
			=> new AsyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
	/// <summary>
	/// Four-argument proxy with a different parameter layout. T0 and T1 are unmanaged and read
	/// through value outputs, while T2 and T3 have no constraint and are read through object
	/// outputs.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncMethodProxy_000C<T0, T1, T2, T3> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T1 : unmanaged
	{
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Throws if a runtime node is already held; otherwise creates, stores and casts the
		// four-parameter node.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}

			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3> nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3>();
			TypedNodeInstance = nodeInstance;
			return nodeInstance as N;
		}
		// Null, or a node of another type, throws ArgumentException; a matching node replaces any
		// node held before.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3> nodeInstance)
			{
				TypedNodeInstance = nodeInstance;
				return;
			}

			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Arg0 and Arg1 link to value outputs and Arg2 and Arg3 to object outputs, matching the
		// constraints on the type parameters.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		// Four inputs on top of the inherited count, one for each case in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 4;
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef baseResult = base.GetInputInternal(ref index);
			if (baseResult != null)
			{
				return baseResult;
			}

			// Example: index 3 is the last match and returns Arg3, while index 4 is lowered to 0
			// and null is returned.
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				default:
				{
					index -= 4;
					return null;
				}
			}
		}
		public override string NodeName => "Async Method Proxy";
		public AsyncMethodProxy_000C()
		{
		}
		// Base members are initialized before the four argument references are created.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		}
		// Indices 5 to 8 map to Arg0 through Arg3, so index 9 is the first that throws
		// ArgumentOutOfRangeException.
		public override ISyncMember GetSyncMember(int index)
			=> index switch
			{
				0 => this.persistent,
				1 => this.updateOrder,
				2 => this.EnabledField,
				3 => Next,
				4 => Method,
				5 => Arg0,
				6 => Arg1,
				7 => Arg2,
				8 => Arg3,
			_ => throw new global::System.ArgumentOutOfRangeException()
			};
		// Factory for an empty four-argument proxy.
		public static AsyncMethodProxy_000C<T0, T1, T2, T3> __New()
			=> new AsyncMethodProxy_000C<T0, T1, T2, T3>();
	}
	/// <summary>
	/// Five-argument form of the class above; it adds T4, which is unmanaged and read through a
	/// value output like T0 and T1.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncMethodProxy_000C<T0, T1, T2, T3, T4> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged
	{
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3, T4>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Once-only creation: a second call throws until ClearInstance resets the held node.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}

			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3, T4> nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3, T4>();
			TypedNodeInstance = nodeInstance;
			return nodeInstance as N;
		}
		// Binds only the five-parameter runtime node with the same type arguments, and throws
		// ArgumentException for anything else, null included.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3, T4> nodeInstance)
			{
				TypedNodeInstance = nodeInstance;
				return;
			}

			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3, T4>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		// Arg4 links to a value output, matching the unmanaged constraint on T4.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		// Five inputs on top of the inherited count; this must match the five cases below.
		public override int NodeInputCount => base.NodeInputCount + 5;
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef baseResult = base.GetInputInternal(ref index);
			if (baseResult != null)
			{
				return baseResult;
			}

			// Example: index 4 returns Arg4, while index 7 is lowered to 2 and null is returned.
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				default:
				{
					index -= 5;
					return null;
				}
			}
		}
		public override string NodeName => "Async Method Proxy";
		public AsyncMethodProxy_000C()
		{
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		}
		// Indices 5 to 9 map to Arg0 through Arg4, and index 10 throws.
		public override ISyncMember GetSyncMember(int index)
			=> index switch
			{
				0 => this.persistent,
				1 => this.updateOrder,
				2 => this.EnabledField,
				3 => Next,
				4 => Method,
				5 => Arg0,
				6 => Arg1,
				7 => Arg2,
				8 => Arg3,
				9 => Arg4,
			_ => throw new global::System.ArgumentOutOfRangeException()
			};
		// Factory for an empty five-argument proxy.
		public static AsyncMethodProxy_000C<T0, T1, T2, T3, T4> __New()
			=> new AsyncMethodProxy_000C<T0, T1, T2, T3, T4>();
	}
	/// <summary>
	/// Six-argument form of the class above. T4 and T5 are unmanaged and read through value
	/// outputs, alongside T0 and T1.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged
	{
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Throws InvalidOperationException if a node is already held; otherwise the new node is
		// stored before the cast to N.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}

			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5> nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5>();
			TypedNodeInstance = nodeInstance;
			return nodeInstance as N;
		}
		// A node of any other closed type, or null, throws ArgumentException naming the
		// six-parameter runtime type.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5> nodeInstance)
			{
				TypedNodeInstance = nodeInstance;
				return;
			}

			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5>)?.ToString());
		}

		// Clears only the runtime node link so that Instantiate can run again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		// Six inputs on top of the inherited count, which must match the switch in
		// GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 6;
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef baseResult = base.GetInputInternal(ref index);
			if (baseResult != null)
			{
				return baseResult;
			}

			// Example: index 5 returns Arg5, while index 8 is lowered by six to 2 and null is
			// returned.
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				default:
				{
					index -= 6;
					return null;
				}
			}
		}
		public override string NodeName => "Async Method Proxy";
		public AsyncMethodProxy_000C()
		{
		}
		// Base members come first, then the six argument references that the lookups below read.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		}
		// Indices 5 to 10 map to Arg0 through Arg5, so index 11 is the first that throws.
		public override ISyncMember GetSyncMember(int index)
			=> index switch
			{
				0 => this.persistent,
				1 => this.updateOrder,
				2 => this.EnabledField,
				3 => Next,
				4 => Method,
				5 => Arg0,
				6 => Arg1,
				7 => Arg2,
				8 => Arg3,
				9 => Arg4,
				10 => Arg5,
			_ => throw new global::System.ArgumentOutOfRangeException()
			};
		// Factory for an empty six-argument proxy; its runtime node is created later by
		// Instantiate or bound by AssociateInstanceInternal.
		public static AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5> __New()
			=> new AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5>();
	}}
