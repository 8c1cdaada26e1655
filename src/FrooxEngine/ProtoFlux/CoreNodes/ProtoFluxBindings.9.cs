/*
 * Five proxy classes pair a synced data-model node with a runtime node of the same generic name in
 * FrooxEngine.ProtoFlux.CoreNodes, for an Action delegate taking their type arguments in order.
 * InitializeSyncMembers creates one SyncRef per argument. GetInputInternal and GetSyncMember
 * expose those refs after the inherited members, under fixed indexes. The runtime node is held in
 * TypedNodeInstance, which is set either by Instantiate (it creates the node and refuses a second
 * creation) or by AssociateInstanceInternal (it adopts a given node after a type check).
 * ClearInstance empties it. Type arguments constrained to unmanaged are wired as value outputs and
 * the rest as object outputs.
 */
using System;
using System.Collections.Frozen;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;

#pragma warning disable CS1591
#pragma warning disable CS9081
#pragma warning disable CS1570
#pragma warning disable CS0109

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;


/// <summary>
/// Proxy for a six-argument Action whose T2 and T4 must be unmanaged, so those two are read from
/// value outputs while the other four come from object outputs. The attribute pair sets the generic
/// type group and the category path this node is filed under.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.Len3)]
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>>
where T2 : unmanaged
where T4 : unmanaged
{

	/// <summary>
	/// Names the runtime node type this proxy builds and binds to: the same generic class with
	/// identical type arguments, but in the FrooxEngine.ProtoFlux.CoreNodes namespace rather than
	/// this one.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5>);
	/// <summary>
	/// Holds the runtime node and hides the inherited property with the concrete type. It is null
	/// until Instantiate or AssociateInstanceInternal sets it, and null again after ClearInstance.
	/// </summary>
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
	/// <summary>
	/// Returns the same instance through the untyped INode view, so the two properties cannot
	/// disagree.
	/// </summary>
	public override INode NodeInstance => TypedNodeInstance;
	
	/// <summary>
	/// Creates the runtime node once; a second call while an instance is held throws
	/// InvalidOperationException, so call ClearInstance first. The node is stored before it is
	/// returned through an as cast, so if it does not convert to N the caller gets null even though
	/// the node was created and kept.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Adopts a node made elsewhere instead of creating one. Null or any other type fails the
	/// pattern and raises ArgumentException. A matching node replaces whatever instance was held,
	/// because no already-instantiated check is made here.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is not global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5> typedNode)
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5>));

		TypedNodeInstance = typedNode;
	}

	/// <summary>
	/// Drops the reference so Instantiate can run again; the node object itself is left as it is.
	/// </summary>
	public override void ClearInstance() => TypedNodeInstance = null;

	/// <summary>
	/// Holds one SyncRef per delegate argument, in argument order, each pointing at another node's
	/// output that supplies that argument.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	/// <summary>
	/// Adds the six argument inputs to whatever the base proxy declares; this count must stay in
	/// step with the cases in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	/// <summary>
	/// The base is offered the index first, by reference, and any ref it returns wins. Otherwise
	/// indexes 0 to 5 map to Arg0 to Arg5. For anything higher, 6 is subtracted and null is
	/// returned, so a leftover 8 comes back as 2 for whatever is consulted next.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index) { if (base.GetInputInternal(ref index) is { } syncRef) return syncRef;  switch (index) {
case 0: return Arg0;
case 1: return Arg1;
case 2: return Arg2;
case 3: return Arg3;
case 4: return Arg4;
case 5: return Arg5;
default: index -= 6; return null;
} }
	/// <summary>
	/// Every proxy class in this file returns this same display name.
	/// </summary>
	public override string NodeName => "Method Proxy";
	public SyncMethodProxy_002B() { }

	/// <summary>
	/// Runs the base setup first so the inherited members exist, then allocates the argument refs;
	/// until this runs, the Arg fields are null.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
	}

	/// <summary>
	/// Indexes 0 to 4 are the inherited persistent, updateOrder, EnabledField, Next and Method
	/// members, and argument k sits at 5 + k, so Arg5 is 10. Anything else throws
	/// ArgumentOutOfRangeException. Reordering the cases changes which member an index yields.
	/// </summary>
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

	/// <summary>
	/// Static factory returning a fresh proxy of this arity; new hides the inherited __New.
	/// </summary>
	new public static SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5> __New() =>new SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5>();
}

/// <summary>
/// Seven-argument variant in which T2, T4 and T6 are unmanaged value outputs and T0, T1, T3 and T5
/// are object outputs; otherwise it matches the six-argument class member for member.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.Len3)]
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>>
where T2 : unmanaged
where T4 : unmanaged
where T6 : unmanaged
{

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6>);
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	
	/// <summary>
	/// Follows the same single-creation rule: it throws if a node is already held and returns null
	/// when the node does not convert to N.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Accepts only this seven-argument node type, and a match overwrites any held instance.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is not global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6> typedNode)
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6>));

		TypedNodeInstance = typedNode;
	}

	public override void ClearInstance() => TypedNodeInstance = null;

	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	/// <summary>
	/// Base inputs plus seven; keep this equal to the number of cases below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	/// <summary>
	/// After the base declines, 0 to 6 select Arg0 to Arg6. Higher indexes are reduced by 7, so 9
	/// returns null and leaves 2.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index) { if (base.GetInputInternal(ref index) is { } syncRef) return syncRef;  switch (index) {
case 0: return Arg0;
case 1: return Arg1;
case 2: return Arg2;
case 3: return Arg3;
case 4: return Arg4;
case 5: return Arg5;
case 6: return Arg6;
default: index -= 7; return null;
} }
	public override string NodeName => "Method Proxy";
	public SyncMethodProxy_002B() { }

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}

	/// <summary>
	/// Arguments start at 5 as before and end with Arg6 at 11; 12 and up throw.
	/// </summary>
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

	new public static SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6> __New() =>new SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6>();
}

/// <summary>
/// Eight-argument variant in which T2, T4, T6 and T7 are unmanaged, making Arg6 and Arg7 adjacent
/// value outputs, while T0, T1, T3 and T5 remain object outputs.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.Len3)]
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
where T2 : unmanaged
where T4 : unmanaged
where T6 : unmanaged
where T7 : unmanaged
{

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7>);
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	
	/// <summary>
	/// Creates the eight-argument runtime node once and stores it before returning it cast to N.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is not global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7>));

		TypedNodeInstance = typedNode;
	}

	public override void ClearInstance() => TypedNodeInstance = null;

	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;
	/// <summary>
	/// Eight argument inputs follow the base inputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <summary>
	/// Index 7 reaches Arg7. From 8 upward, 8 is subtracted, so 10 returns null and leaves 2.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index) { if (base.GetInputInternal(ref index) is { } syncRef) return syncRef;  switch (index) {
case 0: return Arg0;
case 1: return Arg1;
case 2: return Arg2;
case 3: return Arg3;
case 4: return Arg4;
case 5: return Arg5;
case 6: return Arg6;
case 7: return Arg7;
default: index -= 8; return null;
} }
	public override string NodeName => "Method Proxy";
	public SyncMethodProxy_002B() { }

	/// <summary>
	/// Arg6 and Arg7 are both value refs, matching the unmanaged constraints on T6 and T7.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	/// <summary>
	/// Arg7 at 12 is the last valid index.
	/// </summary>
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

	new public static SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7> __New() =>new SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7>();
}

/// <summary>
/// Six-argument variant with a different layout: T0, T1 and T4 are unmanaged and read from value
/// outputs, while T2, T3 and T5 come from object outputs. Its slots count and index the same way as
/// the first six-argument class.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.Len3)]
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>>
where T0 : unmanaged
where T1 : unmanaged
where T4 : unmanaged
{

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5>);
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The check is against this class's own runtime counterpart, so a node of the other
		// six-argument layout is rejected.
		if (node is not global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5> typedNode)
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5>));

		TypedNodeInstance = typedNode;
	}

	public override void ClearInstance() => TypedNodeInstance = null;

	/// <summary>
	/// Arg0 and Arg1 are value refs here, unlike the first two arguments of the classes above.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public override int NodeInputCount => base.NodeInputCount + 6;

	/// <summary>
	/// Uses the same scheme: indexes 0 to 5 after the base, with 6 subtracted beyond that.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index) { if (base.GetInputInternal(ref index) is { } syncRef) return syncRef;  switch (index) {
case 0: return Arg0;
case 1: return Arg1;
case 2: return Arg2;
case 3: return Arg3;
case 4: return Arg4;
case 5: return Arg5;
default: index -= 6; return null;
} }
	public override string NodeName => "Method Proxy";
	public SyncMethodProxy_002C() { }

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
	}

	/// <summary>
	/// Arg0 sits at 5 through Arg5 at 10, as in the first class.
	/// </summary>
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

	new public static SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5> __New() =>new SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5>();
}

/// <summary>
/// Seven-argument form of the layout above, with T0, T1, T4 and T6 as unmanaged value inputs and
/// T2, T3 and T5 as object inputs.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.Len3)]
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>>
where T0 : unmanaged
where T1 : unmanaged
where T4 : unmanaged
where T6 : unmanaged
{

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6>);
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	
	/// <summary>
	/// Throws on a second call until ClearInstance empties the held node.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is not global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6> typedNode)
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6>));

		TypedNodeInstance = typedNode;
	}

	public override void ClearInstance() => TypedNodeInstance = null;

	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	/// <summary>
	/// Seven inputs past the base count.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	/// <summary>
	/// Indexes 0 to 6 pick an argument; 7 or more returns null after 7 is subtracted.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index) { if (base.GetInputInternal(ref index) is { } syncRef) return syncRef;  switch (index) {
case 0: return Arg0;
case 1: return Arg1;
case 2: return Arg2;
case 3: return Arg3;
case 4: return Arg4;
case 5: return Arg5;
case 6: return Arg6;
default: index -= 7; return null;
} }
	public override string NodeName => "Method Proxy";
	public SyncMethodProxy_002C() { }

	/// <summary>
	/// Sets up the base members first, then the seven argument refs in order.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}

	/// <summary>
	/// Ends with Arg6 at 11; any higher index throws.
	/// </summary>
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

	/// <summary>
	/// Factory for the seven-argument layout, hiding the inherited __New.
	/// </summary>
	new public static SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6> __New() =>new SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6>();
}
