/*
 * Wraps a runtime async method proxy node for a method with eight arguments and a Task result,
 * where each argument input references the output of another node. Instantiate or
 * AssociateInstanceInternal places one runtime node in TypedNodeInstance, and ClearInstance
 * removes it so it can be rebuilt. The base class resolves its own input indices first, the rest
 * map onto Arg0 to Arg7, and GetSyncMember gives inherited members and arguments one fixed order.
 */
using System;
using System.Threading.Tasks;
using Renderite.Shared;
using Elements.Core;
using Elements.Quantity;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// T0, T2 and T6 are unmanaged and use value outputs; T1, T3, T4, T5 and T7 use object outputs.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.Unmanaged)]
    public class AsyncMethodProxy_00BA<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
        where T0 : unmanaged
        where T2 : unmanaged
        where T6 : unmanaged
    {
        // The global:: prefix is needed because inside this namespace the bare name
        // AsyncMethodProxy_00BA resolves to this wrapper class rather than the runtime node it
        // stands for.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BA<T0, T1, T2, T3, T4, T5, T6, T7>);
        // Value or object output per argument follows the type parameter's constraint, and
        // InitializeSyncMembers creates each field with the same type.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BA<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // A held node blocks a second Instantiate until ClearInstance resets the property.
            if (TypedNodeInstance != null) {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var inst = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BA<T0, T1, T2, T3, T4, T5, T6, T7>();
            TypedNodeInstance = inst;
            // The node is bound before the cast, so a failed conversion to N returns null without
            // unbinding it.
            return inst as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Null does not match this pattern either, so it throws; a rejected node never
            // replaces the current one.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BA<T0, T1, T2, T3, T4, T5, T6, T7> match) {
                TypedNodeInstance = match;
            }
            else {
                throw new ArgumentException("Node instance is not of type "+typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BA<T0, T1, T2, T3, T4, T5, T6, T7>));
            }
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Has to equal the eight argument cases in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 8;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            // Inherited inputs are tried first; an unmatched index reaching the switch is taken as
            // counting from Arg0.
            var res = base.GetInputInternal(ref index);
            if (res != null) return res;
            switch (index) {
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
                // Subtracting 8 leaves the index relative to any inputs after Arg7; for example 11
                // at the switch leaves as 3.
                index -= 8;
                return null;
            }
        }
        public override string NodeName => "Async Method Proxy";
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        }
        // Inherited members occupy 0 to 4 and Arg0 to Arg7 occupy 5 to 12, so a reordered case
        // shifts every later index; other values throw.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index) {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Next;
            case 4:
                return Method;
            case 5:
                return Arg0;
            case 6:
                return Arg1;
            case 7:
                return Arg2;
            case 8:
                return Arg3;
            case 9:
                return Arg4;
            case 10:
                return Arg5;
            case 11:
                return Arg6;
            case 12:
                return Arg7;
            default:
                throw new ArgumentOutOfRangeException();
            }
        }
        // Returns a new wrapper component without a runtime node, which Instantiate supplies
        // later.
        public static AsyncMethodProxy_00BA<T0, T1, T2, T3, T4, T5, T6, T7> __New()
        {
            return new AsyncMethodProxy_00BA<T0, T1, T2, T3, T4, T5, T6, T7>();
        }
    }
}
