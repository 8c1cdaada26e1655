/*
 * Holds the synced, data-model side of a seven-argument, one-result function node and creates or
 * binds the runtime node it represents. The ArgN fields reference other nodes' outputs, and Result
 * is the output this node exposes. The runtime node comes from Instantiate or
 * AssociateInstanceInternal and is released by ClearInstance. Index lookups for inputs, outputs
 * and sync members put the base class's entries first and this class's after them.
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
    public class SyncValueFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged where TResult : unmanaged
    {
        // Upstream output for the first argument; it is input 0 here and sync member 5.
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeObjectOutput<T6>> Arg6;
        // The node's single output; it is output 0 here and sync member 12.
        public NodeValueOutput<TResult> Result;

        public override Type NodeType
        {
            get
            {
                // global:: keeps the name from resolving into the enclosing
                // FrooxEngine.FrooxEngine namespace, where it would name this proxy rather than
                // the runtime node.
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, TResult>);
            }
        }

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // Throws if a runtime node is already held, so each proxy owns one node at a time.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, TResult>();
            // Returns null if N cannot hold the created node.
            return TypedNodeInstance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Throws ArgumentException for any node that is not this runtime type, leaving the
            // current instance in place.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, TResult>));
        }

        public override void ClearInstance()
        {
            // Resets the proxy so a fresh node can be instantiated.
            TypedNodeInstance = null;
        }

        // Seven inputs, Arg0 to Arg6, follow the base class's inputs.
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // Base inputs take priority; a non-null result ends the lookup.
            ISyncRef target = base.GetInputInternal(ref index);
            if (target != null)
            {
                return target;
            }
            // Index is now relative to this class: 0 to 6 map to Arg0 to Arg6.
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
                    // Indices past Arg6 drop by 7 for any later lookup; for example, 9 becomes 2
                    // and null is returned.
                    index -= 7;
                    return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            // Base outputs are checked first, and Result is local output 0.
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
                    // Past Result the index is lowered by one.
                    index -= 1;
                    return null;
            }
        }

        public override string NodeName => "Function Proxy";

        public SyncValueFunctionProxy_0058() { }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Result = new NodeValueOutput<TResult>();
        }

        // Indices 0 to 4 are inherited members, 5 to 11 are Arg0 to Arg6 and 12 is Result; other
        // values throw. Keep this table aligned with the fields when editing them.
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
                case 12: return Result;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        // Static factory with the same effect as the parameterless constructor.
        public static SyncValueFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new SyncValueFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
}

#pragma warning restore 1591
