/*
 * Defines editor-side wrapper components for two families of execution nodes: a two-input shaping
 * node in double and float forms, and a one-input matrix node over 2x2, 3x3 and 4x4 double and
 * float matrices. Each wrapper holds SyncRef inputs that point at other nodes' value outputs, and
 * pairs with a runtime node class of the same name in the ProtoFlux runtime namespace. A runtime
 * node is bound either by Instantiate creating one or by AssociateInstanceInternal accepting one
 * made elsewhere. ClearInstance drops the binding so a new one can be made. Inputs are looked up
 * by position through GetInputInternal after the base class has taken its own share of indices,
 * and sync members are looked up by position through GetSyncMember, whose last entries follow the
 * order InitializeSyncMembers creates them in.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using Elements.Core;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
    /// <summary>
    /// The double and float shaping classes carry this same Grouping key, and the Category path
    /// files the node; the generic base fixes the output type to double and the context type to the
    /// runtime ExecutionContext.
    /// </summary>
    [Grouping("Core.Math.Shaping.SymmetricPowShape")]
    [Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Shaping")]
    public class SymmetricPowShape_Double : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
    {

        /// <summary>
        /// Reference to the node output that feeds the first operand; it is null until
        /// InitializeSyncMembers runs, and the referenced output must produce a double.
        /// </summary>
        public SyncRef<INodeValueOutput<double>> Value;
        /// <summary>
        /// Second operand, also a double output reference; it sits at input index 1 and sync member
        /// index 4.
        /// </summary>
        public SyncRef<INodeValueOutput<double>> Power;
        /// <summary>
        /// Names the runtime node type this wrapper stands for; it must match the class that
        /// Instantiate creates and AssociateInstanceInternal accepts.
        /// </summary>
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SymmetricPowShape_Double);

        /// <summary>
        /// Holds the runtime node tied to this wrapper; the private setter means only Instantiate,
        /// AssociateInstanceInternal and ClearInstance change it here.
        /// </summary>
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SymmetricPowShape_Double TypedNodeInstance { get; private set; }
        /// <summary>
        /// Exposes the same instance through the untyped INode interface, so it is null whenever
        /// TypedNodeInstance is.
        /// </summary>
        public override INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// Creates the runtime node at most once per binding: a second call without ClearInstance
        /// in between throws.
        /// </summary>
        public override N Instantiate<N>()
        {
            // The guard also fires after AssociateInstanceInternal, since that sets the same
            // property.
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");

            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SymmetricPowShape_Double();
            // Stored before the cast below, so the node stays bound even when the cast to N yields
            // null because the node cannot be viewed as N.
            TypedNodeInstance = node;
            return node as N;
        }
        /// <summary>
        /// Binds a runtime node made elsewhere; unlike Instantiate it does not check for an
        /// existing binding and replaces it.
        /// </summary>
        protected override void AssociateInstanceInternal(INode node)
        {
            // A null node fails the type pattern, so it ends in the ArgumentException and the
            // current binding is kept.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SymmetricPowShape_Double specificNode)
                TypedNodeInstance = specificNode;
            else
                throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SymmetricPowShape_Double));
        }
        /// <summary>
        /// Drops the binding so Instantiate may be called again; the input references are left as
        /// they are.
        /// </summary>
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        /// <summary>
        /// Adds this class's two inputs on top of whatever the base reports; the 2 must stay in
        /// step with the cases in GetInputInternal and the amount subtracted there.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 2;


        /// <summary>
        /// Resolves an input by position. The base is asked first, and when it returns null the
        /// switch reads index as counted from this class's first input, so 0 is Value and 1 is
        /// Power.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
            switch (index)
            {
                case 0: return Value;
                case 1: return Power;
                // Past this class's inputs, index is cut by the two inputs handled here and null
                // is returned, leaving the remainder for the caller; with a base that leaves an
                // index at 3, it comes back as 1.
                default:
                    index -= 2;
                    return null;
            }
        }

        /// <summary>
        /// Display text for the node; it is set apart from the class and NodeType names and need
        /// not match them.
        /// </summary>
        public override string NodeName => "Mirrored Pow Shape";

        /// <summary>
        /// Does no work; the input references are created in InitializeSyncMembers.
        /// </summary>
        public SymmetricPowShape_Double()
        {
        }

        /// <summary>
        /// Calls the base first so its members are set up before this class adds the two input
        /// references.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();

            Value = new SyncRef<INodeValueOutput<double>>();
            Power = new SyncRef<INodeValueOutput<double>>();
        }

        /// <summary>
        /// Maps a position to a sync member: 0 to 2 are inherited fields, 3 and 4 are this class's
        /// inputs in creation order, and any other value, negative ones included, throws. Inserting
        /// a member means renumbering every one after it.
        /// </summary>
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Value,
            4 => Power,
            _ => throw new ArgumentOutOfRangeException()
        };

        /// <summary>
        /// Static factory that returns a new wrapper through the parameterless constructor, with no
        /// runtime node bound yet.
        /// </summary>
        public static SymmetricPowShape_Double __New()
        {
            return new SymmetricPowShape_Double();
        }
    }
    /// <summary>
    /// Float counterpart of the class above with the same wiring; only the value type of the output
    /// and both input references changes to float, and it shares the same Grouping key.
    /// </summary>
    [Grouping("Core.Math.Shaping.SymmetricPowShape")]
    [Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Shaping")]
    public class SymmetricPowShape_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
    {

        /// <summary>
        /// First operand, a float output reference at input index 0 and sync member index 3.
        /// </summary>
        public SyncRef<INodeValueOutput<float>> Value;
        public SyncRef<INodeValueOutput<float>> Power;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SymmetricPowShape_Float);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SymmetricPowShape_Float TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// Same once-only creation rule as the double form; ClearInstance must run before a second
        /// call succeeds.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");

            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SymmetricPowShape_Float();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SymmetricPowShape_Float specificNode)
                TypedNodeInstance = specificNode;
            else
                throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SymmetricPowShape_Float));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        /// <summary>
        /// Two inputs again, matching Value and Power in GetInputInternal.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 2;


        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
            switch (index)
            {
                case 0: return Value;
                case 1: return Power;
                // Indices past Power are reduced by 2 and passed back with null; an index of 2
                // leaves as 0 for the caller.
                default:
                    index -= 2;
                    return null;
            }
        }

        public override string NodeName => "Mirrored Pow Shape";

        public SymmetricPowShape_Float()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();

            Value = new SyncRef<INodeValueOutput<float>>();
            Power = new SyncRef<INodeValueOutput<float>>();
        }

        /// <summary>
        /// Same layout as the double form: three inherited members, then Value at 3 and Power at 4,
        /// with anything else throwing.
        /// </summary>
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Value,
            4 => Power,
            _ => throw new ArgumentOutOfRangeException()
        };

        /// <summary>
        /// Returns a fresh float wrapper with nothing bound.
        /// </summary>
        public static SymmetricPowShape_Float __New()
        {
            return new SymmetricPowShape_Float();
        }
    }



    /// <summary>
    /// Wrapper for a one-input matrix node over double2x2; the six matrix classes below share this
    /// Grouping key and Category and differ only in the matrix type they carry.
    /// </summary>
    [Grouping("Core.Operators.Transpose")]
    [Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix")]
    public class Transpose_Double2x2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double2x2>
    {

        /// <summary>
        /// The single input, a reference to a node output producing a double2x2; it is null until
        /// InitializeSyncMembers runs.
        /// </summary>
        public SyncRef<INodeValueOutput<double2x2>> A;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Double2x2);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Double2x2 TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// Creates and binds the runtime node, throwing if one is already bound through either
        /// Instantiate or AssociateInstanceInternal.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");

            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Double2x2();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Double2x2 specificNode)
                TypedNodeInstance = specificNode;
            else
                throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Double2x2));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        /// <summary>
        /// Only one input is added, so the count is the base count plus 1.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 1;


        /// <summary>
        /// After the base passes, index 0 is A and nothing else belongs to this class.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
            switch (index)
            {
                case 0: return A;
                // Any other index is shifted down by one and null returned; an incoming 2 leaves
                // as 1.
                default:
                    index -= 1;
                    return null;
            }
        }

        /// <summary>
        /// Returns true rather than null, so this node sets overview mode itself instead of leaving
        /// it unset.
        /// </summary>
        public override bool? OverrideOverviewMode => true;

        /// <summary>
        /// Rich-text display name: an M with a superscript T, then a line break and the word
        /// transpose in parentheses at a quarter of the size.
        /// </summary>
        public override string NodeName => "M<sup>T</sup><br><size=25%>(transpose)";

        public Transpose_Double2x2()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();

            A = new SyncRef<INodeValueOutput<double2x2>>();
        }

        /// <summary>
        /// Four members: the three inherited ones at 0 to 2 and A at 3; 4 and above, or any
        /// negative index, throw.
        /// </summary>
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => A,
            _ => throw new ArgumentOutOfRangeException()
        };

        /// <summary>
        /// Static factory returning an unbound double2x2 wrapper.
        /// </summary>
        public static Transpose_Double2x2 __New()
        {
            return new Transpose_Double2x2();
        }
    }
    /// <summary>
    /// Same structure as the 2x2 wrapper, with double3x3 as the value type.
    /// </summary>
    [Grouping("Core.Operators.Transpose")]
    [Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix")]
    public class Transpose_Double3x3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double3x3>
    {

        /// <summary>
        /// Input reference to a double3x3 output, created in InitializeSyncMembers.
        /// </summary>
        public SyncRef<INodeValueOutput<double3x3>> A;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Double3x3);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Double3x3 TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");

            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Double3x3();
            TypedNodeInstance = node;
            return node as N;
        }
        /// <summary>
        /// Accepts only a runtime node of the matching 3x3 double class; any other node, or null,
        /// throws ArgumentException.
        /// </summary>
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Double3x3 specificNode)
                TypedNodeInstance = specificNode;
            else
                throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Double3x3));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        public override int NodeInputCount => base.NodeInputCount + 1;


        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
            switch (index)
            {
                case 0: return A;
                default:
                    index -= 1;
                    return null;
            }
        }

        /// <summary>
        /// Forces overview mode on, as every matrix wrapper here does.
        /// </summary>
        public override bool? OverrideOverviewMode => true;

        public override string NodeName => "M<sup>T</sup><br><size=25%>(transpose)";

        public Transpose_Double3x3()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();

            A = new SyncRef<INodeValueOutput<double3x3>>();
        }

        /// <summary>
        /// A is the only member past the inherited three, at index 3.
        /// </summary>
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => A,
            _ => throw new ArgumentOutOfRangeException()
        };

        public static Transpose_Double3x3 __New()
        {
            return new Transpose_Double3x3();
        }
    }
    /// <summary>
    /// Same structure again, over double4x4.
    /// </summary>
    [Grouping("Core.Operators.Transpose")]
    [Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix")]
    public class Transpose_Double4x4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double4x4>
    {

        /// <summary>
        /// Input reference to a double4x4 output; null until InitializeSyncMembers runs.
        /// </summary>
        public SyncRef<INodeValueOutput<double4x4>> A;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Double4x4);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Double4x4 TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");

            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Double4x4();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Double4x4 specificNode)
                TypedNodeInstance = specificNode;
            else
                throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Double4x4));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        /// <summary>
        /// One input on top of the base count, matching the single case in GetInputInternal.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 1;


        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
            switch (index)
            {
                case 0: return A;
                default:
                    // Indices past A are reduced by one and answered with null.
                    index -= 1;
                    return null;
            }
        }

        public override bool? OverrideOverviewMode => true;

        public override string NodeName => "M<sup>T</sup><br><size=25%>(transpose)";

        public Transpose_Double4x4()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();

            A = new SyncRef<INodeValueOutput<double4x4>>();
        }

        /// <summary>
        /// The three inherited members, then A at 3; other indices throw.
        /// </summary>
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => A,
            _ => throw new ArgumentOutOfRangeException()
        };

        public static Transpose_Double4x4 __New()
        {
            return new Transpose_Double4x4();
        }
    }
    /// <summary>
    /// Float form of the 2x2 matrix wrapper; only the element type differs from the double version.
    /// </summary>
    [Grouping("Core.Operators.Transpose")]
    [Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix")]
    public class Transpose_Float2x2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float2x2>
    {

        /// <summary>
        /// Input reference to a float2x2 output.
        /// </summary>
        public SyncRef<INodeValueOutput<float2x2>> A;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Float2x2);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Float2x2 TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// Creates the runtime node once; calling again before ClearInstance throws
        /// InvalidOperationException.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");

            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Float2x2();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Float2x2 specificNode)
                TypedNodeInstance = specificNode;
            else
                throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Float2x2));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        public override int NodeInputCount => base.NodeInputCount + 1;


        /// <summary>
        /// Base inputs first, then A at relative index 0; the rest are shifted by one and return
        /// null.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
            switch (index)
            {
                case 0: return A;
                default:
                    index -= 1;
                    return null;
            }
        }

        public override bool? OverrideOverviewMode => true;

        public override string NodeName => "M<sup>T</sup><br><size=25%>(transpose)";

        public Transpose_Float2x2()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();

            A = new SyncRef<INodeValueOutput<float2x2>>();
        }

        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => A,
            _ => throw new ArgumentOutOfRangeException()
        };

        public static Transpose_Float2x2 __New()
        {
            return new Transpose_Float2x2();
        }
    }
    /// <summary>
    /// Float form of the 3x3 matrix wrapper.
    /// </summary>
    [Grouping("Core.Operators.Transpose")]
    [Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix")]
    public class Transpose_Float3x3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float3x3>
    {

        /// <summary>
        /// Input reference to a float3x3 output, null until InitializeSyncMembers runs.
        /// </summary>
        public SyncRef<INodeValueOutput<float3x3>> A;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Float3x3);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Float3x3 TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");

            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Float3x3();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Float3x3 specificNode)
                TypedNodeInstance = specificNode;
            else
                throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Float3x3));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        public override int NodeInputCount => base.NodeInputCount + 1;


        /// <summary>
        /// Same lookup order as the other matrix wrappers: base first, then A, then the shifted
        /// remainder.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
            switch (index)
            {
                case 0: return A;
                default:
                    index -= 1;
                    return null;
            }
        }

        public override bool? OverrideOverviewMode => true;

        public override string NodeName => "M<sup>T</sup><br><size=25%>(transpose)";

        public Transpose_Float3x3()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();

            A = new SyncRef<INodeValueOutput<float3x3>>();
        }

        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => A,
            _ => throw new ArgumentOutOfRangeException()
        };

        /// <summary>
        /// Static factory returning an unbound float3x3 wrapper.
        /// </summary>
        public static Transpose_Float3x3 __New()
        {
            return new Transpose_Float3x3();
        }
    }
    /// <summary>
    /// Float form of the 4x4 matrix wrapper, the last of the six.
    /// </summary>
    [Grouping("Core.Operators.Transpose")]
    [Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix")]
    public class Transpose_Float4x4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float4x4>
    {

        /// <summary>
        /// Input reference to a float4x4 output.
        /// </summary>
        public SyncRef<INodeValueOutput<float4x4>> A;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Float4x4);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Float4x4 TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// Creates and binds the runtime node once, storing it before the cast to N.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");

            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Float4x4();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Float4x4 specificNode)
                TypedNodeInstance = specificNode;
            else
                throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Transpose_Float4x4));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        /// <summary>
        /// The base count plus this class's single input.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 1;


        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
            switch (index)
            {
                case 0: return A;
                default:
                    index -= 1;
                    return null;
            }
        }

        public override bool? OverrideOverviewMode => true;

        public override string NodeName => "M<sup>T</sup><br><size=25%>(transpose)";

        public Transpose_Float4x4()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();

            A = new SyncRef<INodeValueOutput<float4x4>>();
        }

        /// <summary>
        /// Positional member map: inherited members at 0 to 2, A at 3, and an exception for
        /// anything else.
        /// </summary>
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => A,
            _ => throw new ArgumentOutOfRangeException()
        };

        /// <summary>
        /// Static factory returning an unbound float4x4 wrapper.
        /// </summary>
        public static Transpose_Float4x4 __New()
        {
            return new Transpose_Float4x4();
        }
    }
}
