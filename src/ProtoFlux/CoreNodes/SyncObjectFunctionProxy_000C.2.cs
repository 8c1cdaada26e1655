/*
 * Describes a function-proxy node for a five-argument Func returning an object. T0, T1 and T4 are
 * read from other nodes' value outputs, and T2 and T3 from object outputs. At most one runtime
 * node, of the same-named type in FrooxEngine.ProtoFlux.CoreNodes, is held at a time: Instantiate
 * creates it and ClearInstance lets it be created again. Flat indices for inputs, outputs and sync
 * members all list the base members before those declared here.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// The unmanaged constraints on T0, T1 and T4 are what allow those three arguments to use
    /// value-output references. The others stay on object outputs, and so does the result.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.LatinAllOne)]
    public class SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>>
            where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged
        {
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
            public NodeObjectOutput<TResult> Result;

            public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, TResult>);
            public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
            
            public override INode NodeInstance => TypedNodeInstance;


            /// <summary>
            /// Creating a second runtime node without ClearInstance first throws
            /// InvalidOperationException. The returned cast is null when N does not fit the created
            /// node.
            /// </summary>
            public override N Instantiate<N>()
            {
                if (TypedNodeInstance != null) 
                    throw new InvalidOperationException("Node has already been instantiated");

                var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, TResult>();
                TypedNodeInstance = instance;
                return instance as N;
            }

            /// <summary>
            /// Only a runtime node with exactly these type arguments is accepted. Anything else,
            /// null included, throws ArgumentException and does not change TypedNodeInstance.
            /// </summary>
            protected override void AssociateInstanceInternal(INode node)
            {
                if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, TResult> typedNode)
                {
                    TypedNodeInstance = typedNode;
                    return;
                }

                throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, TResult>)?.ToString());
            }

            public override void ClearInstance()
            {
                TypedNodeInstance = null;
            }

            public override int NodeInputCount => base.NodeInputCount + 5;

            public override int NodeOutputCount => base.NodeOutputCount + 1;

            /// <summary>
            /// Inputs are indexed past the base class's own inputs. A remaining 0 to 4 picks Arg0
            /// to Arg4, and a remaining 6, say, becomes 1 with null returned, so the caller's count
            /// stays consistent.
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
                    default:
                        index -= 5;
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

            public SyncObjectFunctionProxy_000C() { }

            /// <summary>
            /// Base members are set up before the argument references and the result output are
            /// created. The order of creation matches the order of the fields.
            /// </summary>
            protected override void InitializeSyncMembers()
            {
                base.InitializeSyncMembers();
                Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
                Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
                Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
                Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
                Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
                Result = new NodeObjectOutput<TResult>();
            }

            /// <summary>
            /// The arguments take indices 5 to 9 and Result takes 10. A new member needs its own
            /// case, or looking it up throws.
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
                    10 => Result,
                    _ => throw new ArgumentOutOfRangeException()
                };
            public static SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, TResult> __New()
                => new SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, TResult>();
        }
}
