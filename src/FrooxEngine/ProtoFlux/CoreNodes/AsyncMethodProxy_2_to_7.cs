/*
 * Wraps runtime async method proxy nodes in synchronized data-model components, one class per
 * parameter shape of the Func<..., Task> delegate that the proxy calls. Each class keeps one
 * SyncRef per delegate argument, pointing at the output that supplies that argument; unmanaged
 * parameters are wired to value outputs and the rest to object outputs. A component holds at most
 * one runtime node at a time: Instantiate creates it, AssociateInstanceInternal binds an existing
 * one after a type check, and ClearInstance drops it so either may run again. Inputs and sync
 * members are addressed by position, with the inherited ones numbered first and the arguments
 * after them in delegate order.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using FrooxEngine.ProtoFlux.CoreNodes;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

#region Method 4-2-6

#region Async<T R>
/// <summary>
/// Six-argument form in which T0 and T2 must be unmanaged, so those two are fed from value outputs
/// while T1, T3, T4 and T5 come from object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Dynamic)]
public class AsyncMethodProxyA<
	 T0,
	 T1,
	 T2,
	 T3,
	 T4,
	 T5
> : DataModelAsyncMethodProxy<
    Func<T0, T1, T2, T3, T4, T5, Task>
>
	where T0 : unmanaged
	where T2 : unmanaged
{
	/// <summary>
	/// Supplies the delegate's first argument; the Arg fields mirror the delegate's parameters one
	/// for one, so the Nth field feeds the Nth parameter.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;

	/// <summary>
	/// The runtime type this component builds and accepts lives in the
	/// FrooxEngine.ProtoFlux.CoreNodes namespace, not in this file's namespace, so it is named with
	/// global qualification throughout.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyA<T0,T1,T2,T3,T4,T5>);

	/// <summary>
	/// Null until Instantiate or association sets it, and null again after ClearInstance;
	/// NodeInstance exposes the same object untyped.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyA<T0,T1,T2,T3,T4,T5> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates the runtime node and records it before returning it. A second call without
	/// ClearInstance in between throws, which keeps one runtime node per component. The result is
	/// cast with as, so a caller asking for an N that the node is not gets null, yet the node is
	/// still recorded.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyA<T0,T1,T2,T3,T4,T5>();
		TypedNodeInstance = instance as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyA<T0,T1,T2,T3,T4,T5>;
		return instance as N;
	}

	/// <summary>
	/// Binds an already existing runtime node instead of creating one. A node of any other type,
	/// including another arity or the B variant with the same type arguments, is rejected with an
	/// ArgumentException and the held instance stays as it was.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node) {
		if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyA<T0,T1,T2,T3,T4,T5> instance) {
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyA<T0,T1,T2,T3,T4,T5>));
	}

	public override void ClearInstance() {
		TypedNodeInstance = null;
	}
	/// <summary>
	/// Inherited inputs plus the six argument references, matching the six cases in
	/// GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;
	/// <summary>
	/// Resolves a flat input index. The base class is asked first and wins if it returns a
	/// reference; after it returns null, index is read as relative to Arg0. If it is past the six
	/// arguments too, six is subtracted so a caller sees an index relative to whatever follows this
	/// class. For example, a remaining index of 4 yields Arg4, while 8 returns null and leaves
	/// index at 2.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index) {
		var baseRef = base.GetInputInternal(ref index);
		if (baseRef != null) return baseRef;
		switch (index) {
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
		}
		index -= 6;
		return null;
	}

	public override string NodeName => "Async Method Proxy";

	/// <summary>
	/// The base members are created first, then the argument references, so every field that
	/// GetSyncMember and GetInputInternal hand out exists once initialization finishes.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
	}

	#region GetSyncMember
	/// <summary>
	/// Maps a fixed position to each sync member: the five inherited members take 0 to 4 and the
	/// arguments follow from 5 in declaration order, so Arg3 sits at 8. Any other index, negative
	/// ones included, throws. Adding or reordering an argument field means renumbering here and in
	/// GetInputInternal together.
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
	#endregion

	/// <summary>
	/// Static factory returning a fresh component through the parameterless constructor, with no
	/// runtime node attached yet.
	/// </summary>
	public static AsyncMethodProxyA<T0,T1,T2,T3,T4,T5> __New() => new AsyncMethodProxyA<T0,T1,T2,T3,T4,T5>();
}
#endregion

#region Async<T R>
/// <summary>
/// Seven-argument form with the same layout as the six-argument one plus a trailing unmanaged T6,
/// so T0, T2 and T6 come from value outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Dynamic)]
public class AsyncMethodProxyA<
	 T0,
	 T1,
	 T2,
	 T3,
	 T4,
	 T5,
	 T6
> : DataModelAsyncMethodProxy<
    Func<T0, T1, T2, T3, T4, T5, T6, Task>
>
	where T0 : unmanaged
	where T2 : unmanaged
	where T6 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	/// <summary>
	/// The only argument added over the six-argument form; being unmanaged, it is read from a value
	/// output.
	/// </summary>
	public SyncRef<INodeValueOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyA<T0,T1,T2,T3,T4,T5,T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyA<T0,T1,T2,T3,T4,T5,T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Same single-instance rule: throws while a node is held, and the as cast yields null for an
	/// unrelated N even though the node is recorded.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyA<T0,T1,T2,T3,T4,T5,T6>();
		TypedNodeInstance = instance as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyA<T0,T1,T2,T3,T4,T5,T6>;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node) {
		if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyA<T0,T1,T2,T3,T4,T5,T6> instance) {
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyA<T0,T1,T2,T3,T4,T5,T6>));
	}

	public override void ClearInstance() {
		TypedNodeInstance = null;
	}
	/// <summary>
	/// Seven local inputs on top of the inherited ones.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;
	/// <summary>
	/// Same lookup as the six-argument form with seven local slots: a remaining index of 6 gives
	/// Arg6, and 9 returns null with index reduced to 2.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index) {
		var baseRef = base.GetInputInternal(ref index);
		if (baseRef != null) return baseRef;
		switch (index) {
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
		}
		index -= 7;
		return null;
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}

	#region GetSyncMember
	/// <summary>
	/// Positions 0 to 10 match the six-argument form, and Arg6 takes 11; 12 and above throw.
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
	#endregion

	public static AsyncMethodProxyA<T0,T1,T2,T3,T4,T5,T6> __New() => new AsyncMethodProxyA<T0,T1,T2,T3,T4,T5,T6>();
}
#endregion

#region Async<T R>
/// <summary>
/// Eight-argument form; T0, T2, T6 and T7 are unmanaged and read from value outputs, the other four
/// from object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Dynamic)]
public class AsyncMethodProxyA<
	 T0,
	 T1,
	 T2,
	 T3,
	 T4,
	 T5,
	 T6,
	 T7
> : DataModelAsyncMethodProxy<
    Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>
>
	where T0 : unmanaged
	where T2 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	/// <summary>
	/// Last delegate parameter, so it takes the highest local input slot and the highest sync
	/// member position.
	/// </summary>
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyA<T0,T1,T2,T3,T4,T5,T6,T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyA<T0,T1,T2,T3,T4,T5,T6,T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// ClearInstance must run before a second Instantiate can succeed; the node is created fresh on
	/// each successful call.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyA<T0,T1,T2,T3,T4,T5,T6,T7>();
		TypedNodeInstance = instance as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyA<T0,T1,T2,T3,T4,T5,T6,T7>;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node) {
		if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyA<T0,T1,T2,T3,T4,T5,T6,T7> instance) {
			TypedNodeInstance = instance;
			return;
		}
		// The message names the closed eight-argument runtime type, which tells the caller which
		// arity was expected.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyA<T0,T1,T2,T3,T4,T5,T6,T7>));
	}

	public override void ClearInstance() {
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 8;
	/// <summary>
	/// Eight local slots: a remaining index of 7 gives Arg7, and 10 returns null with index reduced
	/// to 2.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index) {
		var baseRef = base.GetInputInternal(ref index);
		if (baseRef != null) return baseRef;
		switch (index) {
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			case 7: return Arg7;
		}
		index -= 8;
		return null;
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	#region GetSyncMember
	/// <summary>
	/// Arguments occupy positions 5 to 12, Arg0 through Arg7; 13 throws.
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
	#endregion

	public static AsyncMethodProxyA<T0,T1,T2,T3,T4,T5,T6,T7> __New() => new AsyncMethodProxyA<T0,T1,T2,T3,T4,T5,T6,T7>();
}
#endregion

#region Async<T R>
/// <summary>
/// Same delegate shape as the six-argument A form, but T0 is unconstrained and read from an object
/// output, leaving T2 as the only unmanaged parameter.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Dynamic)]
public class AsyncMethodProxyB<
	 T0,
	 T1,
	 T2,
	 T3,
	 T4,
	 T5
> : DataModelAsyncMethodProxy<
    Func<T0, T1, T2, T3, T4, T5, Task>
>
	where T2 : unmanaged
{
	/// <summary>
	/// An object output here where the A form uses a value output for the same position.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyB<T0,T1,T2,T3,T4,T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyB<T0,T1,T2,T3,T4,T5> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Builds the B runtime node; the A node with the same type arguments is a different type and
	/// is never produced here.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyB<T0,T1,T2,T3,T4,T5>();
		TypedNodeInstance = instance as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyB<T0,T1,T2,T3,T4,T5>;
		return instance as N;
	}

	/// <summary>
	/// Only the B runtime node is accepted, so a node built by the A component with matching type
	/// arguments fails the type check.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node) {
		if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyB<T0,T1,T2,T3,T4,T5> instance) {
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyB<T0,T1,T2,T3,T4,T5>));
	}

	public override void ClearInstance() {
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 6;
	/// <summary>
	/// A remaining index of 2 yields Arg2, the one value-output input; 6 returns null and leaves
	/// index at 0.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index) {
		var baseRef = base.GetInputInternal(ref index);
		if (baseRef != null) return baseRef;
		switch (index) {
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
		}
		index -= 6;
		return null;
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
	}

	#region GetSyncMember
	/// <summary>
	/// Positions line up with the six-argument A form; only the kind of output behind Arg0 differs.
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
	#endregion

	public static AsyncMethodProxyB<T0,T1,T2,T3,T4,T5> __New() => new AsyncMethodProxyB<T0,T1,T2,T3,T4,T5>();
}
#endregion

#region Async<T R>
/// <summary>
/// Seven-argument B form: T2 and T6 are unmanaged and read from value outputs, while T0, T1, T3, T4
/// and T5 come from object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Dynamic)]
public class AsyncMethodProxyB<
	 T0,
	 T1,
	 T2,
	 T3,
	 T4,
	 T5,
	 T6
> : DataModelAsyncMethodProxy<
    Func<T0, T1, T2, T3, T4, T5, T6, Task>
>
	where T2 : unmanaged
	where T6 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	/// <summary>
	/// Added over the six-argument B form; unmanaged, hence a value output.
	/// </summary>
	public SyncRef<INodeValueOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyB<T0,T1,T2,T3,T4,T5,T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyB<T0,T1,T2,T3,T4,T5,T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws while a node is held; ClearInstance resets that so a new node can be built.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyB<T0,T1,T2,T3,T4,T5,T6>();
		TypedNodeInstance = instance as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyB<T0,T1,T2,T3,T4,T5,T6>;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node) {
		if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyB<T0,T1,T2,T3,T4,T5,T6> instance) {
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxyB<T0,T1,T2,T3,T4,T5,T6>));
	}

	public override void ClearInstance() {
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 7;
	/// <summary>
	/// A remaining index of 6 gives Arg6, and 7 returns null with index left at 0.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index) {
		var baseRef = base.GetInputInternal(ref index);
		if (baseRef != null) return baseRef;
		switch (index) {
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
		}
		index -= 7;
		return null;
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}

	#region GetSyncMember
	/// <summary>
	/// Arg6 takes position 11, after the positions shared with the six-argument B form.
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
	#endregion

	/// <summary>
	/// Returns a new component with no runtime node; Instantiate or association must run before
	/// NodeInstance is non-null.
	/// </summary>
	public static AsyncMethodProxyB<T0,T1,T2,T3,T4,T5,T6> __New() => new AsyncMethodProxyB<T0,T1,T2,T3,T4,T5,T6>();
}
#endregion
#endregion
