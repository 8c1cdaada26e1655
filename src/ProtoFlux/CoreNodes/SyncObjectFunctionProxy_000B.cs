/*
 * Describes a function-proxy node for a six-argument Func with an object result. It stores which
 * other nodes' outputs feed each argument and holds one runtime node of the same-named type from
 * FrooxEngine.ProtoFlux.CoreNodes. Instantiate creates that node, AssociateInstanceInternal binds
 * an existing one, and ClearInstance drops it. Input and output indices first pass through the
 * base class, then map onto Arg0 to Arg5 and Result.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// T2, T4 and T5 are constrained to unmanaged types, and their arguments are read through
    /// INodeValueOutput; T0, T1 and T3 go through INodeObjectOutput. The constraint and the field
    /// type have to change together.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.LatinAllOne)]
    public class SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
            where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged
        {
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
            public NodeObjectOutput<TResult> Result;

            public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult>);
            /// <summary>
            /// This stays null until Instantiate or AssociateInstanceInternal runs, and
            /// NodeInstance returns the same value as the base INode.
            /// </summary>
            public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
            
            public override INode NodeInstance => TypedNodeInstance;


            /// <summary>
            /// Throws when a runtime node is already held. Otherwise it stores the new node and
            /// returns it cast with as, which gives null if the node is not an N.
            /// </summary>
            public override N Instantiate<N>()
            {
                if (TypedNodeInstance != null) 
                    throw new InvalidOperationException("Node has already been instantiated");

                var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult>();
                TypedNodeInstance = instance;
                return instance as N;
            }

            protected override void AssociateInstanceInternal(INode node)
            {
                if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult> typedNode)
                {
                    TypedNodeInstance = typedNode;
                    return;
                }

                throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
            }

            public override void ClearInstance()
            {
                TypedNodeInstance = null;
            }

            public override int NodeInputCount => base.NodeInputCount + 6;

            public override int NodeOutputCount => base.NodeOutputCount + 1;

            /// <summary>
            /// The base call resolves its own inputs first. A null result means index now counts
            /// from Arg0, so 0 to 5 map to the fields. For example, 7 falls to the default, becomes
            /// 1 and returns null so a later lookup can continue.
            /// </summary>
            protected override ISyncRef GetInputInternal(ref int index)
            {
                ISyncRef result = base.GetInputInternal(ref index);
                if (result != null)
                    return result;

                switch (index)
                {
                    case 0: return Arg0;
                    case 1: return Arg1;
                    case 2: return Arg2;
                    case 3: return Arg3;
                    case 4: return Arg4;
                    case 5: return Arg5;
                    default:
                        index -= 6;
                        return null;
                }
            }

            /// <summary>
            /// A remaining 0 yields Result. Anything else is lowered by one and returns null, which
            /// keeps the count correct for a lookup further along.
            /// </summary>
            protected override INodeOutput GetOutputInternal(ref int index)
            {
                INodeOutput result = base.GetOutputInternal(ref index);
                if (result != null)
                    return result;

                if (index == 0)
                    return Result;
                index -= 1;
                return null;
            }

            

            public override string NodeName => "Function Proxy";

            public SyncObjectFunctionProxy_000B() { }

            protected override void InitializeSyncMembers()
            {
                base.InitializeSyncMembers();
                Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
                Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
                Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
                Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
                Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
                Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
                Result = new NodeObjectOutput<TResult>();
            }

            /// <summary>
            /// 0 to 4 are persistent, updateOrder, EnabledField, Next and Method, then the
            /// arguments from 5, with Result at 11. Other indices throw
            /// ArgumentOutOfRangeException.
            /// </summary>
            public override ISyncMember GetSyncMember(int index) =>
                index switch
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
                    11 => Result,
                    _ => throw new ArgumentOutOfRangeException()
                };
            public static SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult> __New()
                => new SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult>();
        }
}
