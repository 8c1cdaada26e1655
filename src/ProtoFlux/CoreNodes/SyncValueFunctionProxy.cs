/*
 * Stands between a data-model component and a runtime function-proxy node of six arguments and one
 * result. Six synced references hold the upstream outputs for the arguments, and Result is a value
 * output. The runtime node lives in TypedNodeInstance once Instantiate creates it or
 * AssociateInstanceInternal binds it, and ClearInstance releases it. Input, output and sync-member
 * indices are resolved by the base first, then against this class's members in argument order.
 * Arguments 2 and 5 are object outputs whose types are unconstrained; the other arguments and the
 * result are unmanaged.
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
    public class SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
    {
        // This is the runtime node type paired with this component, declared under a different
        // namespace with the same name.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // Throws if a node already exists. The node is stored before the `as N` cast, so a
        // mismatched N returns null while the stored instance remains.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        // Binds a node created elsewhere. A mismatched or null node throws, and no state changes.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
            {
                TypedNodeInstance = typedNodeInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>));
        }

        // Clearing the reference allows Instantiate to run again.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // There are six argument inputs beyond the base's, the same number as the cases in
        // GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 6;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // The base is expected to have consumed its share of the index before the switch sees it,
        // so the cases are local positions 0 to 5. Anything else is reduced by 6, so a local 8
        // leaves 2 for a subclass.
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
                default:
                    index -= 6;
                    return null;
            }
        }

        // Result sits at local index 0. A miss decrements the index for any further override.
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

        // Each field references the output of another node that supplies the matching Func
        // parameter.
        public SyncRef<INodeValueOutput<T0>> Arg0;

        public SyncRef<INodeValueOutput<T1>> Arg1;

        public SyncRef<INodeObjectOutput<T2>> Arg2;

        public SyncRef<INodeValueOutput<T3>> Arg3;

        public SyncRef<INodeValueOutput<T4>> Arg4;

        public SyncRef<INodeObjectOutput<T5>> Arg5;

        // This is the single value output for the unmanaged return type.
        public NodeValueOutput<TResult> Result;

        public override string NodeName => "Function Proxy";

        // Members are created base first, then Arg0 to Arg5, then Result.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Result = new NodeValueOutput<TResult>();
        }

        // Indices 0 to 4 are the base's members, 5 to 10 map to Arg0 to Arg5, and 11 maps to
        // Result; any other index throws. Any new member must be placed so that existing indices
        // keep their meaning.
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
                    return Result;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }


		// Creates the component alone; linking a runtime node is a separate step.
		public static SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> __New()
			{
				return new SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
			}

    }
}
