/*
 * Links a data-model component to a runtime function-proxy node that takes eight arguments and
 * returns one value. Each argument is a synced reference to some other node's output, and Result
 * is the value output this node exposes. TypedNodeInstance holds the runtime node, which is either
 * created by Instantiate or attached by AssociateInstanceInternal, and ClearInstance must clear it
 * before another can be created. Each index lookup gives the base class the first chance, then
 * interprets the remaining index against this class's eight inputs, one output and fourteen sync
 * members. Arguments 2 and 5 come from object outputs with unconstrained types, and the rest are
 * unmanaged values.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using Elements.Data;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.ValuesOnly)]
    public class SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
    {
        // This is the runtime node this component stands for; it is the same-named class in a
        // different namespace.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // A second call without ClearInstance throws. The new node is recorded before the cast to
        // N, so an incompatible N yields null even though the instance is kept.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        // Accepts only a node of the matching runtime type. Null or any other node throws
        // ArgumentException and leaves TypedNodeInstance unchanged.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
            {
                TypedNodeInstance = typedNodeInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        // Releases the reference so that a later Instantiate succeeds.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Eight inputs are added after the base's inputs, and this count must match the eight
        // cases below.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // The index is passed by reference, and after the base returns null it is read as a local
        // position among Arg0 to Arg7. An unmatched value is reduced by 8 for any deeper override;
        // a local 10 becomes 2.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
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
                    index -= 8;
                    return null;
            }
        }

        // Only local index 0 maps to Result. Otherwise the index is decremented, so 1 becomes 0
        // for the next resolver.
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput outputInternal = base.GetOutputInternal(ref index);
            if (outputInternal != null)
            {
                return outputInternal;
            }
            if (index == 0)
            {
                return Result;
            }
            index--;
            return null;
        }

        // Each synced reference names the upstream output whose value feeds the parameter at the
        // same position.
        public SyncRef<INodeValueOutput<T0>> Arg0;

        public SyncRef<INodeValueOutput<T1>> Arg1;

        public SyncRef<INodeObjectOutput<T2>> Arg2;

        public SyncRef<INodeValueOutput<T3>> Arg3;

        public SyncRef<INodeValueOutput<T4>> Arg4;

        public SyncRef<INodeObjectOutput<T5>> Arg5;

        public SyncRef<INodeValueOutput<T6>> Arg6;

        public SyncRef<INodeValueOutput<T7>> Arg7;

        // This output carries the function's result, which must be an unmanaged type.
        public NodeValueOutput<TResult> Result;

        public override string NodeName => "Function Proxy";

        // The base is initialized before the arguments, and the fields are created in the same
        // order GetSyncMember numbers them.
        protected override void InitializeSyncMembers()
        {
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

        // Index 0 to 4 return the base's members, 5 to 12 return Arg0 to Arg7, and 13 returns
        // Result. Anything else throws ArgumentOutOfRangeException, and reordering cases changes
        // which member an index resolves to.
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


		// Returns a new, unlinked component; the runtime node is made or attached separately.
		public static SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
			{
				return new SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			}

    }
}
