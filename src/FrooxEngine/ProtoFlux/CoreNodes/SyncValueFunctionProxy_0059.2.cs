/*
 * Holds the synced, data-model side of an eight-argument, one-result function node whose first
 * argument is an object, and creates or binds the matching runtime node. The ArgN fields are
 * synced references to upstream outputs, and Result is this node's output. Instantiate or
 * AssociateInstanceInternal sets the runtime node and ClearInstance drops it. Inputs, outputs and
 * sync members are indexed with the base class's entries first.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;
using ProtoFlux.Core;

#pragma warning disable 1591

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncValueFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged where T7 : unmanaged where TResult : unmanaged
    {
        // Object output feeding the first argument; it is input 0 here and sync member 5.
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeObjectOutput<T6>> Arg6;
        public SyncRef<INodeValueOutput<T7>> Arg7;
        // The function's result output; it is output 0 here and sync member 13.
        public NodeValueOutput<TResult> Result;

        public override Type NodeType
        {
            get
            {
                // The global:: prefix is needed, because inside
                // FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes the plain name would resolve to this
                // proxy class instead of the runtime node.
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
            }
        }

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // Only one runtime node per proxy; a second call without ClearInstance throws.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            // Null comes back, rather than an exception, when N does not fit the created node.
            return TypedNodeInstance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // A node of the wrong type throws and leaves TypedNodeInstance as it was.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        public override void ClearInstance()
        {
            // Drops the reference so Instantiate is allowed again.
            TypedNodeInstance = null;
        }

        // Eight inputs, Arg0 to Arg7, are added after the base class's inputs.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // Base inputs come first; if one matched, it is returned as is.
            ISyncRef target = base.GetInputInternal(ref index);
            if (target != null)
            {
                return target;
            }
            // Index now counts this class's inputs, from Arg0 at 0 to Arg7 at 7.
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
                    // Past Arg7 the index is reduced by 8 so a caller can keep counting; for
                    // example, 8 becomes 0 and null is returned.
                    index -= 8;
                    return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            // Base outputs are checked before Result, which is local output 0.
            INodeOutput target = base.GetOutputInternal(ref index);
            if (target != null)
            {
                return target;
            }
            switch (index)
            {
                case 0:
                    return Result;
                default:
                    // Any later output index drops by one, so 2 becomes 1.
                    index -= 1;
                    return null;
            }
        }

        public override string NodeName => "Function Proxy";

        public SyncValueFunctionProxy_0059() { }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
            Result = new NodeValueOutput<TResult>();
        }

        // Indices 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7 and 13 is Result;
        // anything else throws. Reordering or adding fields needs a matching change here.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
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

        // Static factory with the same effect as the parameterless constructor.
        public static SyncValueFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncValueFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}

#pragma warning restore 1591
