/*
 * Describes a function-proxy node for a four-argument Func with an object result. T0 and T1 come
 * from other nodes' value outputs, and T2 and T3 from object outputs. The wrapper keeps one
 * runtime node of the same-named type from FrooxEngine.ProtoFlux.CoreNodes, set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance. Index lookups for inputs, outputs and
 * sync members resolve base members before the four arguments and Result.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Only T0 and T1 are constrained to unmanaged, which matches their INodeValueOutput
    /// references. T2, T3 and TResult can be any type.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.LatinAllOne)]
    public class SyncObjectFunctionProxy_000C<T0, T1, T2, T3, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, TResult>>
            where T0 : unmanaged where T1 : unmanaged
        {
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
            public NodeObjectOutput<TResult> Result;

            public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000C<T0, T1, T2, T3, TResult>);
            public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000C<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }
            
            public override INode NodeInstance => TypedNodeInstance;


            /// <summary>
            /// A runtime node is created once per association. Calling again before ClearInstance
            /// throws, and the returned cast is null if N does not fit.
            /// </summary>
            public override N Instantiate<N>()
            {
                if (TypedNodeInstance != null) 
                    throw new InvalidOperationException("Node has already been instantiated");

                var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000C<T0, T1, T2, T3, TResult>();
                TypedNodeInstance = instance;
                return instance as N;
            }

            protected override void AssociateInstanceInternal(INode node)
            {
                if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000C<T0, T1, T2, T3, TResult> typedNode)
                {
                    TypedNodeInstance = typedNode;
                    return;
                }

                throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000C<T0, T1, T2, T3, TResult>)?.ToString());
            }

            /// <summary>
            /// Clears the link so that NodeInstance reports null and Instantiate can run again.
            /// </summary>
            public override void ClearInstance()
            {
                TypedNodeInstance = null;
            }

            public override int NodeInputCount => base.NodeInputCount + 4;

            public override int NodeOutputCount => base.NodeOutputCount + 1;

            /// <summary>
            /// After the base class takes its inputs, a remaining 0 to 3 selects an argument. A
            /// remaining 5, for example, is lowered by 4 to 1 and null is returned for a later
            /// lookup to continue from.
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
                    default:
                        index -= 4;
                        return null;
                }
            }

            /// <summary>
            /// The single output is Result at a remaining 0. Other values drop by one and return
            /// null.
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

            public SyncObjectFunctionProxy_000C() { }

            protected override void InitializeSyncMembers()
            {
                base.InitializeSyncMembers();
                Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
                Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
                Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
                Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
                Result = new NodeObjectOutput<TResult>();
            }

            /// <summary>
            /// Arguments occupy 5 to 8 after the five base members, with Result at 9. Any other
            /// index throws ArgumentOutOfRangeException.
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
                    9 => Result,
                    _ => throw new ArgumentOutOfRangeException()
                };
            public static SyncObjectFunctionProxy_000C<T0, T1, T2, T3, TResult> __New()
                => new SyncObjectFunctionProxy_000C<T0, T1, T2, T3, TResult>();
        }
}
