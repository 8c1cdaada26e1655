/*
 * Data-model side of an asynchronous seven-argument function node with an unmanaged result,
 * holding at most one runtime node of the same generic shape from
 * global::FrooxEngine.ProtoFlux.CoreNodes. Instantiate and AssociateInstanceInternal bind that
 * node, and ClearInstance unbinds it. Index-based lookups pass through the base class first, then
 * resolve the seven argument references and the single Result output. GetSyncMember orders the
 * inherited members, Arg0–Arg6 and Result by fixed indices 0–12.
 */
using System;
using FrooxEngine;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes {
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where TResult : unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;

        public SyncRef<INodeValueOutput<T1>> Arg1;

        public SyncRef<INodeObjectOutput<T2>> Arg2;

        public SyncRef<INodeValueOutput<T3>> Arg3;

        public SyncRef<INodeValueOutput<T4>> Arg4;

        public SyncRef<INodeObjectOutput<T5>> Arg5;

        public SyncRef<INodeValueOutput<T6>> Arg6;


        public NodeValueOutput<TResult> Result;




        // Inside this namespace an unqualified FrooxEngine would mean FrooxEngine.FrooxEngine,
        // which is why global:: is spelled out for the runtime type.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>);



        // Its private setter limits changes to Instantiate, AssociateInstanceInternal and
        // ClearInstance. It is null when unbound.
        public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
        {
            get;
            private set;
        }

        // Gives the same object as TypedNodeInstance, or null when unbound.
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // A second call throws until ClearInstance runs. The node is recorded before the cast, so
        // a failed cast to N returns null yet still leaves the node bound.
        public override N Instantiate<N>() where N : class
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = result;
            return result as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // A null or differently typed node fails this check and throws, with the previous
            // binding kept.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Seven, matching the Arg0–Arg6 cases below; the two must change together to keep indices
        // aligned.
        public override int NodeInputCount => base.NodeInputCount + 7;


        public override int NodeOutputCount => base.NodeOutputCount + 1;


        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base resolves its own inputs first and, on a miss, returns null with the index
            // reduced to where this class's inputs start.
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
                default:
                    // For example, a leftover index of 9 is past the seven cases, so it is reduced
                    // to 2 and null is returned for an overriding class to handle.
                    index -= 7;
                    return null;
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            // Base outputs are numbered first, then Result at local index 0.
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
                    // Leftover indices are reduced by one for the next level.
                    index -= 1;
                    return null;
            }
        }

        public override string NodeName => "Async Function Proxy";


#pragma warning disable CS0109 // hides inherited member
        /// <summary>
        /// Freshly created instance of this node with default values filled in
        /// </summary>
        public new static FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            // Creates a new instance directly, without checking or setting TypedNodeInstance.
            return new FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
#pragma warning restore CS0109 // hides inherited member

        protected override void InitializeSyncMembers()
        {
            // The base is initialized first. The arguments and Result remain null until this
            // method runs.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Result = new NodeValueOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // 0–4 are the inherited persistent, updateOrder, EnabledField, Next and Method
            // members, 5–11 are Arg0–Arg6, and 12 is Result. Moving a case renumbers every later
            // member. Anything else throws.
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
                    return Result;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
