/*
 * Links five generic function-proxy nodes in the synchronized data model to runtime nodes of the
 * same names in FrooxEngine.ProtoFlux.CoreNodes. Each class derives from DataModelMethodProxy over
 * a Func of six to eight arguments and keeps one typed runtime instance. Instantiate creates that
 * instance or AssociateInstanceInternal binds it, and ClearInstance drops it. Each class exposes
 * one SyncRef per argument plus an object Result output; arguments whose types are constrained to
 * unmanaged are wired from value outputs, the rest from object outputs. Input and output lookups
 * defer to the base class first, while GetSyncMember names the base members persistent,
 * updateOrder, EnabledField, Next and Method at 0 to 4 before this class's own.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Six-argument variant in which T0, T2, T3 and T4 must be unmanaged, so those arguments come
    /// from value outputs, while T1 and T5 come from object outputs. TResult has no constraint and
    /// is returned through an object output.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.object_value_functions)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
        where T0 : unmanaged
		where T2 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
    {
        // Node
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult>);
        // Holds the runtime node this proxy drives. It is null until Instantiate or
        // AssociateInstanceInternal sets it, and null again after ClearInstance; the private
        // setter keeps those three methods the only writers.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
        // Exposes the same instance through the untyped INode interface the base class works with,
        // so it is null whenever TypedNodeInstance is.
        public override INode NodeInstance => TypedNodeInstance;
        // Creates the runtime node once and records it before returning it. If N is not a type the
        // node can be viewed as, the as cast yields null instead of throwing, but the instance is
        // still stored.
        public override N Instantiate<N>()
        {
            // A second call without ClearInstance in between throws, so one proxy never owns two
            // runtime nodes at once.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }
        // Binds an existing runtime node instead of creating one. A node of any other closed
        // generic type, or null, fails the pattern test and raises ArgumentException, which leaves
        // the previous instance in place.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult> typedNode) TypedNodeInstance = typedNode;
            else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult>));
        }
        // Forgets the runtime node without touching it, which lets Instantiate succeed again.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Inputs
        public SyncRef<INodeValueOutput<T0>> Arg0;
        // T1 has no unmanaged constraint, so this argument is read from an object output rather
        // than a value output.
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeValueOutput<T4>> Arg4;
        // Like Arg1, the unconstrained T5 is taken from an object output.
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        // Outputs
        public NodeObjectOutput<TResult> Result;
        // Inputs/Outputs
        public override int NodeInputCount => base.NodeInputCount + 6;
        // Adds six argument inputs and one Result output to whatever the base class declares.
        // These counts have to match the slots that GetInputInternal and GetOutputInternal hand
        // out.
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        // Lets the base class claim the index first. Only when the base returns null is the index
        // that remains treated as relative to this class's arguments, with 0 meaning Arg0.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            if (base.GetInputInternal(ref index) is { } input)
            {
                return input;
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
                default:
                    // Out of range for this class: subtracting the six arguments passes the
                    // remainder on, so a remaining index of 8 comes back as 2 with a null result.
                    index -= 6;
                    return null;
            }
        }
        // Mirrors GetInputInternal for outputs. After the base class declines, index 0 is Result;
        // any other index is reduced by one and reported as null.
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            if (base.GetOutputInternal(ref index) is { } output)
            {
                return output;
            }
            if (index == 0)
            {
                return Result;
            }
            index -= 1;
            return null;
        }
        // Metadata
        public override string NodeName => "Function Proxy";
        // Base members are created first, then each argument reference and the Result output, so
        // none of these fields is null once initialization has run.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            // Inputs
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            // Outputs
            Result = new NodeObjectOutput<TResult>();
        }

        // Maps a flat sync-member index to a member. Indices 0 to 4 are the base members, 5 to 10
        // are Arg0 to Arg5 in order and 11 is Result, so index 7 gives Arg2. Any other index,
        // including a negative one, throws ArgumentOutOfRangeException.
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
                11 => Result,
                _ => throw new ArgumentOutOfRangeException()
            };
        }
        // Static factory that returns a fresh proxy with TypedNodeInstance unset; a runtime node
        // still needs Instantiate or AssociateInstanceInternal.
        public static SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult>();
        }
    }
    /// <summary>
    /// Seven-argument variant that adds T6, also unmanaged. Its value arguments are T0, T2, T3, T4
    /// and T6, and its object arguments are T1 and T5.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.object_value_functions)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
        where T0 : unmanaged
		where T2 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
		where T6 : unmanaged
    {
        // Node
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // Throws if a runtime node is already held; call ClearInstance first to replace it.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            // Only this exact seven-argument runtime node type is accepted; anything else, null
            // included, throws ArgumentException.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode) TypedNodeInstance = typedNode;
            else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult>));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Inputs
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeValueOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        // The extra argument, read from a value output because T6 is unmanaged.
        public SyncRef<INodeValueOutput<T6>> Arg6;
        // Outputs
        public NodeObjectOutput<TResult> Result;
        // Inputs/Outputs
        public override int NodeInputCount => base.NodeInputCount + 7;
        // Seven inputs and one output on top of the base counts, in step with the seven cases and
        // the single Result below.
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            if (base.GetInputInternal(ref index) is { } input)
            {
                return input;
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
                default:
                    // Indices past Arg6 are shifted down by seven before returning null, so a
                    // remaining index of 9 leaves 2 for the caller.
                    index -= 7;
                    return null;
            }
        }
        // Result is this class's only output, at relative index 0 once the base has declined.
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            if (base.GetOutputInternal(ref index) is { } output)
            {
                return output;
            }
            if (index == 0)
            {
                return Result;
            }
            index -= 1;
            return null;
        }
        // Metadata
        public override string NodeName => "Function Proxy";
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            // Inputs
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            // Arg6 is created along with the other arguments, so its slot exists before any lookup
            // by index.
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            // Outputs
            Result = new NodeObjectOutput<TResult>();
        }

        // With one more argument, Arg6 takes index 11 and Result moves to 12. The valid range is 0
        // to 12, and anything outside it throws.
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
                12 => Result,
                _ => throw new ArgumentOutOfRangeException()
            };
        }
        // Returns a new seven-argument proxy that has no runtime node yet.
        public static SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
    /// <summary>
    /// Eight-argument variant that adds unmanaged T7 after T6. T1 and T5 remain the only object
    /// arguments, so six of the eight inputs are value outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.object_value_functions)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T0 : unmanaged
		where T2 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
		where T6 : unmanaged
		where T7 : unmanaged
    {
        // Node
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // Same single-instance rule as the smaller variants: instantiating twice without
            // ClearInstance throws InvalidOperationException.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            // The pattern test also rejects null, so passing null throws instead of clearing the
            // node; ClearInstance is the way to drop it.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) TypedNodeInstance = typedNode;
            else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Inputs
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeValueOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        // Last argument, taken from a value output because T7 is unmanaged.
        public SyncRef<INodeValueOutput<T7>> Arg7;
        // Outputs
        public NodeObjectOutput<TResult> Result;
        // Inputs/Outputs
        public override int NodeInputCount => base.NodeInputCount + 8;
        // Eight argument inputs plus the one Result output, added to the base counts.
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            if (base.GetInputInternal(ref index) is { } input)
            {
                return input;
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
                    // Beyond Arg7 the index is reduced by eight, so 10 becomes 2, and null is
                    // returned.
                    index -= 8;
                    return null;
            }
        }
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            if (base.GetOutputInternal(ref index) is { } output)
            {
                return output;
            }
            if (index == 0)
            {
                return Result;
            }
            // A non-zero remaining index is reduced by the one Result output before returning
            // null.
            index -= 1;
            return null;
        }
        // Metadata
        public override string NodeName => "Function Proxy";
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            // Inputs
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
            // Outputs
            Result = new NodeObjectOutput<TResult>();
        }

        // Arg0 to Arg7 occupy indices 5 to 12 and Result sits at 13, so index 12 returns Arg7 and
        // 14 throws.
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
                13 => Result,
                _ => throw new ArgumentOutOfRangeException()
            };
        }
        // Returns a new eight-argument proxy that has no runtime node yet.
        public static SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
    /// <summary>
    /// Six-argument variant that differs from the first class only in T0. Here T0 has no unmanaged
    /// constraint, so Arg0 comes from an object output and only T2, T3 and T4 are value arguments.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.object_value_functions)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
		where T2 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
    {
        // Node
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // Throws InvalidOperationException when a runtime node is already held, so only one
            // exists per proxy.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            // Expects the six-argument runtime node of this same family; a node of the other
            // six-argument class is a different generic type and throws ArgumentException.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult> typedNode) TypedNodeInstance = typedNode;
            else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult>));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Inputs
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        // Arg0 above and this Arg1 both refer to object outputs; that is the difference from the
        // first six-argument class.
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeValueOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        // Outputs
        public NodeObjectOutput<TResult> Result;
        // Inputs/Outputs
        public override int NodeInputCount => base.NodeInputCount + 6;
        // Six inputs and one output beyond the base, the same shape as the first class.
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            if (base.GetInputInternal(ref index) is { } input)
            {
                return input;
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
                default:
                    // Past Arg5 the index drops by six, so 7 becomes 1, and null tells the caller
                    // no slot matched here.
                    index -= 6;
                    return null;
            }
        }
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            if (base.GetOutputInternal(ref index) is { } output)
            {
                return output;
            }
            if (index == 0)
            {
                return Result;
            }
            // Any remaining index other than 0 loses one for Result and yields null.
            index -= 1;
            return null;
        }
        // Metadata
        public override string NodeName => "Function Proxy";
        protected override void InitializeSyncMembers()
        {
            // After base initialization, Arg0 is created as an object-output reference to match
            // its declared field type.
            base.InitializeSyncMembers();
            // Inputs
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            // Outputs
            Result = new NodeObjectOutput<TResult>();
        }

        // Same layout as the first six-argument class: Arg0 to Arg5 at 5 to 10 and Result at 11.
        // Only the kind of output Arg0 refers to differs.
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
                11 => Result,
                _ => throw new ArgumentOutOfRangeException()
            };
        }
        // Returns a new six-argument proxy of this family that has no runtime node yet.
        public static SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult>();
        }
    }
    /// <summary>
    /// Seven-argument counterpart of the previous class. It adds unmanaged T6, while T0, T1 and T5
    /// stay object arguments.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.object_value_functions)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
		where T2 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
		where T6 : unmanaged
    {
        // Node
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // Refuses a second runtime node until ClearInstance has reset the typed instance.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            // Accepts only this seven-argument node type; a mismatch or null throws and leaves the
            // current instance as it was.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode) TypedNodeInstance = typedNode;
            else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult>));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Inputs
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeValueOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        // Extra argument over the previous class, read from a value output because T6 is
        // unmanaged.
        public SyncRef<INodeValueOutput<T6>> Arg6;
        // Outputs
        public NodeObjectOutput<TResult> Result;
        // Inputs/Outputs
        public override int NodeInputCount => base.NodeInputCount + 7;
        // Seven inputs and one output on top of the base counts, in step with GetInputInternal
        // below.
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            if (base.GetInputInternal(ref index) is { } input)
            {
                return input;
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
                default:
                    // Past Arg6 the index drops by seven, so a remaining 8 becomes 1, and null is
                    // returned.
                    index -= 7;
                    return null;
            }
        }
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            if (base.GetOutputInternal(ref index) is { } output)
            {
                return output;
            }
            if (index == 0)
            {
                // The sole output; any other relative index is reduced by one further down.
                return Result;
            }
            index -= 1;
            return null;
        }
        // Metadata
        public override string NodeName => "Function Proxy";
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            // Inputs
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            // Arg6 is created last among the inputs, after base initialization, matching its place
            // in GetSyncMember.
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            // Outputs
            Result = new NodeObjectOutput<TResult>();
        }

        // Arg0 to Arg6 map to 5 through 11 and Result to 12, so index 6 returns Arg1; indices
        // outside 0 to 12 throw ArgumentOutOfRangeException.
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
                12 => Result,
                _ => throw new ArgumentOutOfRangeException()
            };
        }
        // Returns a new seven-argument proxy of this family that has no runtime node yet.
        public static SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
}
