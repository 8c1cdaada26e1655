/*
 * Holds the synced, data-model side of a function node with eight arguments and one result, and
 * creates or binds the runtime node it stands for. Each ArgN field is a synced reference to
 * another node's output, and Result is this node's own output. Instantiate creates the runtime
 * node or AssociateInstanceInternal binds one, and ClearInstance drops it. Inputs, outputs and
 * sync members are all looked up by index, with the base class's entries first and this class's
 * entries numbered after them.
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
    public class SyncValueFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged where T7 : unmanaged where TResult : unmanaged
    {
        // Synced reference to the upstream output feeding the first argument; it is input 0 of
        // this class and sync member 5.
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeObjectOutput<T6>> Arg6;
        public SyncRef<INodeValueOutput<T7>> Arg7;
        // Output carrying the function's value; it is output 0 of this class and sync member 13.
        public NodeValueOutput<TResult> Result;

        public override Type NodeType
        {
            get
            {
                // global:: is required: inside namespace
                // FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, a name starting with FrooxEngine
                // resolves to the nested FrooxEngine.FrooxEngine namespace, so the unqualified
                // form would name this proxy class instead of the runtime node.
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
            }
        }

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // A proxy holds at most one runtime node, so ClearInstance must run before a second call.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            // The as cast yields null, not an exception, when N is not a type the new node
            // converts to.
            return TypedNodeInstance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Accepts a node of this runtime type or a subclass; anything else leaves
            // TypedNodeInstance unchanged and throws.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        public override void ClearInstance()
        {
            // Only forgets the reference, after which Instantiate may run again.
            TypedNodeInstance = null;
        }

        // Arg0 to Arg7 are counted after whatever inputs the base class reports.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // A non-null result means the index fell among the base class's inputs.
            ISyncRef target = base.GetInputInternal(ref index);
            if (target != null)
            {
                return target;
            }
            // From here index counts this class's own inputs: 0 is Arg0 and 7 is Arg7.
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
                    // An index past Arg7 is lowered by 8 so a caller can keep searching beyond
                    // these inputs; for example, 10 becomes 2 and null is returned.
                    index -= 8;
                    return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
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
                    // Past Result the index drops by one, so 3 becomes 2.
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
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
            Result = new NodeValueOutput<TResult>();
        }

        // Fixed table: 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7, 13 is Result, and
        // anything else throws. Adding or reordering fields means updating this table so each
        // index keeps naming the same member.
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
        public static SyncValueFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncValueFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}

#pragma warning restore 1591
