/*
 * Proxies a data-model method as an eight-argument function node whose single result is a value,
 * with the second argument passed as an object. The proxy keeps input references and the result
 * output as sync members, and it tracks one runtime node in TypedNodeInstance that is created,
 * associated or cleared through the overrides. Lookups by index go to the base class first, then
 * fall through to this class's own inputs and output.
 */
using FrooxEngine;
using System;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// T1, T4, T5 and T7 are unconstrained and come through object outputs, while T0, T2, T3, T6
    /// and TResult are unmanaged and come through value outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncValueFunctionProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T3 : unmanaged
    where T6 : unmanaged
    where TResult : unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        public SyncRef<INodeObjectOutput<T7>> Arg7;

        // Without global::, FrooxEngine here would bind to the enclosing FrooxEngine.FrooxEngine
        // namespace instead of the runtime node's.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public NodeValueOutput<TResult> Result;

        // Null when no runtime node is bound; Instantiate checks it to refuse a second creation.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // Fails with InvalidOperationException while a node is bound, so ClearInstance must run
        // before the node is recreated.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = syncValueFunctionProxy;
            // N that cannot hold this node produces null from the as cast, although
            // TypedNodeInstance has already been set.
            return syncValueFunctionProxy as N;
        }

        // May overwrite a current binding, but only with a node of this exact generic type; other
        // nodes throw without changing it.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncValueFunctionProxy)
            {
                TypedNodeInstance = syncValueFunctionProxy;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // The base counts are extended by the eight arguments and the one result handled below.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // With the base inputs already skipped, index 1 here maps to Arg1, the object-typed
        // argument.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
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
                // Passes on index minus eight, so an incoming 12 continues as 4.
                index -= 8;
                return null;
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
            if (outputInternal != null)
            {
                return outputInternal;
            }
            if (index == 0)
            {
                return Result;
            }
            // Passes on index minus one, so an incoming 3 continues as 2.
            index--;
            return null;
        }

        public override string NodeName => "Function Proxy";

        public SyncValueFunctionProxy_00B2()
        {
        }

        // The base members are set up first, then each argument reference and the result output.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            Result = new NodeValueOutput<TResult>();
        }

        // Sync member order is inherited members at 0–4, then Arg0–Arg7 at 5–12 and Result at 13;
        // higher indices throw.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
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
            case 13:
                return Result;
            default:
                throw new ArgumentOutOfRangeException();
            }
        }
        // Static helper that builds a proxy with the empty constructor.
        public static SyncValueFunctionProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncValueFunctionProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
