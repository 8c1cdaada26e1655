/*
 * Five data-model wrapper classes describe method proxy nodes whose method is an Action of six,
 * seven or eight arguments. Each argument is held as a reference to an output on another node.
 * Unconstrained type parameters read from object outputs, and unmanaged ones read from value
 * outputs. In the _0021 classes T0 and T5 are the object arguments; in the _0022 classes T1 and T5
 * are. Each wrapper follows the same lifecycle: InitializeSyncMembers creates the argument
 * references, then Instantiate either creates the runtime node once or AssociateInstanceInternal
 * binds an existing one, and ClearInstance releases it. Input and member lookups append the
 * arguments after the numbering the base class already uses.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using Elements.Core;
using Awwdio;
using ProtoFlux.Nodes.FrooxEngine.Interaction;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
/// <summary>
/// Wrapper for the six-argument proxy with object arguments at positions 0 and 5; the
/// CategoryAttribute files it under the given category path.
/// </summary>
[GenericTypesAttribute((GenericTypesAttribute.Group) 3)]
[CategoryAttribute(new string[]{"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
public class SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged {
// Reports the runtime node class, which lives in FrooxEngine.ProtoFlux.CoreNodes and shares this
// wrapper's simple name. The global:: prefix is required because, inside this namespace, a bare
// FrooxEngine.ProtoFlux would resolve to FrooxEngine.FrooxEngine.ProtoFlux.
public override Type NodeType
{
	get
	{
		return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5>);
	}
}
// Arg0 and Arg5 refer to object outputs because T0 and T5 carry no unmanaged constraint, while
// Arg1 to Arg4 refer to value outputs, which the unmanaged constraints on T1 to T4 permit. A
// reference of one kind cannot hold an output of the other kind.
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
public SyncMethodProxy_0021() : base() {}
// Runtime node this wrapper is bound to, or null when unbound; only Instantiate,
// AssociateInstanceInternal and ClearInstance assign it.
public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5> TypedNodeInstance {get; private set;}
public override INode NodeInstance => TypedNodeInstance;
// Creates the runtime node at most once per binding, so a second call throws until ClearInstance
// resets the property. The node is recorded before the cast to N. If the node is not an N, the
// call returns null but the wrapper stays bound.
public override N Instantiate<N> ()
{
	if (TypedNodeInstance != null)
	{
		throw new System.InvalidOperationException("Node has already been instantiated");
	}
	var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5>();
	TypedNodeInstance = node;
	return node as N;
}
// Binds an existing runtime node instead of creating one. Any other type, null included, fails the
// pattern match and throws ArgumentException, leaving the current binding as it was.
protected override void AssociateInstanceInternal(INode node)
{
	if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5> typedNode)
	{
		TypedNodeInstance = typedNode;
		return;
	}
	throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5>));
}
// Drops the binding so Instantiate may run again; the node object itself is not touched here.
public override void ClearInstance ()
{
	TypedNodeInstance = null;
}
// The six argument inputs are counted after whatever inputs the base class declares.
public override int NodeInputCount => base.NodeInputCount + 6;
// Resolves a flat input index shared with the base class, which gets the first try. When the base
// returns null, the index is read relative to this class's inputs. For example, a leftover 2
// selects Arg2. A leftover 8 misses every case, is reduced to 2 and yields null, so a caller
// continuing the lookup sees an index relative to the inputs after these six.
protected override ISyncRef GetInputInternal(ref int index)
{
	ISyncRef input;
	if ((input = base.GetInputInternal(ref index)) != null) return input;
	switch(index)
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
		default:
		index -= 6;
		return null;
	}
}
// The same display name is used by all five classes regardless of argument count or layout.
public override string NodeName => "Method Proxy";
// Base members are set up first; then every Arg field receives a fresh reference that points at
// nothing.
protected override void InitializeSyncMembers()
{
	base.InitializeSyncMembers();
	Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
	Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
	Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
	Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
	Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
	Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
}
// Gives each member a fixed slot. Slots 0 to 4 hold persistent, updateOrder, EnabledField, Next
// and Method, and ArgK sits at slot K + 5, so Arg5 is slot 10. Any other index, negative ones
// included, throws ArgumentOutOfRangeException.
public override ISyncMember GetSyncMember(int index)
{
	switch (index)
	{
		case 0: return persistent;
		case 1: return updateOrder;
		case 2: return EnabledField;
		case 3: return Next;
		case 4: return Method;
		case 5: return Arg0;
		case 6: return Arg1;
		case 7: return Arg2;
		case 8: return Arg3;
		case 9: return Arg4;
		case 10: return Arg5;
		default: throw new System.ArgumentOutOfRangeException();
	}
}
// Static factory that simply runs the parameterless constructor.
public static SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5> __New()
{
	return new SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5>();
}
}
/// <summary>
/// Seven-argument form of the previous class; it adds Arg6 as a value output because T6 is
/// unmanaged.
/// </summary>
[GenericTypesAttribute((GenericTypesAttribute.Group) 3)]
[CategoryAttribute(new string[]{"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
public class SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged {
public override Type NodeType
{
	get
	{
		return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5, T6>);
	}
}
// Arg0 and Arg5 remain object outputs; all the others, including the new Arg6, are value outputs.
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
public SyncMethodProxy_0021() : base() {}
public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance {get; private set;}
public override INode NodeInstance => TypedNodeInstance;
// Throws if already bound; otherwise it records the new node and returns it cast to N, or null
// when that cast fails.
public override N Instantiate<N> ()
{
	if (TypedNodeInstance != null)
	{
		throw new System.InvalidOperationException("Node has already been instantiated");
	}
	var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5, T6>();
	TypedNodeInstance = node;
	return node as N;
}
// Accepts only the seven-argument node type; anything else throws and keeps the existing binding.
protected override void AssociateInstanceInternal(INode node)
{
	if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5, T6> typedNode)
	{
		TypedNodeInstance = typedNode;
		return;
	}
	throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5, T6>));
}
public override void ClearInstance ()
{
	TypedNodeInstance = null;
}
// Seven inputs follow the base inputs here, so a miss subtracts seven.
public override int NodeInputCount => base.NodeInputCount + 7;
// A leftover 6 selects Arg6, and a leftover 9 becomes 2 and returns null.
protected override ISyncRef GetInputInternal(ref int index)
{
	ISyncRef input;
	if ((input = base.GetInputInternal(ref index)) != null) return input;
	switch(index)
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
		index -= 7;
		return null;
	}
}
public override string NodeName => "Method Proxy";
protected override void InitializeSyncMembers()
{
	base.InitializeSyncMembers();
	Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
	Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
	Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
	Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
	Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
	Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
	Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
}
// Same layout as the six-argument version, with Arg6 appended at slot 11; valid slots are 0 to 11.
public override ISyncMember GetSyncMember(int index)
{
	switch (index)
	{
		case 0: return persistent;
		case 1: return updateOrder;
		case 2: return EnabledField;
		case 3: return Next;
		case 4: return Method;
		case 5: return Arg0;
		case 6: return Arg1;
		case 7: return Arg2;
		case 8: return Arg3;
		case 9: return Arg4;
		case 10: return Arg5;
		case 11: return Arg6;
		default: throw new System.ArgumentOutOfRangeException();
	}
}
public static SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5, T6> __New()
{
	return new SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5, T6>();
}
}
/// <summary>
/// Eight-argument form; T7 is unmanaged, so Arg7 is another value output and the object arguments
/// stay at positions 0 and 5.
/// </summary>
[GenericTypesAttribute((GenericTypesAttribute.Group) 3)]
[CategoryAttribute(new string[]{"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
public class SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged {
public override Type NodeType
{
	get
	{
		return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7>);
	}
}
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
public SyncMethodProxy_0021() : base() {}
public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance {get; private set;}
public override INode NodeInstance => TypedNodeInstance;
// The one-time creation rule and the null return for an incompatible N work as in the six-argument
// class.
public override N Instantiate<N> ()
{
	if (TypedNodeInstance != null)
	{
		throw new System.InvalidOperationException("Node has already been instantiated");
	}
	var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7>();
	TypedNodeInstance = node;
	return node as N;
}
// Rejects every node that is not the eight-argument type, so a wrapper cannot be bound to a proxy
// with a different arity.
protected override void AssociateInstanceInternal(INode node)
{
	if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
	{
		TypedNodeInstance = typedNode;
		return;
	}
	throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7>));
}
public override void ClearInstance ()
{
	TypedNodeInstance = null;
}
// Eight argument inputs are appended, the most of any class here.
public override int NodeInputCount => base.NodeInputCount + 8;
// A leftover 7 selects Arg7, and a leftover 10 is reduced by eight to 2 and returns null.
protected override ISyncRef GetInputInternal(ref int index)
{
	ISyncRef input;
	if ((input = base.GetInputInternal(ref index)) != null) return input;
	switch(index)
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
		index -= 8;
		return null;
	}
}
public override string NodeName => "Method Proxy";
// Arg7 is created last, after the base members and Arg0 to Arg6.
protected override void InitializeSyncMembers()
{
	base.InitializeSyncMembers();
	Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
	Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
	Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
	Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
	Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
	Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
	Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
}
// Valid slots are 0 to 12, with Arg7 at 12; slot 13 and above throw.
public override ISyncMember GetSyncMember(int index)
{
	switch (index)
	{
		case 0: return persistent;
		case 1: return updateOrder;
		case 2: return EnabledField;
		case 3: return Next;
		case 4: return Method;
		case 5: return Arg0;
		case 6: return Arg1;
		case 7: return Arg2;
		case 8: return Arg3;
		case 9: return Arg4;
		case 10: return Arg5;
		case 11: return Arg6;
		case 12: return Arg7;
		default: throw new System.ArgumentOutOfRangeException();
	}
}
public static SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7> __New()
{
	return new SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7>();
}
}
/// <summary>
/// Six-argument proxy with the object and value roles rearranged. T1 and T5 are unconstrained
/// object arguments, while T0, T2, T3 and T4 are unmanaged value arguments. It is a separate class
/// because the same arity needs a different set of constraints.
/// </summary>
[GenericTypesAttribute((GenericTypesAttribute.Group) 3)]
[CategoryAttribute(new string[]{"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
public class SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged {
public override Type NodeType
{
	get
	{
		return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5>);
	}
}
// Arg0 is a value output and Arg1 an object output, the reverse of the first class; Arg5 is still
// an object output.
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
public SyncMethodProxy_0022() : base() {}
public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5> TypedNodeInstance {get; private set;}
public override INode NodeInstance => TypedNodeInstance;
// Refuses a second creation while bound; a failed cast to N returns null while the new node stays
// recorded.
public override N Instantiate<N> ()
{
	if (TypedNodeInstance != null)
	{
		throw new System.InvalidOperationException("Node has already been instantiated");
	}
	var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5>();
	TypedNodeInstance = node;
	return node as N;
}
// Only a node of this exact _0022 six-argument type is accepted; a _0021 node with the same arity
// throws.
protected override void AssociateInstanceInternal(INode node)
{
	if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5> typedNode)
	{
		TypedNodeInstance = typedNode;
		return;
	}
	throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5>));
}
public override void ClearInstance ()
{
	TypedNodeInstance = null;
}
// Six inputs are appended after the base inputs, the same count as the first class.
public override int NodeInputCount => base.NodeInputCount + 6;
// Index handling matches the first class: a leftover 0 selects the value argument Arg0, and a
// leftover 6 becomes 0 and returns null.
protected override ISyncRef GetInputInternal(ref int index)
{
	ISyncRef input;
	if ((input = base.GetInputInternal(ref index)) != null) return input;
	switch(index)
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
		default:
		index -= 6;
		return null;
	}
}
public override string NodeName => "Method Proxy";
protected override void InitializeSyncMembers()
{
	base.InitializeSyncMembers();
	// The reference kinds here must match the field declarations above; Arg1 and Arg5 are the
	// object ones.
	Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
	Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
	Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
	Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
	Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
	Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
}
// Slot numbering is the same as in every other class here, so Arg0 is slot 5 and Arg5 is slot 10,
// whatever kind of output each refers to.
public override ISyncMember GetSyncMember(int index)
{
	switch (index)
	{
		case 0: return persistent;
		case 1: return updateOrder;
		case 2: return EnabledField;
		case 3: return Next;
		case 4: return Method;
		case 5: return Arg0;
		case 6: return Arg1;
		case 7: return Arg2;
		case 8: return Arg3;
		case 9: return Arg4;
		case 10: return Arg5;
		default: throw new System.ArgumentOutOfRangeException();
	}
}
// Static factory for the six-argument _0022 wrapper.
public static SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5> __New()
{
	return new SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5>();
}
}
/// <summary>
/// Seven-argument form of the _0022 layout, adding Arg6 as a value output for the unmanaged T6.
/// </summary>
[GenericTypesAttribute((GenericTypesAttribute.Group) 3)]
[CategoryAttribute(new string[]{"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
public class SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged {
public override Type NodeType
{
	get
	{
		return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5, T6>);
	}
}
// Only Arg1 and Arg5 are object outputs; Arg0, Arg2 to Arg4 and Arg6 are value outputs.
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
public SyncMethodProxy_0022() : base() {}
public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance {get; private set;}
public override INode NodeInstance => TypedNodeInstance;
// Creates the seven-argument _0022 node once per binding; ClearInstance must run before it can
// create another.
public override N Instantiate<N> ()
{
	if (TypedNodeInstance != null)
	{
		throw new System.InvalidOperationException("Node has already been instantiated");
	}
	var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5, T6>();
	TypedNodeInstance = node;
	return node as N;
}
// Throws for any node other than the seven-argument _0022 type, including the _0021 seven-argument
// node.
protected override void AssociateInstanceInternal(INode node)
{
	if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5, T6> typedNode)
	{
		TypedNodeInstance = typedNode;
		return;
	}
	throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5, T6>));
}
public override void ClearInstance ()
{
	TypedNodeInstance = null;
}
// Seven inputs follow the base ones.
public override int NodeInputCount => base.NodeInputCount + 7;
// A leftover 6 selects Arg6, and a leftover 7 becomes 0 and returns null for the next lookup.
protected override ISyncRef GetInputInternal(ref int index)
{
	ISyncRef input;
	if ((input = base.GetInputInternal(ref index)) != null) return input;
	switch(index)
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
		index -= 7;
		return null;
	}
}
public override string NodeName => "Method Proxy";
// Every Arg field is assigned here, so once this has run none of them is null.
protected override void InitializeSyncMembers()
{
	base.InitializeSyncMembers();
	Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
	Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
	Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
	Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
	Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
	Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
	Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
}
// Arg6 takes slot 11, the last valid one; any higher or negative index throws
// ArgumentOutOfRangeException.
public override ISyncMember GetSyncMember(int index)
{
	switch (index)
	{
		case 0: return persistent;
		case 1: return updateOrder;
		case 2: return EnabledField;
		case 3: return Next;
		case 4: return Method;
		case 5: return Arg0;
		case 6: return Arg1;
		case 7: return Arg2;
		case 8: return Arg3;
		case 9: return Arg4;
		case 10: return Arg5;
		case 11: return Arg6;
		default: throw new System.ArgumentOutOfRangeException();
	}
}
// Static factory for the seven-argument _0022 wrapper.
public static SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5, T6> __New()
{
	return new SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5, T6>();
}
}
}
