/*
 * Wraps a ProtoFlux function node that takes seven arguments and returns one object result, so
 * that it can live in the data model as a component. The unmanaged-constrained T0, T1, T2 and T4
 * link to other nodes' value outputs through their Arg references, while T3, T5 and T6 link to
 * object outputs. Result is this node's output. One runtime node is either created by Instantiate
 * or bound by AssociateInstanceInternal into TypedNodeInstance, and ClearInstance releases it. The
 * index lookups append these fields after the base class's own inputs, outputs and members.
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
public class SyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;

    public NodeObjectOutput<TResult> Result;

    // Without global:: the path would resolve against FrooxEngine.FrooxEngine, the namespace this
    // class sits in, instead of the runtime node type.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Only one runtime node per proxy; calling ClearInstance first allows a fresh one.
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;
        // TypedNodeInstance is already set here, so an incompatible N yields null without undoing
        // the assignment.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Accepts only the exact runtime node type; anything else throws and keeps the previous
        // instance.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, TResult> typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Seven matches the cases in GetInputInternal; the two must change together.
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base lookup runs first, and a null result means index is now read relative to this
        // class.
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
            default:
                // Leaves the index past these seven inputs for any further lookup; a local index
                // of 9 becomes 2.
                index -= 7;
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
            // The single output occupies local position 0, so any other index is shifted by one
            // and reported as not found.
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
            Result = new NodeObjectOutput<TResult>();
        }

        // Positions are fixed: 0 to 4 are inherited members, 5 to 11 are Arg0 to Arg6 and 12 is
        // Result, so reordering entries changes the member an index returns; anything else throws.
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
            12 => Result,
            _ => throw new ArgumentOutOfRangeException()
        };

        // Refers to this proxy class, not the runtime node, because the unqualified name is looked
        // up in the current namespace.
        public static SyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
