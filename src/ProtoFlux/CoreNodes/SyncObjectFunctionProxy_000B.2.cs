/*
 * Describes a function-proxy node for a seven-argument Func with an object result. Synced fields
 * record which other nodes' outputs feed each argument, and the class keeps one link to the
 * matching runtime node in the FrooxEngine.ProtoFlux.CoreNodes namespace. That link is set by
 * Instantiate or AssociateInstanceInternal and cleared by ClearInstance. Inputs and outputs are
 * addressed by flat indices that pass through the base class first. GetSyncMember exposes every
 * synced member in one fixed order, and InitializeSyncMembers must fill those members first.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// The where clauses mark T2, T4, T5 and T6 as unmanaged, and exactly those four arguments use
    /// INodeValueOutput references; T0, T1, T3 and the result use object outputs. Changing a
    /// constraint means changing that field's type both in its declaration and in
    /// InitializeSyncMembers.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.LatinAllOne)]
    public class SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
            where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
        {
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
            public NodeObjectOutput<TResult> Result;

            /// <summary>
            /// The runtime node class has the same simple name and type arguments but lives in
            /// another namespace, so it is a separate type from this wrapper; TypedNodeInstance
            /// holds that runtime type.
            /// </summary>
            public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, TResult>);
            public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
            
            public override INode NodeInstance => TypedNodeInstance;


            /// <summary>
            /// A second call without ClearInstance in between throws, so each wrapper creates at
            /// most one runtime node at a time; the as cast returns null when the new node is not
            /// an N.
            /// </summary>
            public override N Instantiate<N>()
            {
                if (TypedNodeInstance != null) 
                    throw new InvalidOperationException("Node has already been instantiated");

                var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, TResult>();
                TypedNodeInstance = instance;
                return instance as N;
            }

            protected override void AssociateInstanceInternal(INode node)
            {
                if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
                {
                    TypedNodeInstance = typedNode;
                    return;
                }

                throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
            }

            public override void ClearInstance()
            {
                TypedNodeInstance = null;
            }

            public override int NodeInputCount => base.NodeInputCount + 7;

            public override int NodeOutputCount => base.NodeOutputCount + 1;

            /// <summary>
            /// Input lookup is chained: when the base call returns null, the code treats index as
            /// counting from Arg0. A remaining 3 returns Arg3, while 9 is reduced by 7 to 2 and
            /// null comes back, so a further override can keep counting.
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
                    case 6: return Arg6;
                    default:
                        index -= 7;
                        return null;
                }
            }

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
                Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
                Result = new NodeObjectOutput<TResult>();
            }

            /// <summary>
            /// Indices 0 to 4 are the base members, and 5 onward follow the field order, ending
            /// with Result at 12. Any other index throws ArgumentOutOfRangeException, so a new
            /// field needs a case here in the same position.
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
                    11 => Arg6,
                    12 => Result,
                    _ => throw new ArgumentOutOfRangeException()
                };
            public static SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
                => new SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
}
