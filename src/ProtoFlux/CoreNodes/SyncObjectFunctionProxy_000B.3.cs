/*
 * Describes a function-proxy node for an eight-argument Func whose result is an object output.
 * Each argument field is a synced reference to another node's output; T2 and T4 through T7 are
 * unmanaged and read through value outputs, while T0, T1 and T3 use object outputs. The wrapper
 * holds at most one runtime node of the same-named type from FrooxEngine.ProtoFlux.CoreNodes,
 * created by Instantiate or bound by AssociateInstanceInternal. Flat input and output indices
 * resolve against the base class before reaching the members declared here.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.LatinAllOne)]
    public class SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
            where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
        {
            /// <summary>
            /// Each ArgN points at the output of another node that supplies argument N. Its place
            /// in this list, in GetInputInternal and in GetSyncMember has to be the same.
            /// </summary>
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
            /// <summary>
            /// Result is an output this node owns rather than a reference to another node, so it
            /// counts toward NodeOutputCount and not NodeInputCount.
            /// </summary>
            public NodeObjectOutput<TResult> Result;

            public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
            public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
            
            public override INode NodeInstance => TypedNodeInstance;


            public override N Instantiate<N>()
            {
                if (TypedNodeInstance != null) 
                    throw new InvalidOperationException("Node has already been instantiated");

                var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
                TypedNodeInstance = instance;
                return instance as N;
            }

            /// <summary>
            /// Binds a runtime node built elsewhere. A null node, or one with different type
            /// arguments, fails the pattern test and throws ArgumentException, leaving any earlier
            /// TypedNodeInstance in place.
            /// </summary>
            protected override void AssociateInstanceInternal(INode node)
            {
                if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
                {
                    TypedNodeInstance = typedNode;
                    return;
                }

                throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
            }

            /// <summary>
            /// After this, Instantiate may create a fresh runtime node again.
            /// </summary>
            public override void ClearInstance()
            {
                TypedNodeInstance = null;
            }

            /// <summary>
            /// The 8 added here has to match the cases 0 to 7 handled in GetInputInternal.
            /// </summary>
            public override int NodeInputCount => base.NodeInputCount + 8;

            public override int NodeOutputCount => base.NodeOutputCount + 1;

            /// <summary>
            /// Here the base call comes first and keeps its own inputs. A remaining index from 0 to
            /// 7 selects Arg0 to Arg7. Any larger value has 8 subtracted, so 10 becomes 2, and null
            /// is returned for a caller further along to resolve.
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
                    case 7: return Arg7;
                    default:
                        index -= 8;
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

            /// <summary>
            /// The base members are created first, then one new reference per argument and the
            /// result output. Until this runs, all these fields are null.
            /// </summary>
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
                Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
                Result = new NodeObjectOutput<TResult>();
            }

            /// <summary>
            /// Result sits at 13, right after Arg7 at 12. Any index outside 0 to 13 throws.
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
                    12 => Arg7,
                    13 => Result,
                    _ => throw new ArgumentOutOfRangeException()
                };
            /// <summary>
            /// Static factory for this wrapper type, not for the runtime node, built through the
            /// parameterless constructor.
            /// </summary>
            public static SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
                => new SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
}
