/*
 * Wraps an asynchronous eight-argument ProtoFlux function node of the same name, from the
 * FrooxEngine.ProtoFlux.CoreNodes namespace, in a data-model component that stores its argument
 * links and result as sync members. Arguments T1, T2, T3, T6 and T7 are unmanaged and link to
 * value outputs, T0, T4 and T5 link to object outputs, and the unmanaged TResult is exposed as a
 * value output. TypedNodeInstance is filled by Instantiate or AssociateInstanceInternal and
 * emptied by ClearInstance. Input and output indexes continue after those the base class resolves.
 */
using Elements.Core;
using FrooxEngine.ProtoFlux;
using System;
using System.Threading.Tasks;

#pragma warning disable CS0108
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.DataModel)]
    public class AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
    {
        // Each ArgN refers to the output of another node that feeds delegate argument N; the
        // references are created in InitializeSyncMembers.
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        // Arg7 is the only slot this variant has beyond the seven-argument form, and it links to a
        // value output because T7 is unmanaged.
        public SyncRef<INodeValueOutput<T7>> Arg7;
        // Output that carries the awaited function result.
        public NodeValueOutput<TResult> Result;
    
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    
        public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    
        public override N Instantiate<N>()
        {
            // This guard keeps a proxy from replacing a live node instance; ClearInstance must run
            // before the proxy is instantiated again.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = typedNodeInstance;
            // If N cannot take the node, the result is null, yet TypedNodeInstance is still
            // assigned.
            return typedNodeInstance as N;
        }
    
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Only a node of this exact generic closure, or a type derived from it, is accepted;
            // anything else throws and leaves the current instance unchanged.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
            } else
            {
                throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
            }
        }
    
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Eight inputs are added to the base count, one for each case in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base class answers first; after it returns null, the switch treats index as
            // relative to this class's own inputs. For example, 7 returns Arg7, and 10 falls to
            // the default, becomes 2, and returns null so an outer lookup can keep counting.
            var result = base.GetInputInternal(ref index);
            if (result != null)
                return result;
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
                    index -= 8;
                    return null;
            }
        }
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var result = base.GetOutputInternal(ref index);
            if (result != null)
                return result;
            // Index 0 after the base outputs maps to Result; any larger index is reduced by one
            // and reported as not found.
            if (index == 0)
                return Result;
            index -= 1;
            return null;
        }
    
        public override string NodeName => "Async Function Proxy";
    
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
            Result = new NodeValueOutput<TResult>();
        }
    
        public override ISyncMember GetSyncMember(int index)
        {
            // The numbering is fixed: 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7, and
            // 13 is Result. Any index outside this range throws ArgumentOutOfRangeException, so
            // adding a member means adding a case here as well.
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
        // Static factory that returns a new, uninstantiated proxy.
        public static AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
#pragma warning restore CS0108
