/*
 * Five data-model node classes each extend DataModelAsyncMethodProxy over a Func that returns Task
 * and takes five to eight parameters, and each pairs with a runtime node of the same name under
 * global::FrooxEngine.ProtoFlux.CoreNodes. Each class keeps that runtime node in
 * TypedNodeInstance. Instantiate creates it once, AssociateInstanceInternal adopts an existing
 * node after a type check, and ClearInstance empties it. Every Func parameter gets an ArgN
 * SyncRef: parameters constrained to unmanaged link to an INodeValueOutput, and the rest link to
 * an INodeObjectOutput. InitializeSyncMembers, GetInputInternal and GetSyncMember all put the base
 * members ahead of the arguments, so the three must agree on argument order.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.CoreNodes;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Seven-parameter variant, where T2, T5 and T6 are unmanaged and so read from value outputs,
	/// while T0, T1, T3 and T4 read from object outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.ManyObject)]
	public class AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>>
		where T2 : unmanaged
		where T5 : unmanaged
		where T6 : unmanaged
	{
		// The global:: prefix is needed because inside the enclosing namespace
		// FrooxEngine.FrooxEngine an unqualified FrooxEngine.ProtoFlux would resolve under that
		// nested namespace. The runtime class also shares this class's simple name.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6>);
		// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
		// ClearInstance. NodeInstance exposes the same object as an untyped INode.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		// Creates the runtime node at most once per wrapper. A second call while an instance is
		// held throws, so ClearInstance has to run before the wrapper can instantiate again.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6>();
			TypedNodeInstance = node;
			// The node is stored before the cast. If N is not a type the node converts to, the as
			// cast yields null while TypedNodeInstance still holds the new node.
			return node as N;
		}
		// Binds an existing runtime node instead of creating one. Null or a node of any other type
		// fails the pattern test and throws ArgumentException, leaving the current instance
		// unchanged.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6>)}");
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Each ArgN references another node's output that feeds parameter N of the wrapped Func.
		// Its interface is INodeValueOutput when TN is unmanaged and INodeObjectOutput otherwise.
		public SyncRef<INodeObjectOutput<T0>> Arg0;
		public SyncRef<INodeObjectOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeObjectOutput<T4>> Arg4;
		public SyncRef<INodeValueOutput<T5>> Arg5;
		public SyncRef<INodeValueOutput<T6>> Arg6;
		// Inputs are the base inputs followed by these seven argument references.
		public override int NodeInputCount => 7 + base.NodeInputCount;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base gets the first claim on index. Only when it returns null is index read
			// below as a position among this class's own arguments.
			var res = base.GetInputInternal(ref index);
			if (res != null) return res;
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				// An index past the seven arguments is reduced by 7 and null is returned, so a
				// remaining index of 9 comes back as 2.
				default: index -= 7; break;
			}
			return null;
		}
		public override string NodeName => "Async Method Proxy";
		public AsyncMethodProxy_001B() { }
		protected override void InitializeSyncMembers()
		{
			// Base members are created first, then the argument references in parameter order,
			// which is the order GetSyncMember numbers them in.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
		}
		// Slots 0 to 4 are the base members and slot 5+N is ArgN. For example, 11 gives Arg6,
		// while 12 or any negative index throws. Inserting an argument shifts every later slot.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Next,
			4 => Method,
			5 => Arg0,
			6 => Arg1,
			7 => Arg2,
			8 => Arg3,
			9 => Arg4,
			10 => Arg5,
			11 => Arg6,
			_ => throw new ArgumentOutOfRangeException()
		};
		// Static factory for this data-model wrapper itself. Instantiate, by contrast, builds the
		// runtime node.
		public static AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6> __New()
		{
			return new AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6>();
		}
	}
	/// <summary>
	/// Eight-parameter variant of the class above, adding Arg7 with T7 unmanaged and value-backed,
	/// so its input count and slot table each grow by one.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.ManyObject)]
	public class AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
		where T2 : unmanaged
		where T5 : unmanaged
		where T6 : unmanaged
		where T7 : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			// Same single-instance rule as the seven-parameter class: a held node must be cleared
			// before another can be created.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = node;
			// As above, a mismatched N returns null while the node stays stored.
			return node as N;
		}
		// Throws without changing TypedNodeInstance unless the node is exactly this
		// eight-parameter runtime type or derives from it.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7>)}");
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public SyncRef<INodeObjectOutput<T0>> Arg0;
		public SyncRef<INodeObjectOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeObjectOutput<T4>> Arg4;
		public SyncRef<INodeValueOutput<T5>> Arg5;
		public SyncRef<INodeValueOutput<T6>> Arg6;
		// Reads parameter 7 from a value output because T7 is constrained to unmanaged.
		public SyncRef<INodeValueOutput<T7>> Arg7;
		// Eight arguments follow the base inputs.
		public override int NodeInputCount => 8 + base.NodeInputCount;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			// As above, only a null from the base hands the index to the switch.
			var res = base.GetInputInternal(ref index);
			if (res != null) return res;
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
				// Indexes beyond eight arguments drop by 8, so 10 becomes 2 and null is returned.
				default: index -= 8; break;
			}
			return null;
		}
		public override string NodeName => "Async Method Proxy";
		public AsyncMethodProxy_001B() { }
		protected override void InitializeSyncMembers()
		{
			// Base first, then Arg0 through Arg7, in the order the slot table expects.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
		}
		// Same layout as above with Arg7 in slot 12, so 13 throws.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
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
			_ => throw new ArgumentOutOfRangeException()
		};
		// Builds a new eight-parameter wrapper through the parameterless constructor.
		public static AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
	/// <summary>
	/// Five-parameter variant with the unmanaged parameters first: T0 and T1 read from value
	/// outputs, and T2 to T4 from object outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.ManyObject)]
	public class AsyncMethodProxy_001C<T0, T1, T2, T3, T4> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task>>
		where T0 : unmanaged
		where T1 : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001C<T0, T1, T2, T3, T4>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001C<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			// Second instantiation without ClearInstance throws here.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001C<T0, T1, T2, T3, T4>();
			TypedNodeInstance = node;
			// A null result means N did not match, not that creation failed.
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			// Only this five-parameter runtime type is accepted.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001C<T0, T1, T2, T3, T4> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001C<T0, T1, T2, T3, T4>)}");
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// The first two arguments use INodeValueOutput to match the unmanaged constraints on T0
		// and T1.
		public SyncRef<INodeValueOutput<T0>> Arg0;
		public SyncRef<INodeValueOutput<T1>> Arg1;
		public SyncRef<INodeObjectOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeObjectOutput<T4>> Arg4;
		// Five arguments follow the base inputs.
		public override int NodeInputCount => 5 + base.NodeInputCount;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Defers to the base inputs first, as in the other classes.
			var res = base.GetInputInternal(ref index);
			if (res != null) return res;
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				// With five arguments, a remaining index of 5 becomes 0 and null is returned.
				default: index -= 5; break;
			}
			return null;
		}
		public override string NodeName => "Async Method Proxy";
		public AsyncMethodProxy_001C() { }
		protected override void InitializeSyncMembers()
		{
			// Argument references are created after the base members so slot 5 maps to Arg0.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		}
		// Arg4 in slot 9 is the last entry, and 10 throws.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Next,
			4 => Method,
			5 => Arg0,
			6 => Arg1,
			7 => Arg2,
			8 => Arg3,
			9 => Arg4,
			_ => throw new ArgumentOutOfRangeException()
		};
		// Builds a new five-parameter wrapper.
		public static AsyncMethodProxy_001C<T0, T1, T2, T3, T4> __New()
		{
			return new AsyncMethodProxy_001C<T0, T1, T2, T3, T4>();
		}
	}
	/// <summary>
	/// Six-parameter variant where T0, T1 and T5 are unmanaged and value-backed, while T2 to T4 are
	/// object-backed.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.ManyObject)]
	public class AsyncMethodProxy_001C<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task>>
		where T0 : unmanaged
		where T1 : unmanaged
		where T5 : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001C<T0, T1, T2, T3, T4, T5>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001C<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			// One runtime node per wrapper until cleared.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001C<T0, T1, T2, T3, T4, T5>();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			// Rejects any node that is not this six-parameter runtime type.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001C<T0, T1, T2, T3, T4, T5> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001C<T0, T1, T2, T3, T4, T5>)}");
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public SyncRef<INodeValueOutput<T0>> Arg0;
		public SyncRef<INodeValueOutput<T1>> Arg1;
		public SyncRef<INodeObjectOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeObjectOutput<T4>> Arg4;
		// Arg5 switches back to a value output because T5 is unmanaged.
		public SyncRef<INodeValueOutput<T5>> Arg5;
		// Six arguments follow the base inputs.
		public override int NodeInputCount => 6 + base.NodeInputCount;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Base inputs are resolved before the arguments.
			var res = base.GetInputInternal(ref index);
			if (res != null) return res;
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				// Beyond six arguments the index drops by 6, so 8 becomes 2.
				default: index -= 6; break;
			}
			return null;
		}
		public override string NodeName => "Async Method Proxy";
		public AsyncMethodProxy_001C() { }
		protected override void InitializeSyncMembers()
		{
			// Base members first, then Arg0 through Arg5.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
		}
		// Arg5 sits in slot 10, and 11 throws.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Next,
			4 => Method,
			5 => Arg0,
			6 => Arg1,
			7 => Arg2,
			8 => Arg3,
			9 => Arg4,
			10 => Arg5,
			_ => throw new ArgumentOutOfRangeException()
		};
		// Builds a new six-parameter wrapper.
		public static AsyncMethodProxy_001C<T0, T1, T2, T3, T4, T5> __New()
		{
			return new AsyncMethodProxy_001C<T0, T1, T2, T3, T4, T5>();
		}
	}
	/// <summary>
	/// Seven-parameter variant where T0, T1, T5 and T6 are unmanaged and value-backed, while T2 to
	/// T4 are object-backed. It differs from the first seven-parameter class only in which
	/// parameters are constrained.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.ManyObject)]
	public class AsyncMethodProxy_001C<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>>
		where T0 : unmanaged
		where T1 : unmanaged
		where T5 : unmanaged
		where T6 : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001C<T0, T1, T2, T3, T4, T5, T6>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001C<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			// One runtime node per wrapper until ClearInstance runs.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001C<T0, T1, T2, T3, T4, T5, T6>();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			// Only this seven-parameter runtime type binds. The earlier seven-parameter class is a
			// different type and fails this test.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001C<T0, T1, T2, T3, T4, T5, T6> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001C<T0, T1, T2, T3, T4, T5, T6>)}");
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Value outputs feed Arg0, Arg1, Arg5 and Arg6, and object outputs feed the three in
		// between.
		public SyncRef<INodeValueOutput<T0>> Arg0;
		public SyncRef<INodeValueOutput<T1>> Arg1;
		public SyncRef<INodeObjectOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeObjectOutput<T4>> Arg4;
		public SyncRef<INodeValueOutput<T5>> Arg5;
		public SyncRef<INodeValueOutput<T6>> Arg6;
		// Seven arguments follow the base inputs.
		public override int NodeInputCount => 7 + base.NodeInputCount;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Base inputs are checked before the arguments.
			var res = base.GetInputInternal(ref index);
			if (res != null) return res;
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				// Beyond seven arguments the index drops by 7, so 7 becomes 0.
				default: index -= 7; break;
			}
			return null;
		}
		public override string NodeName => "Async Method Proxy";
		public AsyncMethodProxy_001C() { }
		protected override void InitializeSyncMembers()
		{
			// Base members first, so Arg0 lands in slot 5.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
		}
		// Arg6 in slot 11 is the last entry, and 12 throws.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Next,
			4 => Method,
			5 => Arg0,
			6 => Arg1,
			7 => Arg2,
			8 => Arg3,
			9 => Arg4,
			10 => Arg5,
			11 => Arg6,
			_ => throw new ArgumentOutOfRangeException()
		};
		// Builds a new wrapper for this seven-parameter variant.
		public static AsyncMethodProxy_001C<T0, T1, T2, T3, T4, T5, T6> __New()
		{
			return new AsyncMethodProxy_001C<T0, T1, T2, T3, T4, T5, T6>();
		}
	}
}
