/*
 * Wraps a typed ProtoFlux node that proxies a method taking eight arguments and returning a value,
 * and exposes it to the data model as synchronized members. Instantiate or
 * AssociateInstanceInternal binds a single node into TypedNodeInstance, and ClearInstance releases
 * it so that another node can be bound. Inputs and outputs are resolved by index only after the
 * base class has had its turn.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using ProtoFlux.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ProtoFluxCoreNodes)]
public class SyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T7 : unmanaged
{
// Arg0–Arg3 and Arg7 use INodeValueOutput because their type parameters are constrained to
// unmanaged. Arg4–Arg6 have no such constraint and use INodeObjectOutput.
public SyncRef<INodeValueOutput<T0>> Arg0;
public SyncRef<INodeValueOutput<T1>> Arg1;
public SyncRef<INodeValueOutput<T2>> Arg2;
public SyncRef<INodeValueOutput<T3>> Arg3;
public SyncRef<INodeObjectOutput<T4>> Arg4;
public SyncRef<INodeObjectOutput<T5>> Arg5;
public SyncRef<INodeObjectOutput<T6>> Arg6;
public SyncRef<INodeValueOutput<T7>> Arg7;
public NodeObjectOutput<TResult> Result;
public override Type NodeType
{
get
{
return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
}
}
public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
{
get;
private set;
}
public override INode NodeInstance
{
get
{
return TypedNodeInstance;
}
}
public override N Instantiate<N>()
{
// Only one node may be held at a time, so ClearInstance must run before a second call can succeed.
if (TypedNodeInstance != null)
{
throw new InvalidOperationException("Node has already been instantiated");
}
var result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
TypedNodeInstance = result;
// If the node does not convert to N, the cast yields null while the new node stays stored in
// TypedNodeInstance.
return result as N;
}
protected override void AssociateInstanceInternal(INode node)
{
var casted = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
if (casted != null)
{
TypedNodeInstance = casted;
return;
}
// When the node has the wrong type, TypedNodeInstance keeps its previous value.
throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
}
public override void ClearInstance()
{
TypedNodeInstance = null;
}
public override int NodeInputCount
{
get
{
// The eight added inputs must stay in step with cases 0–7 in GetInputInternal.
return base.NodeInputCount + 8;
}
}
public override int NodeOutputCount
{
get
{
return base.NodeOutputCount + 1;
}
}
protected override ISyncRef GetInputInternal(ref int index)
{
var result = base.GetInputInternal(ref index);
if (result != null)
{
return result;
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
// Past the last argument the index is reduced by eight before null is returned. For example, a
// remaining index of 9 leaves as 1.
index -= 8;
return null;
}
}
protected override INodeOutput GetOutputInternal(ref int index)
{
var result = base.GetOutputInternal(ref index);
if (result != null)
{
return result;
}
if (index == 0)
{
return Result;
}
// The single Result output follows the same scheme: index 0 is Result, and any higher index is
// passed on reduced by one.
index -= 1;
return null;
}
public override string NodeName
{
get
{
return "Function Proxy";
}
}

protected override void InitializeSyncMembers()
{
base.InitializeSyncMembers();
Arg0 = new SyncRef<INodeValueOutput<T0>>();
Arg1 = new SyncRef<INodeValueOutput<T1>>();
Arg2 = new SyncRef<INodeValueOutput<T2>>();
Arg3 = new SyncRef<INodeValueOutput<T3>>();
Arg4 = new SyncRef<INodeObjectOutput<T4>>();
Arg5 = new SyncRef<INodeObjectOutput<T5>>();
Arg6 = new SyncRef<INodeObjectOutput<T6>>();
Arg7 = new SyncRef<INodeValueOutput<T7>>();
Result = new NodeObjectOutput<TResult>();
}

public override ISyncMember GetSyncMember(int index)
{
// Indices 0–4 name inherited members and 5–13 name this class's arguments and Result. Any other
// index throws ArgumentOutOfRangeException.
return index switch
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
13 => Result,
_ => throw new ArgumentOutOfRangeException()
};
}
}
