/*
 * Exposes a data-model method as a function node that takes eight arguments and returns one value,
 * keeping the wiring in sync members and the work in a separate runtime node object. Instantiate
 * creates that runtime node, AssociateInstanceInternal binds an existing one, and ClearInstance
 * drops it. Input and output lookups let the base class claim its indices first, then map what
 * remains onto Arg0–Arg7 and Result.
 */
using FrooxEngine;
using System;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// T0, T1, T2, T3 and T6 must be unmanaged and arrive through value outputs, while T4, T5 and
    /// T7 are unconstrained and arrive through object outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncValueFunctionProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T2 : unmanaged
    where T3 : unmanaged
    where T6 : unmanaged
    where TResult : unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        public SyncRef<INodeObjectOutput<T7>> Arg7;

        // The global:: prefix is needed because, inside
        // FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, an unqualified FrooxEngine would resolve to
        // the nested namespace.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public NodeValueOutput<TResult> Result;

        // Null until a runtime node is created or associated, and again after ClearInstance.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // Throws while a node is bound, so ClearInstance must come before a second call.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = syncValueFunctionProxy;
            // If N cannot hold this node type, the as cast returns null, yet the node stays bound.
            return syncValueFunctionProxy as N;
        }

        // Unlike Instantiate, this replaces an existing binding; a node of any other type throws
        // and leaves the binding unchanged.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncValueFunctionProxy)
            {
                TypedNodeInstance = syncValueFunctionProxy;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // The 8 and 1 must match the cases in GetInputInternal and GetOutputInternal.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // Once the base inputs are skipped, index counts from the first argument, so 3 yields
        // Arg3.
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
                // Subtracting eight means an incoming 10 leaves 2 for any lookup that continues
                // past these inputs.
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
            // An incoming 1 leaves 0 after the single Result output is skipped.
            index--;
            return null;
        }

        public override string NodeName => "Function Proxy";

        public SyncValueFunctionProxy_00B0()
        {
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
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            Result = new NodeValueOutput<TResult>();
        }

        // Indices 0–4 are inherited members, 5–12 are Arg0–Arg7, 13 is Result, and anything else
        // throws.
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
        // Creates a proxy through the parameterless constructor.
        public static SyncValueFunctionProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncValueFunctionProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
