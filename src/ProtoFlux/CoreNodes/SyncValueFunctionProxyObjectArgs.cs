/*
 * Pairs a data-model component with a runtime function-proxy node that takes eight arguments and
 * returns one unmanaged value. In this variant, arguments 0, 1 and 5 are read from object outputs
 * with unconstrained types, and arguments 2, 3, 4, 6 and 7 from unmanaged value outputs. The
 * runtime node sits in TypedNodeInstance once Instantiate makes it or AssociateInstanceInternal
 * attaches it, and ClearInstance empties it. Lookups by index for inputs, outputs and sync members
 * defer to the base, then resolve the leftover index against Arg0 to Arg7 and Result.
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
    public class SyncValueFunctionProxyObjectArgs<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
    {
        // This is the runtime node type represented here; it shares this class's name but lives in
        // another namespace.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxyObjectArgs<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxyObjectArgs<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // Only one node may exist at a time, and calling again before ClearInstance throws.
        // Because the node is stored before the cast, an N the node cannot convert to returns null
        // but still leaves the node recorded.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxyObjectArgs<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxyObjectArgs<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        // The pattern match admits only the matching runtime type. Null or another node type
        // throws ArgumentException, and the previous instance is kept.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxyObjectArgs<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
            {
                TypedNodeInstance = typedNodeInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxyObjectArgs<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        // Drops the stored node so that Instantiate can create a new one.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // The base's inputs plus eight arguments; this must stay equal to the number of cases in
        // GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // After the base returns null, index is a local position among the eight arguments. The
        // order of the cases is the parameter order, so swapping two cases would wire outputs to
        // the wrong parameters. A miss subtracts 8, so a local 11 becomes 3 for a deeper override.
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

        // Result answers local index 0, and any other index is decremented by one and passed on as
        // null.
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

        // Arg0, Arg1 and Arg5 take object outputs, while the other argument fields take value
        // outputs.
        public SyncRef<INodeObjectOutput<T0>> Arg0;

        public SyncRef<INodeObjectOutput<T1>> Arg1;

        public SyncRef<INodeValueOutput<T2>> Arg2;

        public SyncRef<INodeValueOutput<T3>> Arg3;

        public SyncRef<INodeValueOutput<T4>> Arg4;

        public SyncRef<INodeObjectOutput<T5>> Arg5;

        public SyncRef<INodeValueOutput<T6>> Arg6;

        public SyncRef<INodeValueOutput<T7>> Arg7;

        // Holds the return value, which is always an unmanaged type.
        public NodeValueOutput<TResult> Result;

        public override string NodeName => "Function Proxy";

        // Creation order is base members, then Arg0 to Arg7, then Result, matching the numbering
        // in GetSyncMember.
        protected override void InitializeSyncMembers()
        {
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

        // 0 to 4 are the base's members, 5 to 12 are Arg0 to Arg7, and 13 is Result; any other
        // index throws ArgumentOutOfRangeException. Adding or reordering members shifts every
        // later number.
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


		// Produces an empty component with no runtime node; Instantiate or
		// AssociateInstanceInternal supplies one later.
		public static SyncValueFunctionProxyObjectArgs<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
			{
				return new SyncValueFunctionProxyObjectArgs<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			}

    }
}
