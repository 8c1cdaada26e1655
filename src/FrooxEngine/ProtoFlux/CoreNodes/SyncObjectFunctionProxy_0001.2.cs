/*
 * Stands in for a ProtoFlux function node that takes five arguments and returns an object result.
 * It holds at most one node instance at a time in TypedNodeInstance: Instantiate creates one,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance drops it. The argument and
 * result ports are synchronized fields created in InitializeSyncMembers, and they stay null until
 * that runs. Port lookups ask the base class first and then map what is left of the index onto
 * Arg0 to Arg4 and Result.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// The first argument's type is unconstrained and is read through an object output. The other
    /// four must be unmanaged and come from value outputs, and the result leaves through an object
    /// output.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group)3)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
    {
        /// <summary>
        /// Names the node class of the same name in the global FrooxEngine.ProtoFlux.CoreNodes
        /// namespace, which is a different type from this proxy.
        /// </summary>
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, TResult>);/// <summary>
/// The node instance is registered here once instantiated in the world.
/// </summary>
public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set;}

public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Stops a second node from being created while one is registered; call ClearInstance
            // first to instantiate again.
            if (TypedNodeInstance != null) {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, TResult> instance;
            TypedNodeInstance = instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, TResult>();
            // The as cast gives null when N is not compatible with the node type, but
            // TypedNodeInstance is still set, so a repeat call still throws.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            // Only the exact closed node type is accepted, and a null node falls through to the
            // exception. Unlike Instantiate, this replaces any current instance without a check.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, TResult> typedInstance) {
                TypedNodeInstance = typedInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, TResult>)?.ToString());
        }

        /// <summary>
        /// After this, Instantiate can run again; the synchronized fields are left as they are.
        /// </summary>
        public override void ClearInstance() {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Must equal the number of cases in GetInputInternal. Adding an argument means raising
        /// this count and adding a switch case, a field, its creation and a GetSyncMember slot.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 5;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

protected override ISyncRef GetInputInternal(ref int index)
{
// Base inputs come first; when the base returns null, the index is read here as an offset into
// this class's own inputs, so 0 is Arg0 and 4 is Arg4.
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
case 4:
return Arg4;
default:
// On a miss, this class's five inputs are subtracted from the index, so 7 becomes 2.
index -= 5; return null;
}
}

protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
{
// Result is the only own output, at local index 0; on a miss the index drops by one.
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
/// Each Arg field refers to another node's output, which feeds the matching function argument.
/// </summary>
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        
        public override string NodeName => "Function Proxy";

        
        public SyncObjectFunctionProxy_0001()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            // Runs after the base call, so the inherited members handed out by GetSyncMember
            // already exist.
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // Indices 0 to 4 are inherited members, 5 to 9 are the arguments in order and 10
                // is Result; for example, 6 returns Arg1. Any other index throws.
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
                case 10: return Result;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        
        /// <summary>
        /// Builds the proxy through its parameterless constructor without creating a node.
        /// </summary>
        public static SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, TResult>();
        }
    }
}
