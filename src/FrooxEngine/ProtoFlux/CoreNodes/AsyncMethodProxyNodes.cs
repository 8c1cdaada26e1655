/*
 * Defines five data-model wrappers for an eight-argument async method proxy node, and they differ
 * only in which argument slots read value outputs and which read object outputs. Each wrapper
 * holds eight SyncRef inputs that wire the parameters of a Func returning Task. Each also keeps at
 * most one runtime node of the matching class from global::FrooxEngine.ProtoFlux.CoreNodes, and
 * lets the base class reach its members by index. The runtime node is set by Instantiate or by
 * AssociateInstanceInternal, and ClearInstance drops it so a new one can be made. Argument inputs
 * are numbered after the base class's inputs, and sync members follow a fixed thirteen-slot order.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// In this wrapper T0 to T5 are unmanaged and read through INodeValueOutput, while T6 and T7
	/// have no constraint and read through INodeObjectOutput. The constraint list and the field
	/// types must stay in step with each other.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.Value)]
	public class AsyncMethodProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T2 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	{
		// Arg0 to Arg7 feed the eight parameters of the proxied Func in order, and each stays null
		// until InitializeSyncMembers creates it.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
		// The runtime node class lives in global::FrooxEngine.ProtoFlux.CoreNodes, not in this
		// wrapper's own namespace, which is why the name is written with global::.
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7>);
		// Only Instantiate, AssociateInstanceInternal and ClearInstance set this, and NodeInstance
		// hands the same object out as an untyped INode.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
		
		public override INode NodeInstance => TypedNodeInstance;
		// Creates the runtime node once, and a second call before ClearInstance throws
		// InvalidOperationException. The node is stored before it is returned. If N does not fit
		// the node, the as cast gives null instead of throwing, but the node stays stored.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = node;
			return node as N;
		}
		// Binds a runtime node made elsewhere. Unlike Instantiate, it does not check for an
		// existing node, so it replaces one silently. A node of any other type throws
		// ArgumentException and leaves the current node in place.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7> node2)
				TypedNodeInstance = node2;
			else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7>));
		}
		// Forgets the runtime node so that Instantiate can succeed again, and resets nothing else
		// on the wrapper.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		
		// The eight argument slots come after whatever inputs the base class declares, so the
		// total is the base count plus 8.
		public override int NodeInputCount => base.NodeInputCount + 8;
		
		// Resolves one input index along the class chain, trying the base call first. When the
		// base returns null, the switch reads index as local to this class, so local 0 to 7 map to
		// Arg0 to Arg7. For a local index of 10 no case matches, index drops to 2, and null is
		// returned for any class that extends this one.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var x = base.GetInputInternal(ref index);
			if (x != null)
				return x;
			switch (index)
			{
				case 0: { return Arg0; }
				case 1: { return Arg1; }
				case 2: { return Arg2; }
				case 3: { return Arg3; }
				case 4: { return Arg4; }
				case 5: { return Arg5; }
				case 6: { return Arg6; }
				case 7: { return Arg7; }
				// Subtracting 8 hands the leftover index onward in the same form this method gets
				// it from the base call.
				default: { index -= 8; return null; }
			}
		}
		public override string NodeName => "Async Method Proxy";
		// Creates the base members first and then the eight SyncRef fields. Each new SyncRef must
		// have exactly its field's type, so switching an argument between value and object kind
		// means changing both the field and its line here.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		}
		// Maps a flat index to a member: 0 to 4 are the inherited persistent, updateOrder,
		// EnabledField, Next and Method, and 5 to 12 are Arg0 to Arg7, so argument n sits at n
		// plus 5. Any other index, including a negative one, throws ArgumentOutOfRangeException.
		// Inserting or reordering a case shifts every later index.
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: { return persistent; }
				case 1: { return updateOrder; }
				case 2: { return EnabledField; }
				case 3: { return Next; }
				case 4: { return Method; }
				case 5: { return Arg0; }
				case 6: { return Arg1; }
				case 7: { return Arg2; }
				case 8: { return Arg3; }
				case 9: { return Arg4; }
				case 10: { return Arg5; }
				case 11: { return Arg6; }
				case 12: { return Arg7; }
				default: throw new ArgumentOutOfRangeException();
			}
		}
		// Makes a new wrapper, not a runtime node; in this class only Instantiate creates a
		// runtime node.
		public static  AsyncMethodProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Same shape as AsyncMethodProxy_00C0, except that T0 has no constraint and so Arg0 reads an
	/// INodeObjectOutput. T1 to T5 keep value outputs, and T6 and T7 keep object outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.Value)]
	public class AsyncMethodProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
	where T1 : unmanaged
	where T2 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	{
		// This is the one slot whose kind differs from the first wrapper. Its field type, the
		// missing constraint on T0 and its creation in InitializeSyncMembers must all agree.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
		
		// This is null before instantiation and after ClearInstance, because it only mirrors
		// TypedNodeInstance.
		public override INode NodeInstance => TypedNodeInstance;
		// The returned object is the stored one, so a caller that drops the return value can still
		// reach the node through TypedNodeInstance.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = node;
			return node as N;
		}
		// Each wrapper accepts only its own runtime class. For example, an AsyncMethodProxy_00C0
		// node with the same type arguments is rejected here.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7> node2)
				TypedNodeInstance = node2;
			else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7>));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		
		// Keep this in step with GetInputInternal, whose switch has exactly eight argument cases.
		// If the base declares k inputs, the total is k plus 8.
		public override int NodeInputCount => base.NodeInputCount + 8;
		
		// Base inputs always win because the base call runs first. For a local index of 3 the
		// switch returns Arg3, which here reads an unmanaged T3 through a value output.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var x = base.GetInputInternal(ref index);
			if (x != null)
				return x;
			switch (index)
			{
				case 0: { return Arg0; }
				case 1: { return Arg1; }
				case 2: { return Arg2; }
				case 3: { return Arg3; }
				case 4: { return Arg4; }
				case 5: { return Arg5; }
				case 6: { return Arg6; }
				case 7: { return Arg7; }
				default: { index -= 8; return null; }
			}
		}
		public override string NodeName => "Async Method Proxy";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		}
		// Index 5 returns Arg0, which is an object-output reference in this wrapper. Callers see
		// it only as ISyncMember, so the change of kind leaves the index layout unchanged.
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: { return persistent; }
				case 1: { return updateOrder; }
				case 2: { return EnabledField; }
				case 3: { return Next; }
				case 4: { return Method; }
				case 5: { return Arg0; }
				case 6: { return Arg1; }
				case 7: { return Arg2; }
				case 8: { return Arg3; }
				case 9: { return Arg4; }
				case 10: { return Arg5; }
				case 11: { return Arg6; }
				case 12: { return Arg7; }
				default: throw new ArgumentOutOfRangeException();
			}
		}
		// Builds the wrapper for this variant; it has no runtime node until Instantiate or
		// association.
		public static  AsyncMethodProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Here T1 is the unconstrained parameter, so Arg1 reads an INodeObjectOutput. T0 and T2 to T5
	/// use value outputs, and T6 and T7 use object outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.Value)]
	public class AsyncMethodProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
	where T0 : unmanaged
	where T2 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		// This is the only leading slot backed by an object output in this variant. It accepts any
		// T1, including reference types.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
		
		public override INode NodeInstance => TypedNodeInstance;
		// The check runs before anything is created, so a rejected second call leaves the earlier
		// node stored and unchanged.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7> node2)
				TypedNodeInstance = node2;
			else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7>));
		}
		// After this call NodeInstance returns null until a node is instantiated or associated
		// again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		
		public override int NodeInputCount => base.NodeInputCount + 8;
		
		// Arg1 at local index 1 is this wrapper's object-output slot. Every other mapping matches
		// the earlier wrappers.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var x = base.GetInputInternal(ref index);
			if (x != null)
				return x;
			switch (index)
			{
				case 0: { return Arg0; }
				case 1: { return Arg1; }
				case 2: { return Arg2; }
				case 3: { return Arg3; }
				case 4: { return Arg4; }
				case 5: { return Arg5; }
				case 6: { return Arg6; }
				case 7: { return Arg7; }
				default: { index -= 8; return null; }
			}
		}
		public override string NodeName => "Async Method Proxy";
		// Arg1 is created with the object-output type to match its field, while Arg0 and Arg2 to
		// Arg5 are created as value outputs.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		}
		// Arg1 sits at index 6 here, the same position as in every wrapper in this file, even
		// though its kind differs.
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: { return persistent; }
				case 1: { return updateOrder; }
				case 2: { return EnabledField; }
				case 3: { return Next; }
				case 4: { return Method; }
				case 5: { return Arg0; }
				case 6: { return Arg1; }
				case 7: { return Arg2; }
				case 8: { return Arg3; }
				case 9: { return Arg4; }
				case 10: { return Arg5; }
				case 11: { return Arg6; }
				case 12: { return Arg7; }
				default: throw new ArgumentOutOfRangeException();
			}
		}
		// Returns a fresh AsyncMethodProxy_00C2 wrapper with its fields not yet created.
		public static  AsyncMethodProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// T0 and T1 both have no constraint, so four of the eight slots (Arg0, Arg1, Arg6 and Arg7)
	/// read object outputs. Only T2 to T5 must be unmanaged.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.Value)]
	public class AsyncMethodProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
	where T2 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	{
		// Arg0 and Arg1 both take object outputs in this variant, matching their unconstrained
		// type parameters.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
		// The class named here must match the cast in AssociateInstanceInternal and the object
		// built in Instantiate, or the wrapper would report one type and hold another.
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
		
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = node;
			return node as N;
		}
		// Setting a node of the right type twice just overwrites the first one, because no null
		// check is made here.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7> node2)
				TypedNodeInstance = node2;
			else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7>));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		
		// Still eight slots, even though more of them are object outputs: the kind of a slot does
		// not change the count.
		public override int NodeInputCount => base.NodeInputCount + 8;
		
		// For a local index of 8, no case matches, index becomes 0, and null is returned, so the
		// next class in the chain sees its own first input.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var x = base.GetInputInternal(ref index);
			if (x != null)
				return x;
			switch (index)
			{
				case 0: { return Arg0; }
				case 1: { return Arg1; }
				case 2: { return Arg2; }
				case 3: { return Arg3; }
				case 4: { return Arg4; }
				case 5: { return Arg5; }
				case 6: { return Arg6; }
				case 7: { return Arg7; }
				default: { index -= 8; return null; }
			}
		}
		public override string NodeName => "Async Method Proxy";
		// The two object-output slots are created first, then the four value slots, then the
		// trailing object slots, in field order.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		}
		// Arg0 at 5 and Arg1 at 6 return object-output references, and the slots from 7 onward
		// return value outputs up to Arg5 at 10.
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: { return persistent; }
				case 1: { return updateOrder; }
				case 2: { return EnabledField; }
				case 3: { return Next; }
				case 4: { return Method; }
				case 5: { return Arg0; }
				case 6: { return Arg1; }
				case 7: { return Arg2; }
				case 8: { return Arg3; }
				case 9: { return Arg4; }
				case 10: { return Arg5; }
				case 11: { return Arg6; }
				case 12: { return Arg7; }
				default: throw new ArgumentOutOfRangeException();
			}
		}
		// Gives a new AsyncMethodProxy_00C3 wrapper; TypedNodeInstance starts null.
		public static  AsyncMethodProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// In this variant only T2 lacks a constraint, so Arg2 reads an INodeObjectOutput. T0, T1 and
	/// T3 to T5 read value outputs, and T6 and T7 read object outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.Value)]
	public class AsyncMethodProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		// The middle object slot is unique to this variant. Moving it elsewhere would need the
		// constraint list changed as well.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
		
		public override INode NodeInstance => TypedNodeInstance;
		// Throws if a node already exists. Call ClearInstance first when a fresh runtime node is
		// needed.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7> node2)
				TypedNodeInstance = node2;
			else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7>));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		
		// Eight slots are added on top of the base inputs, just as in the other four wrappers.
		public override int NodeInputCount => base.NodeInputCount + 8;
		
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var x = base.GetInputInternal(ref index);
			if (x != null)
				return x;
			switch (index)
			{
				case 0: { return Arg0; }
				case 1: { return Arg1; }
				case 2: { return Arg2; }
				case 3: { return Arg3; }
				case 4: { return Arg4; }
				case 5: { return Arg5; }
				case 6: { return Arg6; }
				case 7: { return Arg7; }
				default: { index -= 8; return null; }
			}
		}
		public override string NodeName => "Async Method Proxy";
		// Arg2 is the only early slot created with the object-output type here.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		}
		// Arg2, the object-output slot, is at index 7, and index 13 or higher throws.
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: { return persistent; }
				case 1: { return updateOrder; }
				case 2: { return EnabledField; }
				case 3: { return Next; }
				case 4: { return Method; }
				case 5: { return Arg0; }
				case 6: { return Arg1; }
				case 7: { return Arg2; }
				case 8: { return Arg3; }
				case 9: { return Arg4; }
				case 10: { return Arg5; }
				case 11: { return Arg6; }
				case 12: { return Arg7; }
				default: throw new ArgumentOutOfRangeException();
			}
		}
		// Creates the AsyncMethodProxy_00C4 wrapper only; its runtime node comes later from
		// Instantiate.
		public static  AsyncMethodProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
}
