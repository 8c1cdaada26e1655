/*
 * Stands in for a ProtoFlux function node that takes eight arguments and returns an object result,
 * the widest arity here. TypedNodeInstance holds at most one node instance at a time. Instantiate
 * creates it and refuses while one exists, AssociateInstanceInternal binds an existing node, and
 * ClearInstance drops the reference. The argument and result ports are synchronized fields created
 * in InitializeSyncMembers, and they stay null until that runs. Input and output lookups defer to
 * the base class, then map the leftover index onto Arg0 to Arg7 or Result.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// The first argument is an unconstrained type delivered through an object output. Arguments
    /// two to eight must be unmanaged and come from value outputs, and the result goes out through
    /// an object output.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group)3)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
    {
        /// <summary>
        /// Names the node class of the same name in the global FrooxEngine.ProtoFlux.CoreNodes
        /// namespace, which is not this proxy class.
        /// </summary>
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);/// <summary>
/// The node instance is registered here once instantiated in the world.
/// </summary>
public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set;}

public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Keeps the proxy from creating a second node while one is registered; ClearInstance
            // must run first for a new instance.
            if (TypedNodeInstance != null) {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance;
            TypedNodeInstance = instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            // The as cast returns null when N does not fit the node type, yet TypedNodeInstance
            // keeps the new node, so a second call still throws.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            // Only the exact closed node type is accepted, and null or any other node reaches the
            // exception. Any current instance is replaced without the check Instantiate makes.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance) {
                TypedNodeInstance = typedInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
        }

        /// <summary>
        /// Lets Instantiate run again by forgetting the node; the port fields remain.
        /// </summary>
        public override void ClearInstance() {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Eight own inputs beyond the base count. This must match the cases in GetInputInternal,
        /// and adding an argument also needs a field, its creation in InitializeSyncMembers and a
        /// GetSyncMember slot.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

protected override ISyncRef GetInputInternal(ref int index)
{
// The base gets the first chance. If it returns null, the index is read as an offset into this
// class's inputs, so 0 maps to Arg0 and 7 to Arg7.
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
case 5:
return Arg5;
case 6:
return Arg6;
case 7:
return Arg7;
default:
// On a miss the eight own inputs are subtracted, so 10 becomes 2 for the caller.
index -= 8; return null;
}
}

protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
{
// The only own output is Result at local index 0; any other index is lowered by one and gives
// null.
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
/// Each Arg field refers to the output of another node, which supplies the matching function
/// argument.
/// </summary>
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        
        public override string NodeName => "Function Proxy";

        
        public SyncObjectFunctionProxy_0001()
        {
        }

        protected override void InitializeSyncMembers()
        {
            // Runs after the base, so the inherited members that GetSyncMember returns at indices
            // 0 to 4 already exist when the ports are created.
            base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // Slots 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7 in order and 13 is
                // Result; for example, 12 returns Arg7. Other indices throw.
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
                case 13: return Result;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        
        /// <summary>
        /// Returns a fresh proxy from the parameterless constructor; creating the node is left to
        /// Instantiate.
        /// </summary>
        public static SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
