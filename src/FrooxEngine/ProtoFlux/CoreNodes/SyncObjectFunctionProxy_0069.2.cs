/*
 * Wraps a ProtoFlux function node that takes eight arguments and returns one object result, so
 * that it can live in the data model as a component. Arg0, Arg3, Arg5 and Arg6 reference other
 * nodes' object outputs. Arg1, Arg2, Arg4 and Arg7, whose types are constrained to unmanaged,
 * reference value outputs. Result is the output this node provides. Instantiate creates, or
 * AssociateInstanceInternal binds, a single runtime node held in TypedNodeInstance until
 * ClearInstance drops it. The index lookups resolve flat positions by letting the base class
 * answer first, then mapping what remains onto these fields.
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
public class SyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T7 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;

    public NodeObjectOutput<TResult> Result;

    // The global:: prefix reaches the top-level FrooxEngine namespace, which the enclosing
    // FrooxEngine.FrooxEngine namespace would otherwise hide.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws while a node is already held; ClearInstance must run before a new one can be
        // created.
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        // The assignment happens before the cast, so an incompatible N returns null yet leaves
        // TypedNodeInstance set.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Binds an existing runtime node of exactly this generic type; any other node throws and
        // keeps the current instance.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Must stay equal to the eight cases handled in GetInputInternal so every counted input can be
    // resolved.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class resolves its own inputs first, and only a null result lets the index be
        // read as local here.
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
                // Subtracts the eight local inputs so a further lookup sees the rest; local index
                // 11, for example, leaves 3.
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
            // There is one output, so local 0 is Result and any other index is reduced by one and
            // reported as not found.
            index -= 1;

            return null;
        }

        public override string NodeName => "Function Proxy";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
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
        // Result, so changing the order changes which member an index gives; anything else throws.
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

        // The unqualified name resolves in the current namespace and so builds the proxy
        // component, not the runtime node.
        public static SyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
