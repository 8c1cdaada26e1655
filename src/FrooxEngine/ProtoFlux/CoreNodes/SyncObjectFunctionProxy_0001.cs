/*
 * Stands in for a ProtoFlux function node that takes four arguments and returns an object result.
 * At most one node instance is held at a time, in TypedNodeInstance. Instantiate creates it,
 * AssociateInstanceInternal adopts an existing node, and ClearInstance drops it. The argument and
 * result ports are synchronized fields created in InitializeSyncMembers, and they stay null until
 * that runs. Port lookups go to the base first, then map the remaining index onto Arg0 to Arg3 and
 * Result.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// The first argument has an unconstrained type read through an object output. The other three
    /// must be unmanaged and come from value outputs, and the result leaves through an object
    /// output.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group)3)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncObjectFunctionProxy_0001<T0, T1, T2, T3, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, TResult>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged
    {
        /// <summary>
        /// Refers to the node class of the same name in the global FrooxEngine.ProtoFlux.CoreNodes
        /// namespace, which differs from this proxy type.
        /// </summary>
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, T3, TResult>);/// <summary>
/// The node instance is registered here once instantiated in the world.
/// </summary>
public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set;}

public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Blocks a second node while one is registered; call ClearInstance before
            // instantiating again.
            if (TypedNodeInstance != null) {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, T3, TResult> instance;
            TypedNodeInstance = instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, T3, TResult>();
            // If N does not match the node type, this returns null while TypedNodeInstance is
            // still set.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            // Only the exact closed node type matches, and a null node throws. Unlike Instantiate,
            // this replaces any current instance.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, T3, TResult> typedInstance) {
                TypedNodeInstance = typedInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, T3, TResult>)?.ToString());
        }

        public override void ClearInstance() {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Four own inputs, which must match the cases in GetInputInternal, the Arg fields,
        /// InitializeSyncMembers and GetSyncMember.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 4;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

protected override ISyncRef GetInputInternal(ref int index)
{
// Base inputs come first. On null, the index is an offset into this class's inputs, so 0 is Arg0
// and 3 is Arg3.
var input = base.GetInputInternal(ref index);
if (input != null) { return input; }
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
default:
// A miss subtracts the four own inputs, so 6 becomes 2.
index -= 4; return null;
}
}

protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
{
// Result is the single own output at local index 0; on a miss the index drops by one.
var output = base.GetOutputInternal(ref index);
if (output != null) { return output; }
switch (index)
{
case 0:
return Result;
default:
index -= 1; return null;
}
}
        
/// <summary>
/// Each Arg field refers to another node's output that feeds the matching function argument.
/// </summary>
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        
        public override string NodeName => "Function Proxy";

        
        public SyncObjectFunctionProxy_0001()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            // Created after the base members, so the inherited GetSyncMember slots exist first.
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // Slots 0 to 4 are inherited, 5 to 8 are Arg0 to Arg3 and 9 is Result; for
                // example, 7 returns Arg2. Any other index throws.
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Next;
                case 4: return Method;
                case 5: return Arg0;
                case 6: return Arg1;
                case 7: return Arg2;
                case 8: return Arg3;
                case 9: return Result;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        
        /// <summary>
        /// Builds a proxy through its parameterless constructor without creating a node.
        /// </summary>
        public static SyncObjectFunctionProxy_0001<T0, T1, T2, T3, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0001<T0, T1, T2, T3, TResult>();
        }
    }
}
