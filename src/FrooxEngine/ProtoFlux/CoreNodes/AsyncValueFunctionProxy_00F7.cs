/*
 * Defines the data-model side of a node that calls a delegate taking eight arguments and returning
 * Task<TResult>, and pairs it with one runtime node of the same generic shape from
 * FrooxEngine.ProtoFlux.CoreNodes. The eight SyncRef fields link each argument to an upstream
 * output, and Result exposes the awaited value. Inputs and outputs are found by index, counted
 * after those of the base class. Instantiate or AssociateInstanceInternal fills TypedNodeInstance,
 * and ClearInstance empties it again. Only Arg3 is linked through a value output; every other
 * argument uses an object output.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using Elements.Assets;
using FrooxEngine;
using FrooxEngine.CommonAvatar;
using FrooxEngine.ProtoFlux;
using FrooxEngine.UIX;
using System.Net.Mail;
using Renderite.Shared;
using Type = System.Type;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// T3 and TResult carry the unmanaged constraint, matching Arg3's value-output link and the
    /// value-typed Result; the other type parameters have no constraint and are linked through
    /// object outputs.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group)3)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncValueFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T3 : unmanaged where TResult : unmanaged
    {
        /// <summary>
        /// Arg0 through Arg7 refer to the outputs that supply the delegate's arguments in order.
        /// They are created in InitializeSyncMembers, not at declaration.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

        /// <summary>
        /// Arg3 is the only argument linked through a value output, in line with T3 being the only
        /// unmanaged argument type.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

        /// <summary>
        /// The single output of this class: output index 0 once the base outputs have been counted.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

        /// <summary>
        /// The runtime type shares this class's name but lives in FrooxEngine.ProtoFlux.CoreNodes,
        /// not in this class's namespace.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// Creates the runtime node and stores it in TypedNodeInstance in the same assignment, so a
        /// second call throws until ClearInstance has run. The return uses an as cast, which gives
        /// null when N is not a type the node can be viewed as.
        /// </summary>
        public override N Instantiate<N>() where N : class
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> obj = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>());
            return obj as N;
        }

        /// <summary>
        /// Binds an existing runtime node instead of creating one. A null node, or one of any other
        /// type, fails the as cast and raises ArgumentException, and TypedNodeInstance keeps its
        /// old value.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance;
            if ((typedNodeInstance = (node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)) == null)
            {
                throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
            }
            TypedNodeInstance = typedNodeInstance;
        }

        /// <summary>
        /// Drops the runtime node reference, which lets Instantiate succeed again.
        /// </summary>
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Adds one input per argument. This must stay equal to the eight cases in
        /// GetInputInternal.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;

        /// <summary>
        /// Adds one output, Result, which matches the single local case in GetOutputInternal.
        /// </summary>
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        /// <summary>
        /// The base class is asked first with the same ref index. If it returns null, the index is
        /// read as local. For example, a remaining index of 3 yields Arg3, while 10 becomes 2 and
        /// returns null.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
            if (input != null)
            {
                return input;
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
                    // Subtracts this class's eight inputs so that the caller gets back an index
                    // reduced by everything counted here.
                    index -= 8;
                    return null;
            }
        }

        /// <summary>
        /// Uses the same chaining as GetInputInternal. A remaining index of 0 gives Result; any
        /// larger one, say 2, is reduced to 1 and null is returned.
        /// </summary>
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
            if (output != null)
            {
                return output;
            }
            if (index == 0)
            {
                return Result;
            }
            index--;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        public AsyncValueFunctionProxy_00F7()
            : base()
        {
        }

        /// <summary>
        /// The base members are set up first, then a fresh link is made for each argument and a
        /// fresh Result output. GetSyncMember returns these fields, so it yields null for them
        /// until this has run.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }

        /// <summary>
        /// Uses a fixed index table. Indices 0 to 4 are the base members persistent, updateOrder,
        /// EnabledField, Next and Method, 5 to 12 are Arg0 to Arg7, and 13 is Result. Any other
        /// index throws ArgumentOutOfRangeException, so adding or reordering members needs this
        /// table changed to match.
        /// </summary>
        public override ISyncMember GetSyncMember(int index)
        {
            return index switch
            {
                0 => persistent, 
                1 => updateOrder, 
                2 => EnabledField, 
                3 => Next, 
                4 => Method, 
                5 => Arg0, 
                6 => Arg1, 
                7 => Arg2, 
                8 => Arg3, 
                9 => Arg4, 
                10 => Arg5, 
                11 => Arg6, 
                12 => Arg7, 
                13 => Result, 
                _ => throw new ArgumentOutOfRangeException(), 
            };
        }

        /// <summary>
        /// Static factory that calls the public constructor. It does not create the runtime node;
        /// that still takes Instantiate.
        /// </summary>
        public static AsyncValueFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new AsyncValueFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
