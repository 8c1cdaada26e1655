/*
 * Stands in for a ProtoFlux function node that takes six arguments and returns an object result.
 * TypedNodeInstance holds at most one node instance at a time: Instantiate creates it,
 * AssociateInstanceInternal adopts an existing node, and ClearInstance releases it. The argument
 * and result ports are synchronized fields created in InitializeSyncMembers, and they stay null
 * until that runs. Every port lookup goes to the base class first, and only on a miss is the
 * remaining index mapped onto Arg0 to Arg5 or Result.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// The first argument can be any type and arrives through an object output. The remaining five
    /// must be unmanaged and arrive through value outputs, and the result is sent through an object
    /// output.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group)3)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
    {
        /// <summary>
        /// Points to the node class of the same name in the global FrooxEngine.ProtoFlux.CoreNodes
        /// namespace, not to this proxy class.
        /// </summary>
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult>);/// <summary>
/// The node instance is registered here once instantiated in the world.
/// </summary>
public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set;}

public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Refuses to create a second node while one is registered; ClearInstance must run
            // before this can succeed again.
            if (TypedNodeInstance != null) {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult> instance;
            TypedNodeInstance = instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult>();
            // When N does not match the node type, the as cast returns null while
            // TypedNodeInstance stays assigned, so a later call still throws.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            // Only this exact closed node type matches; null or any other node reaches the
            // exception. No check is made for an existing instance, which is simply replaced.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult> typedInstance) {
                TypedNodeInstance = typedInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
        }

        /// <summary>
        /// Frees the proxy for a new Instantiate call; the port fields themselves stay in place.
        /// </summary>
        public override void ClearInstance() {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Six own inputs on top of the base count. This must stay in step with the cases in
        /// GetInputInternal, the Arg fields, InitializeSyncMembers and GetSyncMember.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 6;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

protected override ISyncRef GetInputInternal(ref int index)
{
// Base inputs win. If the base returns null, the index is taken as an offset into this class's
// inputs, so 0 is Arg0 and 5 is Arg5.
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
default:
// A miss subtracts this class's six inputs, so an index of 8 leaves 2 for the caller.
index -= 6; return null;
}
}

protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
{
// Result sits at local index 0 after the base outputs; on a miss the index is lowered by one.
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
/// Each Arg field refers to the output of another node that supplies the matching function
/// argument.
/// </summary>
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        
        public override string NodeName => "Function Proxy";

        
        public SyncObjectFunctionProxy_0001()
        {
        }

        protected override void InitializeSyncMembers()
        {
            // The base members are set up first so the inherited slots that GetSyncMember returns
            // exist before the ports are added.
            base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // Slots 0 to 4 are inherited, 5 to 10 are Arg0 to Arg5 in order and 11 is Result;
                // for example, 10 returns Arg5. Anything else throws.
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
                case 11: return Result;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        
        /// <summary>
        /// Creates a proxy through its parameterless constructor; no node is instantiated here.
        /// </summary>
        public static SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult>();
        }
    }
}
