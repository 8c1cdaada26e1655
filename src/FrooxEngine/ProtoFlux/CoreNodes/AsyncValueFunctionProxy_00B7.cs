/*
 * Wraps a runtime async function-proxy node in a synchronized component that has eight argument
 * inputs and one result output. The component gets its node in one of two ways. Instantiate
 * creates one, or AssociateInstanceInternal adopts an existing one. The node is kept in
 * TypedNodeInstance until ClearInstance drops it. Input and output lookups ask the base class
 * first, which owns the leading slots, and then map the remaining index onto Arg0 to Arg7 or
 * Result. GetSyncMember lists the same fields in a fixed order after five inherited members.
 */
using System;
using System.Threading.Tasks;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    // FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy`9
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.FullStruct)]
    public class AsyncValueFunctionProxy_00B7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T3 : unmanaged where T6 : unmanaged where TResult : unmanaged
    {
        // Arguments whose type parameter is constrained to unmanaged (T3 and T6 here) reference
        // value outputs, and the others reference object outputs. Each input can therefore only
        // point at a source of the matching kind.
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        public SyncRef<INodeObjectOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        public override Type NodeType
        {
            get
            {
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00B7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
            }
        }
        // Holds the bound runtime node. It is null until Instantiate or AssociateInstanceInternal
        // runs, and null again after ClearInstance, and only this class can set it.
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00B7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
        {
            get;
            private set;
        }
        public override INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }
        // Creates the runtime node at most once. A second call while a node is bound throws
        // InvalidOperationException, so ClearInstance must run before instantiating again.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
                throw new InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00B7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00B7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            // The node is stored before the cast. If N is not a type the node converts to, the
            // caller gets null while TypedNodeInstance stays set.
            return node as N;
        }
        // Binds an existing node instead of creating one. Null or a node of any other type raises
        // ArgumentException and leaves the current binding unchanged.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00B7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00B7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        public override int NodeInputCount
        {
            get
            {
                return base.NodeInputCount + 8;
            }
        }
        public override int NodeOutputCount
        {
            get
            {
                return base.NodeOutputCount + 1;
            }
        }
        // The base class resolves the index first. When it returns null, the switch treats index
        // as local to this class, so 0 to 7 map to Arg0 to Arg7.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var b = base.GetInputInternal(ref index);
            if (b is not null)
                return b;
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
                    // For an out-of-range index, subtracting 8 passes the remainder on: 10 becomes
                    // 2, so a caller chaining further continues from its own first slot.
                    index -= 8;
                    return null;
            };
        }
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var b = base.GetOutputInternal(ref index);
            if (b is not null)
                return b;
            if (index == 0)
                return Result;
            index -= 1;
            return null;
        }
        public override string NodeName
        {
            get
            {
                return "Async Function Proxy";
            }
        }
        // Base members are created first, then each argument reference and the result output.
        // Every field returned by GetSyncMember exists only after this runs.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }
        // Indexes 0 to 4 are the inherited persistent, updateOrder, EnabledField, Next and Method,
        // 5 to 12 are Arg0 to Arg7, and 13 is Result. Any other index throws
        // ArgumentOutOfRangeException.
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
        public static AsyncValueFunctionProxy_00B7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new AsyncValueFunctionProxy_00B7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
