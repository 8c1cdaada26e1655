/*
 * Declares seven binding classes, each pairing an engine-side component with a runtime node class
 * of the same name in the global ProtoFlux namespace. Each binding exposes one matrix input
 * reference and two, three or four vector outputs, with both the output count and the vector width
 * matching the matrix size. Instantiate or AssociateInstanceInternal attaches the runtime node and
 * ClearInstance detaches it; Instantiate refuses to run while one is attached, whereas
 * AssociateInstanceInternal replaces it. Port lookups ask the base class first and then this
 * class's own members through a shared by-ref index, and GetSyncMember exposes every member in a
 * fixed positional order. None of the bindings does any matrix arithmetic itself.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

#nullable enable
#pragma warning disable CS0109

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
    /// <summary>
    /// Binds a double2x2 input to two double2 outputs. The Category path files it with the matrix
    /// operators, and its Grouping string is shared with the five other UnpackColumns bindings here
    /// but differs from the one on UnpackRows_Double2x2.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
    [Grouping("Core.Operators.UnpackColumns")]
    public class UnpackColumns_Double2x2 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
    {
        // Not a stored matrix but a reference to another node's double2x2 value output. It is the
        // single input that NodeInputCount adds and that GetInputInternal returns at local
        // position 0.
        public SyncRef<INodeValueOutput<double2x2>> Matrix;
        // Both outputs stay null until InitializeSyncMembers assigns them, so GetOutputInternal
        // and GetSyncMember return null for them if called earlier.
        public NodeValueOutput<Elements.Core.double2> Column0;
        public NodeValueOutput<Elements.Core.double2> Column1;

        // The global:: prefix is required because inside this namespace an unqualified ProtoFlux
        // would bind to FrooxEngine.ProtoFlux rather than the runtime library.
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Double2x2);

        // The private setter means only Instantiate, AssociateInstanceInternal and ClearInstance
        // change the attached node. NodeInstance below returns the same object as an untyped
        // INode, and it is null whenever nothing is attached.
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Double2x2 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // A second call without ClearInstance in between throws, so one binding never silently
            // swaps out a runtime node it created.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Double2x2();
            // The new node is stored before the cast below, so it stays attached even if the
            // caller receives null.
            TypedNodeInstance = instance;
            // The as cast yields null, not an exception, when N is a type the runtime node does
            // not convert to.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // The pattern match also accepts subclasses of the runtime type. Unlike Instantiate
            // there is no already-attached check, so a match overwrites any current instance.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Double2x2 typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            // On a mismatch TypedNodeInstance is left as it was, and the message names the
            // expected runtime type.
            throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Double2x2)}");
        }

        public override void ClearInstance()
        {
            // Only drops the reference. Afterwards NodeInstance is null and Instantiate may run
            // again.
            TypedNodeInstance = null;
        }

        // Each count adds this class's own ports to the base count. The added numbers, 1 and 2
        // here, must equal the case counts in GetInputInternal and GetOutputInternal, or callers
        // walking ports by index get out of step.
        public override int NodeInputCount => base.NodeInputCount + 1;
        public override int NodeOutputCount => base.NodeOutputCount + 2;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base is asked first with the same by-ref index, so base-class inputs always
            // occupy the lowest positions. Only when it returns null is index read as a position
            // among this class's own inputs.
            var ret = base.GetInputInternal(ref index);
            if (ret != null) return ret;

            switch (index)
            {
                case 0: return Matrix;
                default: 
                    // On a miss this class subtracts its own input count, so any caller further
                    // along the chain receives an index relative to what follows. Example: if the
                    // base returns null and leaves index at 2, case 0 does not match, index
                    // becomes 1 and null is returned.
                    index -= 1; 
                    return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            // Same chaining as inputs. Example: with the base returning null and index left at 1,
            // Column1 comes back.
            var ret = base.GetOutputInternal(ref index);
            if (ret != null) return ret;

            switch (index)
            {
                case 0: return Column0;
                case 1: return Column1;
                default: 
                    // A miss subtracts the two outputs. Example: index 5 not claimed by the base
                    // becomes 3, and null is returned.
                    index -= 2; 
                    return null;
            }
        }

        // Display name only. All six UnpackColumns bindings return the same text, so their types
        // are told apart by NodeType and their port types, not by this name.
        public override string NodeName => "Unpack Columns";

        protected override void InitializeSyncMembers()
        {
            // The base runs first so its own members exist before this class creates the matrix
            // reference and the output objects.
            base.InitializeSyncMembers();
            Matrix = new SyncRef<INodeValueOutput<double2x2>>();
            Column0 = new NodeValueOutput<Elements.Core.double2>();
            Column1 = new NodeValueOutput<Elements.Core.double2>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // Positions 0 to 2 are base members and 3 onward are this class's, in declaration
                // order. The mapping is positional, so inserting a member shifts every later
                // index. Example: 4 gives Column0 and 6 throws ArgumentOutOfRangeException, as
                // does any negative index.
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Matrix;
                case 4: return Column0;
                case 5: return Column1;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        // Builds a binding with the parameterless constructor. No runtime node is attached until
        // Instantiate or AssociateInstanceInternal is called.
        public static UnpackColumns_Double2x2 __New()
        {
            return new UnpackColumns_Double2x2();
        }
    }

    /// <summary>
    /// Same shape as the double2x2 binding, but the input is double3x3 and there are three double3
    /// outputs.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
    [Grouping("Core.Operators.UnpackColumns")]
    public class UnpackColumns_Double3x3 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
    {
        // Holds a reference to another node's double3x3 output. It is still the only input, so
        // NodeInputCount adds exactly 1.
        public SyncRef<INodeValueOutput<double3x3>> Matrix;
        public NodeValueOutput<Elements.Core.double3> Column0;
        public NodeValueOutput<Elements.Core.double3> Column1;
        public NodeValueOutput<Elements.Core.double3> Column2;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Double3x3);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Double3x3 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Throws on a repeated call, just like the 2x2 binding; ClearInstance must run in
            // between.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Double3x3();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Accepts the runtime type or a subclass and overwrites any attached node without
            // checking.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Double3x3 typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Double3x3)}");
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 1;
        // Three outputs are added here, matching the three cases in GetOutputInternal.
        public override int NodeOutputCount => base.NodeOutputCount + 3;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            var ret = base.GetInputInternal(ref index);
            if (ret != null) return ret;

            switch (index)
            {
                case 0: return Matrix;
                default: 
                    index -= 1; 
                    return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var ret = base.GetOutputInternal(ref index);
            if (ret != null) return ret;

            switch (index)
            {
                case 0: return Column0;
                case 1: return Column1;
                case 2: return Column2;
                default: 
                    // A miss subtracts 3. Example: index 4 left by the base becomes 1, and null is
                    // returned.
                    index -= 3; 
                    return null;
            }
        }

        public override string NodeName => "Unpack Columns";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            // Creation order matches declaration order, and GetSyncMember hands out the members in
            // that same order.
            Matrix = new SyncRef<INodeValueOutput<double3x3>>();
            Column0 = new NodeValueOutput<Elements.Core.double3>();
            Column1 = new NodeValueOutput<Elements.Core.double3>();
            Column2 = new NodeValueOutput<Elements.Core.double3>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // Positions 3 to 6 are Matrix, Column0, Column1 and Column2; 7 and above throw.
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Matrix;
                case 4: return Column0;
                case 5: return Column1;
                case 6: return Column2;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        // Factory for the 3x3 binding; the new object has no runtime node attached.
        public static UnpackColumns_Double3x3 __New()
        {
            return new UnpackColumns_Double3x3();
        }
    }

    /// <summary>
    /// Double4x4 variant with four double4 outputs, the largest port set in this group.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
    [Grouping("Core.Operators.UnpackColumns")]
    public class UnpackColumns_Double4x4 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
    {
        // Reference to another node's double4x4 value output; still a single input.
        public SyncRef<INodeValueOutput<double4x4>> Matrix;
        public NodeValueOutput<Elements.Core.double4> Column0;
        public NodeValueOutput<Elements.Core.double4> Column1;
        public NodeValueOutput<Elements.Core.double4> Column2;
        public NodeValueOutput<Elements.Core.double4> Column3;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Double4x4);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Double4x4 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Throws on a repeated call; detach with ClearInstance before creating another runtime
            // node.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Double4x4();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Accepts the runtime type or a subclass and replaces any attached node; anything else
            // throws below.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Double4x4 typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Double4x4)}");
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 1;
        // Four outputs are added, matching the four cases below.
        public override int NodeOutputCount => base.NodeOutputCount + 4;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            var ret = base.GetInputInternal(ref index);
            if (ret != null) return ret;

            switch (index)
            {
                case 0: return Matrix;
                default: 
                    index -= 1; 
                    return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            // Base outputs come first. Example: if the base returns null and leaves index at 3,
            // Column3 is returned.
            var ret = base.GetOutputInternal(ref index);
            if (ret != null) return ret;

            switch (index)
            {
                case 0: return Column0;
                case 1: return Column1;
                case 2: return Column2;
                case 3: return Column3;
                default: 
                    // A miss subtracts 4. Example: index 6 becomes 2, and null is returned.
                    index -= 4; 
                    return null;
            }
        }

        public override string NodeName => "Unpack Columns";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            // Base members first, then the reference and four outputs in declaration order, which
            // GetSyncMember mirrors.
            Matrix = new SyncRef<INodeValueOutput<double4x4>>();
            Column0 = new NodeValueOutput<Elements.Core.double4>();
            Column1 = new NodeValueOutput<Elements.Core.double4>();
            Column2 = new NodeValueOutput<Elements.Core.double4>();
            Column3 = new NodeValueOutput<Elements.Core.double4>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // Positions 3 to 7 are Matrix, Column0 through Column3; 8 and above, or a negative
                // index, throw.
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Matrix;
                case 4: return Column0;
                case 5: return Column1;
                case 6: return Column2;
                case 7: return Column3;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        // Factory for the 4x4 binding; no runtime node is attached.
        public static UnpackColumns_Double4x4 __New()
        {
            return new UnpackColumns_Double4x4();
        }
    }

    /// <summary>
    /// Single-precision counterpart of UnpackColumns_Double2x2, with a float2x2 input and float2
    /// outputs. Its port and member layout is identical, so only the value types differ.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
    [Grouping("Core.Operators.UnpackColumns")]
    public class UnpackColumns_Float2x2 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
    {
        // Reference to a float2x2 value output. A double2x2 output has a different generic type,
        // so it does not fit this field.
        public SyncRef<INodeValueOutput<float2x2>> Matrix;
        public NodeValueOutput<Elements.Core.float2> Column0;
        public NodeValueOutput<Elements.Core.float2> Column1;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Float2x2);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Float2x2 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Throws on a repeated call, as in every binding here.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Float2x2();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Accepts the float2x2 runtime type or a subclass; a double-precision runtime node
            // fails the match and throws below.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Float2x2 typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Float2x2)}");
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 1;
        // Two outputs, as in the double2x2 version.
        public override int NodeOutputCount => base.NodeOutputCount + 2;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            var ret = base.GetInputInternal(ref index);
            if (ret != null) return ret;

            switch (index)
            {
                case 0: return Matrix;
                default: 
                    index -= 1; 
                    return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var ret = base.GetOutputInternal(ref index);
            if (ret != null) return ret;

            switch (index)
            {
                case 0: return Column0;
                case 1: return Column1;
                default: 
                    // A miss subtracts 2. Example: index 2 left by the base becomes 0, and null is
                    // returned.
                    index -= 2; 
                    return null;
            }
        }

        public override string NodeName => "Unpack Columns";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Matrix = new SyncRef<INodeValueOutput<float2x2>>();
            Column0 = new NodeValueOutput<Elements.Core.float2>();
            Column1 = new NodeValueOutput<Elements.Core.float2>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // Same positional map as the double2x2 binding: 3 is Matrix and 4 and 5 are the
                // columns.
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Matrix;
                case 4: return Column0;
                case 5: return Column1;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        // Factory for the float2x2 binding; no runtime node is attached.
        public static UnpackColumns_Float2x2 __New()
        {
            return new UnpackColumns_Float2x2();
        }
    }

    /// <summary>
    /// Float3x3 input with three float3 outputs, laid out like the double3x3 binding.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
    [Grouping("Core.Operators.UnpackColumns")]
    public class UnpackColumns_Float3x3 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
    {
        // Reference to a float3x3 value output; the single input.
        public SyncRef<INodeValueOutput<float3x3>> Matrix;
        public NodeValueOutput<Elements.Core.float3> Column0;
        public NodeValueOutput<Elements.Core.float3> Column1;
        public NodeValueOutput<Elements.Core.float3> Column2;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Float3x3);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Float3x3 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Throws on a repeated call; ClearInstance must run first.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Float3x3();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Accepts the float3x3 runtime type or a subclass and overwrites any attached node.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Float3x3 typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Float3x3)}");
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 1;
        // Three outputs, matching the three cases below.
        public override int NodeOutputCount => base.NodeOutputCount + 3;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            var ret = base.GetInputInternal(ref index);
            if (ret != null) return ret;

            switch (index)
            {
                case 0: return Matrix;
                default: 
                    index -= 1; 
                    return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var ret = base.GetOutputInternal(ref index);
            if (ret != null) return ret;

            switch (index)
            {
                case 0: return Column0;
                case 1: return Column1;
                case 2: return Column2;
                default: 
                    // A miss subtracts 3. Example: index 3 left by the base becomes 0, and null is
                    // returned.
                    index -= 3; 
                    return null;
            }
        }

        public override string NodeName => "Unpack Columns";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Matrix = new SyncRef<INodeValueOutput<float3x3>>();
            Column0 = new NodeValueOutput<Elements.Core.float3>();
            Column1 = new NodeValueOutput<Elements.Core.float3>();
            Column2 = new NodeValueOutput<Elements.Core.float3>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // Positions 3 to 6 are Matrix and the three columns; 7 and above throw.
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Matrix;
                case 4: return Column0;
                case 5: return Column1;
                case 6: return Column2;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        // Factory for the float3x3 binding; no runtime node is attached.
        public static UnpackColumns_Float3x3 __New()
        {
            return new UnpackColumns_Float3x3();
        }
    }

    /// <summary>
    /// Float4x4 input with four float4 outputs, laid out like the double4x4 binding.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
    [Grouping("Core.Operators.UnpackColumns")]
    public class UnpackColumns_Float4x4 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
    {
        // Reference to a float4x4 value output; the single input.
        public SyncRef<INodeValueOutput<float4x4>> Matrix;
        public NodeValueOutput<Elements.Core.float4> Column0;
        public NodeValueOutput<Elements.Core.float4> Column1;
        public NodeValueOutput<Elements.Core.float4> Column2;
        public NodeValueOutput<Elements.Core.float4> Column3;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Float4x4);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Float4x4 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Throws on a repeated call; ClearInstance must run first.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Float4x4();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Accepts the float4x4 runtime type or a subclass and overwrites any attached node.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Float4x4 typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackColumns_Float4x4)}");
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 1;
        // Four outputs, matching the four cases below.
        public override int NodeOutputCount => base.NodeOutputCount + 4;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            var ret = base.GetInputInternal(ref index);
            if (ret != null) return ret;

            switch (index)
            {
                case 0: return Matrix;
                default: 
                    index -= 1; 
                    return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var ret = base.GetOutputInternal(ref index);
            if (ret != null) return ret;

            switch (index)
            {
                case 0: return Column0;
                case 1: return Column1;
                case 2: return Column2;
                case 3: return Column3;
                default: 
                    // A miss subtracts 4. Example: index 4 left by the base becomes 0, and null is
                    // returned.
                    index -= 4; 
                    return null;
            }
        }

        public override string NodeName => "Unpack Columns";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Matrix = new SyncRef<INodeValueOutput<float4x4>>();
            Column0 = new NodeValueOutput<Elements.Core.float4>();
            Column1 = new NodeValueOutput<Elements.Core.float4>();
            Column2 = new NodeValueOutput<Elements.Core.float4>();
            Column3 = new NodeValueOutput<Elements.Core.float4>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // Positions 3 to 7 are Matrix and the four columns; 8 and above throw.
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Matrix;
                case 4: return Column0;
                case 5: return Column1;
                case 6: return Column2;
                case 7: return Column3;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        // Factory for the float4x4 binding; no runtime node is attached.
        public static UnpackColumns_Float4x4 __New()
        {
            return new UnpackColumns_Float4x4();
        }
    }

    /// <summary>
    /// Double2x2 input with two double2 outputs, the same port shape as UnpackColumns_Double2x2. It
    /// uses its own Grouping string and display name, and its outputs are Row0 and Row1 instead of
    /// columns.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
    [Grouping("Core.Operators.UnpackRows")]
    public class UnpackRows_Double2x2 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
    {
        // Reference to a double2x2 value output, the same field type as in the column binding.
        public SyncRef<INodeValueOutput<double2x2>> Matrix;
        public NodeValueOutput<Elements.Core.double2> Row0;
        public NodeValueOutput<Elements.Core.double2> Row1;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackRows_Double2x2);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackRows_Double2x2 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Throws on a repeated call, as in the column bindings.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackRows_Double2x2();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Only the UnpackRows_Double2x2 runtime type or a subclass matches. A column runtime
            // node with the same matrix type still throws below.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackRows_Double2x2 typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.UnpackRows_Double2x2)}");
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 1;
        // Two outputs, one per row.
        public override int NodeOutputCount => base.NodeOutputCount + 2;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            var ret = base.GetInputInternal(ref index);
            if (ret != null) return ret;

            switch (index)
            {
                case 0: return Matrix;
                default: 
                    index -= 1; 
                    return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var ret = base.GetOutputInternal(ref index);
            if (ret != null) return ret;

            switch (index)
            {
                // Row0 sits at local position 0 and Row1 at 1, where the column binding has
                // Column0 and Column1.
                case 0: return Row0;
                case 1: return Row1;
                default: 
                    // A miss subtracts 2, exactly as in the column variant.
                    index -= 2; 
                    return null;
            }
        }

        // This is the only binding here whose display name differs from "Unpack Columns".
        public override string NodeName => "Unpack Rows";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Matrix = new SyncRef<INodeValueOutput<double2x2>>();
            // Rows are created after the base members and Matrix, in the order GetSyncMember
            // returns them.
            Row0 = new NodeValueOutput<Elements.Core.double2>();
            Row1 = new NodeValueOutput<Elements.Core.double2>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // Positions 3 to 5 are Matrix, Row0 and Row1; 6 and above throw
                // ArgumentOutOfRangeException.
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Matrix;
                case 4: return Row0;
                case 5: return Row1;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        // Factory for the row binding; no runtime node is attached until Instantiate or
        // AssociateInstanceInternal is called.
        public static UnpackRows_Double2x2 __New()
        {
            return new UnpackRows_Double2x2();
        }
    }
}
