/*
 * Declares eight engine-side wrapper components. Each covers one pairing of a float with a float2,
 * float3, float4, color or colorX, and stands in for the ProtoFlux runtime node class of the same
 * name under global::ProtoFlux.Runtimes.Execution.Nodes.Operators. Each wrapper holds two SyncRef
 * inputs, A and B, that point at value outputs of other nodes, and its value type is the non-float
 * operand. A runtime node is bound either by Instantiate, which creates one and refuses a second
 * call, or by AssociateInstanceInternal, which adopts a given one. ClearInstance unbinds it, and
 * GetInputInternal and GetSyncMember expose the inputs by index after the base class members.
 */
using System;
using Elements.Core;
using Elements.Data;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
    /// <summary>
    /// Pairs a float2 input A with a scalar float input B and yields a float2 value. It is tagged
    /// with the Core.Operators.Sub grouping and the ProtoFlux operators category, like every class
    /// below.
    /// </summary>
    [Grouping("Core.Operators.Sub")]
    [Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
    public class Sub_Float2_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.float2>
    {
        /// <summary>
        /// Reference to the node output feeding the first operand. InitializeSyncMembers replaces
        /// it with a fresh SyncRef, GetInputInternal reports it as input 0, and GetSyncMember
        /// reports it as member 3.
        /// </summary>
        public SyncRef<INodeValueOutput<global::Elements.Core.float2>> A;
        /// <summary>
        /// Second operand, a plain float, reported as input 1 and as sync member 4.
        /// </summary>
        public SyncRef<INodeValueOutput<float>> B;
        /// <summary>
        /// Names the runtime class with the same simple name in the global ProtoFlux namespace, not
        /// this wrapper; the global:: prefix keeps the two apart.
        /// </summary>
        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float2_Float);
        /// <summary>
        /// Bound runtime node, or null when nothing is bound. The private setter limits changes to
        /// Instantiate, AssociateInstanceInternal and ClearInstance.
        /// </summary>
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float2_Float TypedNodeInstance { get; private set; }
        /// <summary>
        /// Untyped view of the same object as TypedNodeInstance, so it is null exactly when that is
        /// null.
        /// </summary>
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// Creates the runtime node once; a second call before ClearInstance throws
        /// InvalidOperationException. The node is stored before the as cast, so if N is not a type
        /// the node converts to, the caller receives null while TypedNodeInstance still holds the
        /// node.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float2_Float node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float2_Float();
            TypedNodeInstance = node;
            return node as N;
        }
        /// <summary>
        /// Adopts an existing runtime node of this type or a derived one. Unlike Instantiate it
        /// does not check for a current binding, so it silently replaces one. Any other node throws
        /// ArgumentException and leaves the current binding as it was.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float2_Float typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float2_Float)}");
        }
        /// <summary>
        /// Unbinds the node so that Instantiate may run again; the released node object itself is
        /// not touched here.
        /// </summary>
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        /// <summary>
        /// Adds two to the base count, one for each case in GetInputInternal; the count and the
        /// switch have to change together.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 2;
        /// <summary>
        /// Resolves a flat input index, with the base class asked first. Because index is passed by
        /// reference, the base may adjust it before the switch reads it. Only when the base returns
        /// null are 0 and 1 mapped to A and B.
        /// </summary>
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef __node;
            if ((__node = base.GetInputInternal(ref index)) != null) return __node;
            switch (index)
            {
                case 0: return A;
                case 1: return B;
                default:
                    // Past B, the two inputs are taken off index before returning null, so the
                    // caller sees a position relative to whatever follows. An index of 3 that
                    // reaches this switch comes back as 1.
                    index -= 2;
                    return null;
            }
        }
        /// <summary>
        /// Returns true instead of null, so an override value is always supplied for overview mode.
        /// </summary>
        public override bool? OverrideOverviewMode => true;
        /// <summary>
        /// Display name, the single string "-", shared by all eight wrappers and fixed when the
        /// object is constructed.
        /// </summary>
        public override string NodeName { get; } = "-";
        public Sub_Float2_Float() { }
        /// <summary>
        /// Base members are initialized first, then A and B each receive a new SyncRef. Until this
        /// runs both fields are null, and GetSyncMember would return null for indices 3 and 4.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.A = new SyncRef<INodeValueOutput<float2>>();
            this.B = new SyncRef<INodeValueOutput<float>>();
        }
        /// <summary>
        /// Fixed table: base members persistent, updateOrder and EnabledField at 0 to 2, then A at
        /// 3 and B at 4. Any other index, negative ones included, throws
        /// ArgumentOutOfRangeException. Inserting a member shifts every index after it.
        /// </summary>
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => this.A,
            4 => this.B,
            _ => throw new ArgumentOutOfRangeException()
        };
        /// <summary>
        /// Static factory that only calls the parameterless constructor; the new wrapper has no
        /// runtime node bound.
        /// </summary>
        public static Sub_Float2_Float __New() => new Sub_Float2_Float();
    }
}
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
    /// <summary>
    /// Same layout as Sub_Float2_Float, but the first operand and the result are float3 while B
    /// stays a scalar float.
    /// </summary>
    [Grouping("Core.Operators.Sub")]
    [Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
    public class Sub_Float3_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.float3>
    {
        /// <summary>
        /// First operand, now a float3 output, exposed as input 0 and sync member 3.
        /// </summary>
        public SyncRef<INodeValueOutput<global::Elements.Core.float3>> A;
        public SyncRef<INodeValueOutput<float>> B;
        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float3_Float);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float3_Float TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// Same single-use rule as the other wrappers: the call throws while a node is bound, until
        /// ClearInstance resets TypedNodeInstance to null.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float3_Float node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float3_Float();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // The pattern match also accepts subclasses of the runtime type, so the stored node
            // may be more derived than NodeType reports.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float3_Float typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float3_Float)}");
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        public override int NodeInputCount => base.NodeInputCount + 2;
        /// <summary>
        /// Indices the base does not claim resolve to A at 0 and B at 1. Any higher value is
        /// reduced by two through the ref parameter, so 2 becomes 0 for the caller.
        /// </summary>
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef __node;
            if ((__node = base.GetInputInternal(ref index)) != null) return __node;
            switch (index)
            {
                case 0: return A;
                case 1: return B;
                default:
                    index -= 2;
                    return null;
            }
        }
        public override bool? OverrideOverviewMode => true;
        public override string NodeName { get; } = "-";
        public Sub_Float3_Float() { }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.A = new SyncRef<INodeValueOutput<float3>>();
            this.B = new SyncRef<INodeValueOutput<float>>();
        }
        /// <summary>
        /// Same five-slot table: index 3 is the float3 input A and 4 the float input B.
        /// </summary>
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => this.A,
            4 => this.B,
            _ => throw new ArgumentOutOfRangeException()
        };
        public static Sub_Float3_Float __New() => new Sub_Float3_Float();
    }
}
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
    /// <summary>
    /// Four-component member of the vector-first group: a float4 A, a float B, and a float4 result.
    /// </summary>
    [Grouping("Core.Operators.Sub")]
    [Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
    public class Sub_Float4_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.float4>
    {
        /// <summary>
        /// First operand, a float4 output, at input 0 and sync member 3.
        /// </summary>
        public SyncRef<INodeValueOutput<global::Elements.Core.float4>> A;
        public SyncRef<INodeValueOutput<float>> B;
        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float4_Float);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float4_Float TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// Throws InvalidOperationException if a runtime node is already bound; otherwise it
        /// creates, stores and returns one, as the other wrappers do.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float4_Float node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float4_Float();
            TypedNodeInstance = node;
            return node as N;
        }
        /// <summary>
        /// Replaces any current binding when given a matching node, and throws ArgumentException
        /// without changing the binding otherwise.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float4_Float typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float4_Float)}");
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        public override int NodeInputCount => base.NodeInputCount + 2;
        /// <summary>
        /// The total input count is the base count plus two, matching NodeInputCount; local indices
        /// 0 and 1 are the only ones this override answers.
        /// </summary>
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef __node;
            if ((__node = base.GetInputInternal(ref index)) != null) return __node;
            switch (index)
            {
                case 0: return A;
                case 1: return B;
                default:
                    index -= 2;
                    return null;
            }
        }
        public override bool? OverrideOverviewMode => true;
        public override string NodeName { get; } = "-";
        public Sub_Float4_Float() { }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.A = new SyncRef<INodeValueOutput<float4>>();
            this.B = new SyncRef<INodeValueOutput<float>>();
        }
        /// <summary>
        /// Any index outside 0 to 4 throws; A and B sit at 3 and 4 after the three base members.
        /// </summary>
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => this.A,
            4 => this.B,
            _ => throw new ArgumentOutOfRangeException()
        };
        public static Sub_Float4_Float __New() => new Sub_Float4_Float();
    }
}
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
    /// <summary>
    /// Reverses operand order: A is the scalar float and B a color, and the result is a color. It
    /// is the only class here that carries a FeatureUpgradeReplacement attribute, whose arguments
    /// name "ColorManagement", "Color" and "ColorX". Sub_Float_ColorX below has the same members
    /// with a colorX input.
    /// </summary>
    [FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
    [Grouping("Core.Operators.Sub")]
    [Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
    public class Sub_Float_Color : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.color>
    {
        /// <summary>
        /// Here the scalar is the first input, so input 0 and sync member 3 refer to a float rather
        /// than the vector-like operand.
        /// </summary>
        public SyncRef<INodeValueOutput<float>> A;
        /// <summary>
        /// Color operand, at input 1 and sync member 4.
        /// </summary>
        public SyncRef<INodeValueOutput<global::Elements.Core.color>> B;
        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_Color);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_Color TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// Single-use creation: it throws InvalidOperationException until ClearInstance has run
        /// after an earlier call or association.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_Color node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_Color();
            TypedNodeInstance = node;
            return node as N;
        }
        /// <summary>
        /// Accepts only the Sub_Float_Color runtime type or a subclass. A runtime node bound to
        /// another wrapper class is rejected with ArgumentException.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_Color typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_Color)}");
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        public override int NodeInputCount => base.NodeInputCount + 2;
        /// <summary>
        /// The base gets the first claim on the index. What remains maps 0 to the float A and 1 to
        /// the color B, and any larger value is lowered by two before null is returned.
        /// </summary>
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef __node;
            if ((__node = base.GetInputInternal(ref index)) != null) return __node;
            switch (index)
            {
                case 0: return A;
                case 1: return B;
                default:
                    index -= 2;
                    return null;
            }
        }
        public override bool? OverrideOverviewMode => true;
        public override string NodeName { get; } = "-";
        public Sub_Float_Color() { }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.A = new SyncRef<INodeValueOutput<float>>();
            this.B = new SyncRef<INodeValueOutput<color>>();
        }
        /// <summary>
        /// Index 3 is the float A and 4 the color B; the order follows the field declarations.
        /// </summary>
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => this.A,
            4 => this.B,
            _ => throw new ArgumentOutOfRangeException()
        };
        public static Sub_Float_Color __New() => new Sub_Float_Color();
    }
}
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
    /// <summary>
    /// Like Sub_Float_Color but with a colorX operand and result, and without the feature-upgrade
    /// attribute.
    /// </summary>
    [Grouping("Core.Operators.Sub")]
    [Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
    public class Sub_Float_ColorX : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.colorX>
    {
        public SyncRef<INodeValueOutput<float>> A;
        /// <summary>
        /// colorX operand at input 1 and sync member 4; the value type of this node is colorX as
        /// well.
        /// </summary>
        public SyncRef<INodeValueOutput<global::Elements.Core.colorX>> B;
        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_ColorX);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_ColorX TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// Throws while TypedNodeInstance is set; after a successful call it holds the created node
        /// even if the cast to N yields null.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_ColorX node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_ColorX();
            TypedNodeInstance = node;
            return node as N;
        }
        /// <summary>
        /// On success the previous binding, if any, is overwritten with no check, unlike in
        /// Instantiate.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_ColorX typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_ColorX)}");
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        public override int NodeInputCount => base.NodeInputCount + 2;
        /// <summary>
        /// Same resolution order: base first, then A at 0 and B at 1. An index of 5 reaching the
        /// switch is returned as 3 with a null result.
        /// </summary>
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef __node;
            if ((__node = base.GetInputInternal(ref index)) != null) return __node;
            switch (index)
            {
                case 0: return A;
                case 1: return B;
                default:
                    index -= 2;
                    return null;
            }
        }
        public override bool? OverrideOverviewMode => true;
        public override string NodeName { get; } = "-";
        public Sub_Float_ColorX() { }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.A = new SyncRef<INodeValueOutput<float>>();
            this.B = new SyncRef<INodeValueOutput<colorX>>();
        }
        /// <summary>
        /// A fixed mapping of five members. Adding an input means extending NodeInputCount,
        /// GetInputInternal and this table together.
        /// </summary>
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => this.A,
            4 => this.B,
            _ => throw new ArgumentOutOfRangeException()
        };
        public static Sub_Float_ColorX __New() => new Sub_Float_ColorX();
    }
}
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
    /// <summary>
    /// Scalar-first counterpart of Sub_Float2_Float: A is a float, B a float2, and the result a
    /// float2. The input order is swapped, not the types.
    /// </summary>
    [Grouping("Core.Operators.Sub")]
    [Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
    public class Sub_Float_Float2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.float2>
    {
        /// <summary>
        /// Scalar operand, which is the first input here, at index 0 and sync member 3.
        /// </summary>
        public SyncRef<INodeValueOutput<float>> A;
        public SyncRef<INodeValueOutput<global::Elements.Core.float2>> B;
        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_Float2);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_Float2 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// Creates and binds the runtime node once and throws on a repeat call until ClearInstance.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_Float2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_Float2();
            TypedNodeInstance = node;
            return node as N;
        }
        /// <summary>
        /// Adopts a matching runtime node, replacing any binding, and throws ArgumentException for
        /// other node types.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_Float2 typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_Float2)}");
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        public override int NodeInputCount => base.NodeInputCount + 2;
        /// <summary>
        /// Two local inputs follow the base ones: 0 is the float A and 1 the float2 B. Higher
        /// indices are reduced by two for the caller.
        /// </summary>
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef __node;
            if ((__node = base.GetInputInternal(ref index)) != null) return __node;
            switch (index)
            {
                case 0: return A;
                case 1: return B;
                default:
                    index -= 2;
                    return null;
            }
        }
        public override bool? OverrideOverviewMode => true;
        public override string NodeName { get; } = "-";
        public Sub_Float_Float2() { }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.A = new SyncRef<INodeValueOutput<float>>();
            this.B = new SyncRef<INodeValueOutput<float2>>();
        }
        /// <summary>
        /// Index 3 is the float A and 4 the float2 B; anything outside 0 to 4 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => this.A,
            4 => this.B,
            _ => throw new ArgumentOutOfRangeException()
        };
        public static Sub_Float_Float2 __New() => new Sub_Float_Float2();
    }
}
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
    /// <summary>
    /// Scalar-first, three components: a float A, a float3 B and a float3 result.
    /// </summary>
    [Grouping("Core.Operators.Sub")]
    [Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
    public class Sub_Float_Float3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.float3>
    {
        public SyncRef<INodeValueOutput<float>> A;
        /// <summary>
        /// float3 operand, at input 1 and sync member 4.
        /// </summary>
        public SyncRef<INodeValueOutput<global::Elements.Core.float3>> B;
        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_Float3);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_Float3 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// Single creation per binding; a second call throws until ClearInstance.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_Float3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_Float3();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_Float3 typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_Float3)}");
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        public override int NodeInputCount => base.NodeInputCount + 2;
        /// <summary>
        /// Unclaimed index 0 gives A and 1 gives B. For example, an index of 2 returns null and
        /// leaves 0 for the caller.
        /// </summary>
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef __node;
            if ((__node = base.GetInputInternal(ref index)) != null) return __node;
            switch (index)
            {
                case 0: return A;
                case 1: return B;
                default:
                    index -= 2;
                    return null;
            }
        }
        public override bool? OverrideOverviewMode => true;
        public override string NodeName { get; } = "-";
        public Sub_Float_Float3() { }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.A = new SyncRef<INodeValueOutput<float>>();
            this.B = new SyncRef<INodeValueOutput<float3>>();
        }
        /// <summary>
        /// Same table shape as the other wrappers, with the float3 B at index 4.
        /// </summary>
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => this.A,
            4 => this.B,
            _ => throw new ArgumentOutOfRangeException()
        };
        public static Sub_Float_Float3 __New() => new Sub_Float_Float3();
    }
}
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
    /// <summary>
    /// Scalar-first, four components: a float A, a float4 B and a float4 result.
    /// </summary>
    [Grouping("Core.Operators.Sub")]
    [Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
    public class Sub_Float_Float4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.float4>
    {
        public SyncRef<INodeValueOutput<float>> A;
        /// <summary>
        /// float4 operand, at input 1 and sync member 4.
        /// </summary>
        public SyncRef<INodeValueOutput<global::Elements.Core.float4>> B;
        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_Float4);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_Float4 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// Throws InvalidOperationException while a runtime node is bound. Otherwise it stores the
        /// new node before the cast and returns it as N.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_Float4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_Float4();
            TypedNodeInstance = node;
            return node as N;
        }
        /// <summary>
        /// Binds a given Sub_Float_Float4 runtime node or a subclass of it; anything else throws,
        /// leaving the existing binding unchanged.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_Float4 typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Float_Float4)}");
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        public override int NodeInputCount => base.NodeInputCount + 2;
        /// <summary>
        /// The base resolves its own inputs first. This override answers 0 and 1, and for anything
        /// beyond it subtracts the two local inputs before returning null.
        /// </summary>
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef __node;
            if ((__node = base.GetInputInternal(ref index)) != null) return __node;
            switch (index)
            {
                case 0: return A;
                case 1: return B;
                default:
                    index -= 2;
                    return null;
            }
        }
        public override bool? OverrideOverviewMode => true;
        public override string NodeName { get; } = "-";
        public Sub_Float_Float4() { }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.A = new SyncRef<INodeValueOutput<float>>();
            this.B = new SyncRef<INodeValueOutput<float4>>();
        }
        /// <summary>
        /// Slots 0 to 2 are the base members, then the float A at 3 and the float4 B at 4; other
        /// indices throw.
        /// </summary>
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => this.A,
            4 => this.B,
            _ => throw new ArgumentOutOfRangeException()
        };
        /// <summary>
        /// Factory that returns a new wrapper with A, B and the runtime binding still unset until
        /// InitializeSyncMembers and Instantiate or association run.
        /// </summary>
        public static Sub_Float_Float4 __New() => new Sub_Float_Float4();
    }
}
