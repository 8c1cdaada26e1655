/*
 * Five generic data-model proxies, one for each arity from two to six arguments, each pairing the
 * synchronized fields of a function-proxy node with a runtime node of the matching type from
 * FrooxEngine.ProtoFlux.CoreNodes. Instantiate creates the runtime node, or
 * AssociateInstanceInternal attaches an existing one. Either way it is kept in TypedNodeInstance
 * until ClearInstance drops it. Inputs and outputs are looked up by index through the base class
 * first, and the index left over is matched against this class's argument references and its
 * single Result output. GetSyncMember gives the inherited members indexes 0 to 4 and this class's
 * members the indexes after them, in declaration order.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
/// <summary>
/// Two-argument form. Arg0 and Arg1 must be unmanaged types, while TResult has no constraint, so
/// the result may be any type. The four classes below repeat this layout exactly except for the
/// argument count.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0000<T0, T1, TResult> : DataModelMethodProxy<Func<T0, T1, TResult>> where T0 : unmanaged where T1 : unmanaged
{
	/// <summary>
	/// Each argument is a reference to another node's typed value output rather than a stored
	/// value, so the proxy holds wiring, not data.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	/// <summary>
	/// The single output of this proxy. GetOutputInternal returns it for the first index left over
	/// after the base outputs.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0,T1,TResult>);

/// <summary>
/// Holds the runtime node bound to this proxy. It is null until Instantiate or
/// AssociateInstanceInternal sets it and null again after ClearInstance. NodeInstance exposes it as
/// an INode.
/// </summary>
public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0,T1,TResult> TypedNodeInstance{get;private set;}

public override INode NodeInstance => TypedNodeInstance;

/// <summary>
/// Creates the runtime node at most once per binding: a second call throws until ClearInstance
/// resets the field. `as` yields null instead of throwing when N is not a type the created node
/// converts to, so the caller must check the result.
/// </summary>
public override N Instantiate<N>()
{
	if (TypedNodeInstance != null)
	{
		throw new InvalidOperationException("Node has already been instantiated");
	}
	var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0,T1,TResult>();
	// Stored before returning, so a repeated call hits the guard above.
	TypedNodeInstance = node;
	return node as N;
}

/// <summary>
/// Binds an existing runtime node instead of creating one. Only a node of exactly this generic
/// instantiation passes the pattern match. For example, a two-argument proxy handed a
/// three-argument node, or one with other type arguments, gets an ArgumentException and keeps its
/// previous instance. Unlike Instantiate, this method does not check whether a node is already
/// bound; it overwrites it.
/// </summary>
protected override void AssociateInstanceInternal(INode node)
{
if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0,T1,TResult> typed)
{
	TypedNodeInstance = typed;
	return;
}
	throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0,T1,TResult>));
}

/// <summary>
/// Unbinds the runtime node so that Instantiate may be called again. The synchronized fields are
/// left as they are.
/// </summary>
public override void ClearInstance()
{
TypedNodeInstance = null;
}

/// <summary>
/// Adds the two argument inputs to the base count. GetInputInternal must answer for exactly these
/// two positions, so both numbers have to change together.
/// </summary>
public override int NodeInputCount => base.NodeInputCount + 2;

public override int NodeOutputCount => base.NodeOutputCount + 1;

/// <summary>
/// Resolves a flat input index. The base class is asked first, and a non-null answer is returned
/// unchanged.
/// </summary>
protected override ISyncRef GetInputInternal(ref int index)
{
	var instance = base.GetInputInternal(ref index);
	if (instance != null)
		return instance;
	// The index left after the base lookup is read as a position among this class's own inputs: 0
	// is Arg0 and 1 is Arg1.
	switch (index)
	{
	case 0:
		return this.Arg0;
	case 1:
		return this.Arg1;
	default:
		// Out of range here, so the index is reduced by this class's two inputs and null is
		// returned. A caller chaining lookups then sees the index relative to whatever comes next;
		// for example, a remaining index of 3 becomes 1.
		index-=2;
		return null;
	}
}
/// <summary>
/// Follows the same scheme as the inputs with one own output: after the base lookup, index 0
/// selects Result.
/// </summary>
protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
{
	var instance = base.GetOutputInternal(ref index);
	if (instance != null)
		return instance;
	if (index == 0)
	{
		return this.Result;
	}
	// Any other index is reduced by one for the caller, and no output is found here.
	index--;
	return null;
}
/// <summary>
/// Calls the base first so that inherited members exist, then creates one reference per argument
/// and the output. These fields are null until this method runs, and GetSyncMember hands out
/// exactly these objects.
/// </summary>
protected override void InitializeSyncMembers()
{
base.InitializeSyncMembers();
this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
}

/// <summary>
/// Maps a fixed index to each synchronized member. Indexes 0 to 4 are the inherited persistent,
/// updateOrder, EnabledField, Next and Method, 5 and 6 are the arguments, and 7 is Result, giving
/// eight members. Inserting a member anywhere shifts every later index.
/// </summary>
public override ISyncMember GetSyncMember(int index)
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
	return this.Next;
case 4:
	return this.Method;
case 5:
	return this.Arg0;
case 6:
	return this.Arg1;
case 7:
	return this.Result;
// Any index below 0 or above 7 throws rather than returning null.
default:
	throw new ArgumentOutOfRangeException();
}
}

/// <summary>
/// Every arity uses the same display name; only the type arguments tell the variants apart.
/// </summary>
public override string NodeName => "Function Proxy";
	/// <summary>
	/// Static factory for the proxy itself, not for the runtime node, which Instantiate still has
	/// to create.
	/// </summary>
	public static SyncObjectFunctionProxy_0000<T0, T1, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0000<T0, T1, TResult>();
	}
}

/// <summary>
/// Three-argument form, the same as the two-argument one except that Arg2 joins the inputs and the
/// member table.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0000<T0, T1, T2, TResult> : DataModelMethodProxy<Func<T0, T1, T2, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0,T1,T2,TResult>);

public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0,T1,T2,TResult> TypedNodeInstance{get;private set;}

public override INode NodeInstance => TypedNodeInstance;

public override N Instantiate<N>()
{
	if (TypedNodeInstance != null)
	{
		throw new InvalidOperationException("Node has already been instantiated");
	}
	var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0,T1,T2,TResult>();
	TypedNodeInstance = node;
	return node as N;
}

protected override void AssociateInstanceInternal(INode node)
{
if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0,T1,T2,TResult> typed)
{
	TypedNodeInstance = typed;
	return;
}
	throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0,T1,T2,TResult>));
}

public override void ClearInstance()
{
TypedNodeInstance = null;
}

/// <summary>
/// Three own inputs on top of the base count, matching the three cases in GetInputInternal.
/// </summary>
public override int NodeInputCount => base.NodeInputCount + 3;

public override int NodeOutputCount => base.NodeOutputCount + 1;

protected override ISyncRef GetInputInternal(ref int index)
{
	var instance = base.GetInputInternal(ref index);
	if (instance != null)
		return instance;
	switch (index)
	{
	case 0:
		return this.Arg0;
	case 1:
		return this.Arg1;
	case 2:
		return this.Arg2;
	default:
		// Beyond Arg2 the remaining index drops by three; a remaining 4, for example, becomes 1.
		index-=3;
		return null;
	}
}
protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
{
	var instance = base.GetOutputInternal(ref index);
	if (instance != null)
		return instance;
	if (index == 0)
	{
		return this.Result;
	}
	index--;
	return null;
}
protected override void InitializeSyncMembers()
{
base.InitializeSyncMembers();
this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
}

/// <summary>
/// Members 0 to 4 are inherited, 5 to 7 are the arguments and 8 is Result, so nine indexes are
/// valid.
/// </summary>
public override ISyncMember GetSyncMember(int index)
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
	return this.Next;
case 4:
	return this.Method;
case 5:
	return this.Arg0;
case 6:
	return this.Arg1;
case 7:
	return this.Arg2;
case 8:
	return this.Result;
default:
	throw new ArgumentOutOfRangeException();
}
}

public override string NodeName => "Function Proxy";
	public static SyncObjectFunctionProxy_0000<T0, T1, T2, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0000<T0, T1, T2, TResult>();
	}
}

/// <summary>
/// Four-argument form, in which T0 through T3 must all be unmanaged.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0000<T0, T1, T2, T3, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0,T1,T2,T3,TResult>);

public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0,T1,T2,T3,TResult> TypedNodeInstance{get;private set;}

public override INode NodeInstance => TypedNodeInstance;

public override N Instantiate<N>()
{
	if (TypedNodeInstance != null)
	{
		throw new InvalidOperationException("Node has already been instantiated");
	}
	var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0,T1,T2,T3,TResult>();
	TypedNodeInstance = node;
	return node as N;
}

protected override void AssociateInstanceInternal(INode node)
{
if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0,T1,T2,T3,TResult> typed)
{
	TypedNodeInstance = typed;
	return;
}
	throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0,T1,T2,T3,TResult>));
}

public override void ClearInstance()
{
TypedNodeInstance = null;
}

/// <summary>
/// Four own inputs, matching cases 0 to 3 in GetInputInternal.
/// </summary>
public override int NodeInputCount => base.NodeInputCount + 4;

public override int NodeOutputCount => base.NodeOutputCount + 1;

protected override ISyncRef GetInputInternal(ref int index)
{
	var instance = base.GetInputInternal(ref index);
	if (instance != null)
		return instance;
	switch (index)
	{
	case 0:
		return this.Arg0;
	case 1:
		return this.Arg1;
	case 2:
		return this.Arg2;
	case 3:
		return this.Arg3;
	default:
		// A remaining index of 4 or more is reduced by four before null is returned.
		index-=4;
		return null;
	}
}
protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
{
	var instance = base.GetOutputInternal(ref index);
	if (instance != null)
		return instance;
	if (index == 0)
	{
		return this.Result;
	}
	index--;
	return null;
}
protected override void InitializeSyncMembers()
{
base.InitializeSyncMembers();
this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
}

public override ISyncMember GetSyncMember(int index)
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
	return this.Next;
case 4:
	return this.Method;
case 5:
	return this.Arg0;
case 6:
	return this.Arg1;
case 7:
	return this.Arg2;
case 8:
	return this.Arg3;
// Result comes after the four arguments at index 9, the last valid member index.
case 9:
	return this.Result;
default:
	throw new ArgumentOutOfRangeException();
}
}

public override string NodeName => "Function Proxy";
	public static SyncObjectFunctionProxy_0000<T0, T1, T2, T3, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0000<T0, T1, T2, T3, TResult>();
	}
}

/// <summary>
/// Five-argument form, with Arg0 through Arg4 feeding a single Result.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0,T1,T2,T3,T4,TResult>);

public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0,T1,T2,T3,T4,TResult> TypedNodeInstance{get;private set;}

public override INode NodeInstance => TypedNodeInstance;

public override N Instantiate<N>()
{
	if (TypedNodeInstance != null)
	{
		throw new InvalidOperationException("Node has already been instantiated");
	}
	var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0,T1,T2,T3,T4,TResult>();
	TypedNodeInstance = node;
	return node as N;
}

protected override void AssociateInstanceInternal(INode node)
{
if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0,T1,T2,T3,T4,TResult> typed)
{
	TypedNodeInstance = typed;
	return;
}
	throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0,T1,T2,T3,T4,TResult>));
}

public override void ClearInstance()
{
TypedNodeInstance = null;
}

public override int NodeInputCount => base.NodeInputCount + 5;

public override int NodeOutputCount => base.NodeOutputCount + 1;

protected override ISyncRef GetInputInternal(ref int index)
{
	var instance = base.GetInputInternal(ref index);
	if (instance != null)
		return instance;
	switch (index)
	{
	case 0:
		return this.Arg0;
	case 1:
		return this.Arg1;
	case 2:
		return this.Arg2;
	case 3:
		return this.Arg3;
	case 4:
		return this.Arg4;
	default:
		// Reduces the index by the five argument inputs when none of them matched.
		index-=5;
		return null;
	}
}
protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
{
	var instance = base.GetOutputInternal(ref index);
	if (instance != null)
		return instance;
	if (index == 0)
	{
		return this.Result;
	}
	index--;
	return null;
}
protected override void InitializeSyncMembers()
{
base.InitializeSyncMembers();
this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
}

public override ISyncMember GetSyncMember(int index)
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
	return this.Next;
case 4:
	return this.Method;
case 5:
	return this.Arg0;
case 6:
	return this.Arg1;
case 7:
	return this.Arg2;
case 8:
	return this.Arg3;
case 9:
	return this.Arg4;
// Result is at 10 because five inherited members and five arguments come before it.
case 10:
	return this.Result;
default:
	throw new ArgumentOutOfRangeException();
}
}

public override string NodeName => "Function Proxy";
	public static SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, TResult>();
	}
}

/// <summary>
/// Six-argument form, the largest arity here. It adds Arg5 and keeps the same lookup and member
/// layout.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0,T1,T2,T3,T4,T5,TResult>);

public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0,T1,T2,T3,T4,T5,TResult> TypedNodeInstance{get;private set;}

public override INode NodeInstance => TypedNodeInstance;

public override N Instantiate<N>()
{
	if (TypedNodeInstance != null)
	{
		throw new InvalidOperationException("Node has already been instantiated");
	}
	var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0,T1,T2,T3,T4,T5,TResult>();
	TypedNodeInstance = node;
	return node as N;
}

protected override void AssociateInstanceInternal(INode node)
{
if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0,T1,T2,T3,T4,T5,TResult> typed)
{
	TypedNodeInstance = typed;
	return;
}
	throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0,T1,T2,T3,T4,T5,TResult>));
}

public override void ClearInstance()
{
TypedNodeInstance = null;
}

/// <summary>
/// Six own inputs, so GetInputInternal handles cases 0 to 5.
/// </summary>
public override int NodeInputCount => base.NodeInputCount + 6;

public override int NodeOutputCount => base.NodeOutputCount + 1;

protected override ISyncRef GetInputInternal(ref int index)
{
	var instance = base.GetInputInternal(ref index);
	if (instance != null)
		return instance;
	switch (index)
	{
	case 0:
		return this.Arg0;
	case 1:
		return this.Arg1;
	case 2:
		return this.Arg2;
	case 3:
		return this.Arg3;
	case 4:
		return this.Arg4;
	case 5:
		return this.Arg5;
	default:
		// An index past Arg5 is reduced by six; a remaining 7 becomes 1.
		index-=6;
		return null;
	}
}
protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
{
	var instance = base.GetOutputInternal(ref index);
	if (instance != null)
		return instance;
	if (index == 0)
	{
		return this.Result;
	}
	index--;
	return null;
}
protected override void InitializeSyncMembers()
{
base.InitializeSyncMembers();
this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
}

public override ISyncMember GetSyncMember(int index)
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
	return this.Next;
case 4:
	return this.Method;
case 5:
	return this.Arg0;
case 6:
	return this.Arg1;
case 7:
	return this.Arg2;
case 8:
	return this.Arg3;
case 9:
	return this.Arg4;
case 10:
	return this.Arg5;
// Result is member 11, making twelve valid indexes from 0 to 11; any other index throws.
case 11:
	return this.Result;
default:
	throw new ArgumentOutOfRangeException();
}
}

public override string NodeName => "Function Proxy";
	/// <summary>
	/// Creates a new, unbound proxy of this six-argument type. Its TypedNodeInstance stays null
	/// until it is instantiated or associated.
	/// </summary>
	public static SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
