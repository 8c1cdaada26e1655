/*
 * Data-model component for an asynchronous function node with six arguments and an unmanaged
 * result, bound to a single runtime node of the same generic shape in
 * global::FrooxEngine.ProtoFlux.CoreNodes. The bound node is created by Instantiate, adopted by
 * AssociateInstanceInternal and released by ClearInstance. Input and output lookups by index first
 * defer to the base class, then resolve Arg0–Arg5 and Result, and pass on whatever index remains.
 * GetSyncMember puts the five inherited members before the arguments and the result.
 */
using System;
using FrooxEngine;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes {
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;

        public SyncRef<INodeValueOutput<T1>> Arg1;

        public SyncRef<INodeObjectOutput<T2>> Arg2;

        public SyncRef<INodeValueOutput<T3>> Arg3;

        public SyncRef<INodeValueOutput<T4>> Arg4;

        public SyncRef<INodeObjectOutput<T5>> Arg5;


        public NodeValueOutput<TResult> Result;




        // The global:: prefix is required because, within this namespace, a bare FrooxEngine names
        // the nested FrooxEngine.FrooxEngine namespace.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>);



        // Has a private setter, so only the instance methods below change it. It is null whenever
        // no runtime node is bound.
        public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance
        {
            get;
            private set;
        }

        // Returns the same object as TypedNodeInstance, including null.
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // Refuses to create a second node while one is bound. The new node is kept even if the
        // `as` cast to N yields null for an unrelated N.
        public override N Instantiate<N>() where N : class
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = result;
            return result as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Anything that is not this exact runtime type, null included, reaches the throw and
            // leaves the existing binding as it was.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Six, one per case in GetInputInternal; keep the two in step or later inputs shift.
        public override int NodeInputCount => base.NodeInputCount + 6;


        public override int NodeOutputCount => base.NodeOutputCount + 1;


        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base gets first claim on the index and, when it has no match, returns null with
            // the remaining index for the switch below.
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
                default:
                    // For example, a remaining index of 7 matches none of the six cases, so it
                    // leaves as 1 with a null result for an overriding class to resolve.
                    index -= 6;
                    return null;
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            // The base's outputs come first, then Result at local index 0, and any other index is
            // reduced by one.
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
        public new static FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> __New()
        {
            // Constructs a fresh instance without involving TypedNodeInstance.
            return new FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
        }
#pragma warning restore CS0109 // hides inherited member

        protected override void InitializeSyncMembers()
        {
            // Runs the base setup before creating the six argument references and the result
            // output, which are null until then.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Result = new NodeValueOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // 0–4 are persistent, updateOrder, EnabledField, Next and Method, 5–10 are Arg0–Arg5,
            // and 11 is Result. Changing the case order remaps every index after the change.
            // Indices outside 0–11 throw.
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
                    return Result;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
