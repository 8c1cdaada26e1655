/*
 * Wraps ProtoFlux async method proxy nodes as data-model components whose inputs are sync
 * references. The classes differ only in arity and in which arguments are value or object typed.
 * Each class either builds its runtime node through Instantiate or adopts one through
 * AssociateInstanceInternal, holds it in TypedNodeInstance, and forgets it on ClearInstance. Input
 * lookup asks the base class first and then maps the remaining indices onto the Arg fields.
 * GetSyncMember numbers five inherited members before the arguments. InitializeSyncMembers creates
 * the Arg fields, so they stay null until it has run.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

#pragma warning disable CS1591

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Component for the eight-argument runtime node. T0, T3, T4 and T7 are constrained to
    /// unmanaged and are fed through value outputs, while T1, T2, T5 and T6 use object outputs. The
    /// base type's delegate takes the eight arguments in the same order and returns a Task.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Color)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task>>
    where T0 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T7 : unmanaged
    {
        /// <summary>
        /// Source for the first argument, typed as a value output to match the unmanaged constraint
        /// on T0.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

        /// <summary>
        /// T1 has no unmanaged constraint, so its source is an object output, as for T2, T5 and T6.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

        /// <summary>
        /// The last argument is unmanaged again, so it goes back to a value output.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

        /// <summary>
        /// Names the runtime node class with the same name and type arguments, found in
        /// FrooxEngine.ProtoFlux.CoreNodes rather than in this component's namespace.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7>);
        /// <summary>
        /// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
        /// ClearInstance; the private setter leaves the class's own methods as the only writers.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
        /// <summary>
        /// Exposes the same object as an untyped INode, so it is null whenever TypedNodeInstance
        /// is.
        /// </summary>
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// One extra input per Arg field; this count has to stay equal to the number of cases
        /// GetInputInternal answers.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override string NodeName => "Async Method Proxy";

        /// <summary>
        /// Builds the runtime node once, and a second call without ClearInstance in between throws.
        /// The as cast yields null instead of throwing when N does not fit the new node, but
        /// TypedNodeInstance is stored either way.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var newInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7>();
            TypedNodeInstance = newInstance;
            return newInstance as N;
        }

        /// <summary>
        /// Adopts a node built elsewhere. Unlike Instantiate, it does not check for an existing
        /// instance and simply replaces it. A null node, or one with any other type argument list,
        /// fails the cast and reaches the ArgumentException.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            var instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7>;
            if (instance != null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7>)}");
        }
        /// <summary>
        /// Only the reference is dropped and the node itself is left alone; afterwards Instantiate
        /// can succeed again.
        /// </summary>
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// The index is passed by reference into the base lookup first, and any input the base
        /// returns takes precedence. Otherwise the switch reads 0 as Arg0 through 7 as Arg7.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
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
                    // Past the eighth argument, the index is lowered by eight and null is
                    // returned, so a caller can keep walking later inputs; an index of 10 here
                    // leaves the method as 2.
                    index -= 8;
                    return null;
            }
        }
        /// <summary>
        /// Base members are created before the arguments, each of which starts as an empty SyncRef
        /// with no output linked.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        }
        /// <summary>
        /// Fixed numbering: 0 to 4 are the inherited persistent, updateOrder, EnabledField, Next
        /// and Method, and argument k sits at k + 5, so 8 gives Arg3 and 12 gives Arg7. Any other
        /// index, including a negative one, throws.
        /// </summary>
        public override ISyncMember GetSyncMember(int index)
        {
            return index switch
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
                _ => throw new ArgumentOutOfRangeException()
            };
        }

        /// <summary>
        /// Static factory that calls the parameterless constructor of this component.
        /// </summary>
        public static AsyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new AsyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7>();}

    /// <summary>
    /// Seven-argument variant that shares its name with the eight-argument class below; C# tells
    /// the two apart by type parameter count. Only T3 and T4 are unmanaged and use value outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Color)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncMethodProxy_0067<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task>>
    where T3 : unmanaged
    where T4 : unmanaged
    {
        /// <summary>
        /// Unlike the 0066 class, T0 carries no unmanaged constraint here, so it arrives through an
        /// object output, like T1 and T2.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

        /// <summary>
        /// T3 and T4 are the only value-typed sources in this class.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0067<T0, T1, T2, T3, T4, T5, T6>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0067<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// Seven inputs over the base, matching Arg0 to Arg6.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override string NodeName => "Async Method Proxy";

        /// <summary>
        /// Same single-creation rule as above; a repeat call without ClearInstance throws
        /// InvalidOperationException.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var newInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0067<T0, T1, T2, T3, T4, T5, T6>();
            TypedNodeInstance = newInstance;
            return newInstance as N;
        }

        /// <summary>
        /// A node of the eight-argument AsyncMethodProxy_0067 does not pass this cast and raises
        /// the ArgumentException.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            var instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0067<T0, T1, T2, T3, T4, T5, T6>;
            if (instance != null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0067<T0, T1, T2, T3, T4, T5, T6>)}");
        }
        /// <summary>
        /// Clearing allows a later Instantiate or a fresh association.
        /// </summary>
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// The base class is asked first, then 0 to 6 map onto Arg0 to Arg6.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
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
                    // The remainder is lowered by seven, one less than in the eight-argument
                    // classes; an index of 9 leaves as 2.
                    index -= 7;
                    return null;
            }
        }
        /// <summary>
        /// Seven SyncRefs are created after the base members, in argument order.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        }
        /// <summary>
        /// Same layout as the other classes but ending at 11 for Arg6, so 12 throws here.
        /// </summary>
        public override ISyncMember GetSyncMember(int index)
        {
            return index switch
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
                _ => throw new ArgumentOutOfRangeException()
            };
        }

        /// <summary>
        /// Factory for the seven-argument form.
        /// </summary>
        public static AsyncMethodProxy_0067<T0, T1, T2, T3, T4, T5, T6> __New() => new AsyncMethodProxy_0067<T0, T1, T2, T3, T4, T5, T6>();}

    /// <summary>
    /// Eight-argument form of AsyncMethodProxy_0067: the seven-argument layout plus an unmanaged T7
    /// on a value output. T3, T4 and T7 are the value-typed arguments.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Color)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncMethodProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task>>
    where T3 : unmanaged
    where T4 : unmanaged
    where T7 : unmanaged
    {
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

        /// <summary>
        /// The added eighth argument, value-typed because T7 is unmanaged.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// One more input than the seven-argument class of the same name.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override string NodeName => "Async Method Proxy";

        /// <summary>
        /// Throws if a node already exists; otherwise it creates and stores the eight-argument
        /// node.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var newInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7>();
            TypedNodeInstance = newInstance;
            return newInstance as N;
        }

        /// <summary>
        /// The seven-argument AsyncMethodProxy_0067 node fails this cast, so the two same-named
        /// components cannot adopt each other's nodes.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            var instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7>;
            if (instance != null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7>)}");
        }
        /// <summary>
        /// Only the stored reference is reset.
        /// </summary>
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Base inputs first, then 0 to 7 onto the Arg fields.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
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
                    // Lowered by eight here; an index of 8 leaves as 0.
                    index -= 8;
                    return null;
            }
        }
        /// <summary>
        /// Arg7 is created last, after the seven fields shared with the smaller variant.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        }
        /// <summary>
        /// Index 12 reaches Arg7, which the seven-argument variant would reject.
        /// </summary>
        public override ISyncMember GetSyncMember(int index)
        {
            return index switch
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
                _ => throw new ArgumentOutOfRangeException()
            };
        }

        /// <summary>
        /// Factory for the eight-argument form.
        /// </summary>
        public static AsyncMethodProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new AsyncMethodProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7>();}

    /// <summary>
    /// Seven-argument component whose value-typed arguments are T0, T1, T2 and T4. T3, T5 and T6
    /// use object outputs, so value and object sources alternate rather than forming one block.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Color)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncMethodProxy_0068<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T2 : unmanaged
    where T4 : unmanaged
    {
        /// <summary>
        /// The first three arguments are all unmanaged and read from value outputs.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

        /// <summary>
        /// T3 breaks the run of value types: it has no unmanaged constraint and uses an object
        /// output, between value-typed T2 and T4.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0068<T0, T1, T2, T3, T4, T5, T6>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0068<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// Seven inputs beyond the base, one per Arg field.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override string NodeName => "Async Method Proxy";

        /// <summary>
        /// Creation is guarded against a second instance in the same way as the other classes.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var newInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0068<T0, T1, T2, T3, T4, T5, T6>();
            TypedNodeInstance = newInstance;
            return newInstance as N;
        }

        /// <summary>
        /// Only an AsyncMethodProxy_0068 with exactly these seven type arguments is accepted;
        /// anything else throws.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            var instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0068<T0, T1, T2, T3, T4, T5, T6>;
            if (instance != null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0068<T0, T1, T2, T3, T4, T5, T6>)}");
        }
        /// <summary>
        /// After clearing, NodeInstance reports null as well.
        /// </summary>
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// The switch covers 0 to 6 once the base has declined the index.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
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
                    // Indices past Arg6 are lowered by seven; 7 leaves as 0.
                    index -= 7;
                    return null;
            }
        }
        /// <summary>
        /// Field types here must agree with the declarations above, value outputs for T0, T1, T2
        /// and T4.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        }
        /// <summary>
        /// Arg6 at 11 is the last valid index for this arity.
        /// </summary>
        public override ISyncMember GetSyncMember(int index)
        {
            return index switch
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
                _ => throw new ArgumentOutOfRangeException()
            };
        }

        /// <summary>
        /// Factory for the seven-argument 0068 form.
        /// </summary>
        public static AsyncMethodProxy_0068<T0, T1, T2, T3, T4, T5, T6> __New() => new AsyncMethodProxy_0068<T0, T1, T2, T3, T4, T5, T6>();}

    /// <summary>
    /// Eight-argument 0068 variant: the same pattern as the seven-argument form with an unmanaged
    /// T7 added, giving value outputs for T0, T1, T2, T4 and T7.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Color)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncMethodProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T2 : unmanaged
    where T4 : unmanaged
    where T7 : unmanaged
    {
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

        /// <summary>
        /// As in the seven-argument 0068 form, T3 is the first object-typed argument.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

        /// <summary>
        /// The added eighth argument on a value output.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// Eight inputs beyond the base, covering Arg0 to Arg7.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override string NodeName => "Async Method Proxy";

        /// <summary>
        /// Creates the eight-argument 0068 node unless one is already held.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var newInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7>();
            TypedNodeInstance = newInstance;
            return newInstance as N;
        }

        /// <summary>
        /// Replaces any held node without complaint when the type matches exactly.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            var instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7>;
            if (instance != null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7>)}");
        }
        /// <summary>
        /// Resets the stored node so a later Instantiate does not throw.
        /// </summary>
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Base inputs win; the remaining 0 to 7 select Arg0 to Arg7.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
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
                    // An index of 11 here leaves as 3 after subtracting eight.
                    index -= 8;
                    return null;
            }
        }
        /// <summary>
        /// Eight references in argument order, each starting unlinked.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        }
        /// <summary>
        /// Argument k again sits at k + 5, so 12 gives Arg7 and 13 throws.
        /// </summary>
        public override ISyncMember GetSyncMember(int index)
        {
            return index switch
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
                _ => throw new ArgumentOutOfRangeException()
            };
        }

        /// <summary>
        /// Factory for the eight-argument 0068 form, built with the parameterless constructor.
        /// </summary>
        public static AsyncMethodProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new AsyncMethodProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7>();}


}

#pragma warning restore CS1591
