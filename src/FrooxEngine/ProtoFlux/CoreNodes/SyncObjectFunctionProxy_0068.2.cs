/*
 * Wraps a ProtoFlux function node that takes eight arguments and returns one object result, so
 * that it can live in the data model as a component. Each Arg field is a synchronized reference to
 * another node's output. T0, T1, T2, T4 and T7 are constrained to unmanaged, so they link to value
 * outputs, while T3, T5 and T6 link to object outputs. Result is the output this node offers.
 * Instantiate or AssociateInstanceInternal binds a single runtime node into TypedNodeInstance, and
 * ClearInstance releases it. The index lookups place these fields after the base class's own
 * inputs, outputs and members.
 */
using System;

using Elements.Core;

using System.Diagnostics.CodeAnalysis;

using FrooxEngine;

using FrooxEngine.ProtoFlux;

using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class SyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T7 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;

    public NodeObjectOutput<TResult> Result;

    // The global:: prefix is required because, inside this namespace, FrooxEngine resolves to
    // FrooxEngine.FrooxEngine, so the unprefixed path would not reach the runtime node type.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A proxy holds one runtime node at a time, so ClearInstance has to run before a second
        // call or this throws.
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        // The instance is stored before the cast, so if N is not a compatible type the caller
        // receives null while TypedNodeInstance stays set.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Binds an existing runtime node instead of creating one; a node of any other type throws
        // and leaves the current instance unchanged.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The added eight must equal the number of cases in GetInputInternal, otherwise positions past
    // the base inputs are counted but cannot be resolved.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class gets the index first, and only when it returns null is index read as
        // local to this class.
        ISyncRef base_input = base.GetInputInternal(ref index);
        if (base_input is not null)
            return base_input;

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
                // Moves the index past these eight inputs so a further lookup sees the remainder;
                // a local index of 10, for example, leaves 2.
                index -= 8;
                return null;
        }
    }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput base_input = base.GetOutputInternal(ref index);
            if (base_input is not null)
                return base_input;

            if (index == 0)
                return Result;
            // Uses the same scheme as the inputs with one output: local 0 is Result, and any other
            // value is reduced by one.
            index -= 1;

            return null;
        }

        public override string NodeName => "Function Proxy";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
            Result = new NodeObjectOutput<TResult>();
        }

        // Positions are fixed: 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7 and 13 is
        // Result, so reordering entries changes which member an index names; anything else throws.
        public override ISyncMember GetSyncMember(int index) => index switch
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
            _ => throw new ArgumentOutOfRangeException()
        };

        // The unqualified name resolves in the current namespace, so this creates the proxy
        // component, not the runtime node.
        public static SyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
