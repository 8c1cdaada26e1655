/*
 * Wraps a typed ProtoFlux node that proxies a seven-argument method with a return value, and
 * exposes it as synchronized data-model members. A node is either created by Instantiate or
 * attached by AssociateInstanceInternal, is held in TypedNodeInstance, and is dropped by
 * ClearInstance. Input and output lookups first defer to the base class, and then map the
 * remaining index onto this class's own arguments and Result.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using ProtoFlux.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ProtoFluxCoreNodes)]
public class SyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged
{
// Arg0–Arg3 have unmanaged type parameters and link to value outputs. Arg4–Arg6 link to object
// outputs.
public SyncRef<INodeValueOutput<T0>> Arg0;
public SyncRef<INodeValueOutput<T1>> Arg1;
public SyncRef<INodeValueOutput<T2>> Arg2;
public SyncRef<INodeValueOutput<T3>> Arg3;
public SyncRef<INodeObjectOutput<T4>> Arg4;
public SyncRef<INodeObjectOutput<T5>> Arg5;
public SyncRef<INodeObjectOutput<T6>> Arg6;
public NodeObjectOutput<TResult> Result;
public override Type NodeType
{
get
{
return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, TResult>);
}
}
public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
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
// A second call without an intervening ClearInstance throws instead of replacing the held node.
if (TypedNodeInstance != null)
{
throw new InvalidOperationException("Node has already been instantiated");
}
var result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, TResult>();
TypedNodeInstance = result;
// The node is kept even when the cast to N produces null.
return result as N;
}
protected override void AssociateInstanceInternal(INode node)
{
var casted = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, TResult>;
if (casted != null)
{
TypedNodeInstance = casted;
return;
}
// Only an exact generic match of the node type is accepted; any other node throws and leaves the
// held instance as it was.
throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
}
public override void ClearInstance()
{
TypedNodeInstance = null;
}
public override int NodeInputCount
{
get
{
// Seven extra inputs, matching cases 0–6 in GetInputInternal.
return base.NodeInputCount + 7;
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
default:
// An index beyond Arg6 is reduced by seven for whatever resolves inputs next. For example, 10
// becomes 3.
index -= 7;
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
// Index 0 is Result. Higher indices leave reduced by one.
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
Result = new NodeObjectOutput<TResult>();
}

public override ISyncMember GetSyncMember(int index)
{
// Indices 0–4 are inherited members and 5–12 are the arguments and Result in declaration order.
// Anything else throws.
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
12 => Result,
_ => throw new ArgumentOutOfRangeException()
};
}
}
