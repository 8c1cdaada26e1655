/*
 * Data-model component for an asynchronous eight-argument function node whose result is unmanaged,
 * tied to at most one runtime node of the same generic shape in
 * global::FrooxEngine.ProtoFlux.CoreNodes. Instantiate builds that node, AssociateInstanceInternal
 * attaches an existing one, and ClearInstance detaches it so a new one can be built. Input and
 * output lookup by index lets the base class claim the first indices, then maps Arg0–Arg7 and
 * Result and hands any remainder on. GetSyncMember exposes every member in a fixed order from 0 to
 * 13.
 */
using System;
using FrooxEngine;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes {
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;

        public SyncRef<INodeValueOutput<T1>> Arg1;

        public SyncRef<INodeObjectOutput<T2>> Arg2;

        public SyncRef<INodeValueOutput<T3>> Arg3;

        public SyncRef<INodeValueOutput<T4>> Arg4;

        public SyncRef<INodeObjectOutput<T5>> Arg5;

        public SyncRef<INodeValueOutput<T6>> Arg6;

        public SyncRef<INodeValueOutput<T7>> Arg7;


        public NodeValueOutput<TResult> Result;




        // global:: is needed because, inside this namespace, FrooxEngine alone resolves to the
        // nested FrooxEngine.FrooxEngine namespace.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);



        // Shadows the base property with the concrete type. The private setter means only the
        // three instance methods below change it, and it is null while unbound.
        public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
        {
            get;
            private set;
        }

        // Returns TypedNodeInstance through the untyped interface, so it is null while unbound.
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // Throws when a node is already bound; call ClearInstance before instantiating again.
        // Assignment precedes the `as` cast, so an incompatible N returns null while the node
        // stays bound.
        public override N Instantiate<N>() where N : class
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = result;
            return result as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Rejects null and any other node type by throwing, without altering the current
            // binding.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Eight, one per argument case in GetInputInternal; changing one without the other
        // misaligns indices.
        public override int NodeInputCount => base.NodeInputCount + 8;


        public override int NodeOutputCount => base.NodeOutputCount + 1;


        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base is asked first with the index by reference. A null result means the index
            // now counts from this class's first argument.
            ISyncRef baseInput = base.GetInputInternal(ref index);
            if (baseInput != null)
            {
                return baseInput;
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
                    // For example, a remaining index of 11 misses all eight cases, so it becomes 3
                    // and null is returned for an overriding class further down.
                    index -= 8;
                    return null;
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            // Base outputs take the low indices, Result takes local index 0, and any other index
            // is reduced by one.
            global::FrooxEngine.ProtoFlux.INodeOutput baseOutput = base.GetOutputInternal(ref index);
            if (baseOutput != null)
            {
                return baseOutput;
            }

            switch (index)
            {
                case 0:
                    return Result;
                default:
                    index -= 1;
                    return null;
            }
        }

        public override string NodeName => "Async Function Proxy";


#pragma warning disable CS0109 // hides inherited member
        /// <summary>
        /// Freshly created instance of this node with default values filled in
        /// </summary>
        public new static FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            // Gives a new instance without checking or setting TypedNodeInstance.
            return new FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
#pragma warning restore CS0109 // hides inherited member

        protected override void InitializeSyncMembers()
        {
            // Base members are set up first, then the eight references and the result output, all
            // of which are null before this call.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
            Result = new NodeValueOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // 0–4 are the inherited persistent, updateOrder, EnabledField, Next and Method
            // members, 5–12 are Arg0–Arg7, and 13 is Result. Reordering cases shifts every index
            // that follows. Anything outside 0–13 throws.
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
    }
}
