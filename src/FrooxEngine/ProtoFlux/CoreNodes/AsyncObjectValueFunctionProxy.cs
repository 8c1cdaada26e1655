/*
 * Data-model component that stands in for an asynchronous function node taking eight arguments and
 * producing an unmanaged TResult. It owns at most one runtime node of the matching type in
 * global::FrooxEngine.ProtoFlux.CoreNodes: Instantiate creates that node or
 * AssociateInstanceInternal adopts one, and ClearInstance drops it so Instantiate can run again.
 * Inputs and outputs are looked up by index, with the base class answering first and this class
 * then mapping its eight argument references and its one result output. GetSyncMember lists the
 * inherited members, then the arguments, then the result, in one fixed order.
 */
using System;
using FrooxEngine;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes {
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncObjectValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
    {
        public SyncRef<INodeObjectOutput<T0>> Arg0;

        public SyncRef<INodeObjectOutput<T1>> Arg1;

        public SyncRef<INodeValueOutput<T2>> Arg2;

        public SyncRef<INodeValueOutput<T3>> Arg3;

        public SyncRef<INodeValueOutput<T4>> Arg4;

        public SyncRef<INodeObjectOutput<T5>> Arg5;

        public SyncRef<INodeValueOutput<T6>> Arg6;

        public SyncRef<INodeValueOutput<T7>> Arg7;


        public NodeValueOutput<TResult> Result;




        // global:: is needed here and below because, inside this namespace, an unqualified
        // FrooxEngine resolves to the nested FrooxEngine.FrooxEngine namespace rather than to the
        // runtime node types.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);



        // Hides the base property with the concrete node type. Because the setter is private, only
        // Instantiate, AssociateInstanceInternal and ClearInstance change it, and it is null while
        // no node is bound.
        public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
        {
            get;
            private set;
        }

        // Returns the same object through the untyped interface, so it is also null until a node
        // is created or associated.
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // Throws if a node is already bound, so a second call needs ClearInstance first. The node
        // is stored before the cast; if it cannot be cast to N, the caller gets null but
        // TypedNodeInstance is still set.
        public override N Instantiate<N>() where N : class
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = result;
            return result as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // A null node or a node of any other type fails this test and throws, leaving the
            // current binding unchanged.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // The eight here matches the Arg0–Arg7 cases in GetInputInternal; changing one without the
        // other shifts every later input index.
        public override int NodeInputCount => base.NodeInputCount + 8;


        public override int NodeOutputCount => base.NodeOutputCount + 1;


        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base receives the index by reference and gets the first inputs. When it returns
            // null, the index left over is matched here from 0, the same convention the default
            // branch below applies.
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
                    // For example, a leftover index of 10 is not one of the eight cases, so it
                    // becomes 2 and null is returned, letting a deriving override match it.
                    index -= 8;
                    return null;
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            // Outputs follow the same scheme: the base's outputs come first, then Result at local
            // index 0.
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

        // The AsyncValueFunctionProxy variants use the same display name, whatever their argument
        // count.
        public override string NodeName => "Async Function Proxy";


#pragma warning disable CS0109 // hides inherited member
        /// <summary>
        /// Freshly created instance of this node with default values filled in
        /// </summary>
        public new static FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            // Builds a new instance directly, without checking or setting TypedNodeInstance.
            return new FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
#pragma warning restore CS0109 // hides inherited member

        protected override void InitializeSyncMembers()
        {
            // The base members are set up first. Arg0–Arg7 and Result stay null until this method
            // runs.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
            Result = new NodeValueOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // Indices 0–4 are the inherited persistent, updateOrder, EnabledField, Next and Method
            // members, 5–12 are Arg0–Arg7 in order, and 13 is Result. Reordering the cases changes
            // which member each later index names. A negative index or one above 13 throws.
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
