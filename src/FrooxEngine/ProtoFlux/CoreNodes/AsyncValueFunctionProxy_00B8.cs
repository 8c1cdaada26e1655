/*
 * Wraps a runtime async function-proxy node in a synchronized component with eight argument inputs
 * and a single result output. Instantiate creates the node, or AssociateInstanceInternal adopts
 * one built elsewhere. Either way it lands in TypedNodeInstance, and ClearInstance releases it.
 * Index lookups for inputs and outputs defer to the base class before falling back to this class's
 * own fields. GetSyncMember exposes all members in one fixed order, inherited ones first.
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
    public class AsyncValueFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T6 : unmanaged where TResult : unmanaged
    {
        // Arg0, Arg1, Arg2 and Arg6 have unmanaged type parameters and reference value outputs.
        // Arg3, Arg4, Arg5 and Arg7 reference object outputs, so a link must come from an output
        // of the matching kind.
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        public SyncRef<INodeObjectOutput<T7>> Arg7;
        // The only output is a value output, since TResult is unmanaged. GetOutputInternal returns
        // it for local index 0.
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        public override Type NodeType
        {
            get
            {
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
            }
        }
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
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
        // Refuses to build a second node while one is bound and throws InvalidOperationException
        // instead. ClearInstance has to run first.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
                throw new InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            // TypedNodeInstance is assigned before the `as` cast. An incompatible N therefore
            // yields null even though a node is now bound.
            return node as N;
        }
        // Accepts only a node of exactly this generic type. Null or anything else throws
        // ArgumentException without touching the existing binding.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // This class's eight inputs are counted on top of the base count, and the output count
        // below likewise adds one.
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
        // Base slots come first. Only when the base returns null does the local switch map index 0
        // to 7 onto Arg0 to Arg7.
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
                    // Past the last argument, index drops by 8 and null is returned. For example,
                    // 9 leaves 1 for whoever continues the lookup.
                    index -= 8;
                    return null;
            };
        }
        // Outputs chain the same way: local 0 is Result, and any other value is reduced by one
        // before null is returned.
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
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }
        // This order is fixed. Indexes 0 to 4 are inherited members, 5 to 12 the arguments in
        // order, and 13 Result. Anything else throws ArgumentOutOfRangeException, and reordering
        // here changes what each index refers to.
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
        // Static factory for an unbound component. It does not call Instantiate, so
        // TypedNodeInstance starts out null.
        public static AsyncValueFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new AsyncValueFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
