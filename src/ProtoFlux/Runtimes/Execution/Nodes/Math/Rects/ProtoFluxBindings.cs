/*
 * Each of the eight classes binds one runtime node type from
 * ProtoFlux.Runtimes.Execution.Nodes.Math.Rects to a component whose connections are sync members.
 * Five of them derive from ValueFunctionNode with a Rect result and declare only input references.
 * The three RectTo classes derive from VoidNode and also own NodeValueOutput fields. Every class
 * runs the same cycle: InitializeSyncMembers creates the fields, Instantiate or
 * AssociateInstanceInternal sets TypedNodeInstance, and ClearInstance resets it. Inputs and
 * outputs are found by a running index that the base class consumes first, while GetSyncMember
 * uses fixed indices where 0 to 2 are base members.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Rects
{
    // ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.EncapsulateRect
    [global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Rects" })]
    public class EncapsulateRect : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.Rect>
    {
        // NodeType names the runtime class being wrapped, not this binding's own type. It is the
        // same type that Instantiate creates and that AssociateInstanceInternal accepts.
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.EncapsulateRect);
        // TypedNodeInstance
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.EncapsulateRect TypedNodeInstance { get; private set; }
        // NodeInstance exposes the typed instance as a plain INode. It is null until Instantiate
        // or AssociateInstanceInternal runs, and null again after ClearInstance.
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // Creates the runtime node at most once per held instance. A second call while
        // TypedNodeInstance is set throws InvalidOperationException, so ClearInstance has to run
        // before another node can be created.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.EncapsulateRect();
            // The node is stored before the cast. If N is not a type the node converts to, the as
            // operator returns null, but TypedNodeInstance still holds the new node and a later
            // Instantiate call will throw.
            TypedNodeInstance = node;
            return node as N;
        }
        // Attaches an existing runtime node instead of creating one. The pattern test accepts
        // EncapsulateRect or a subclass; any other INode throws ArgumentException and leaves
        // TypedNodeInstance as it was. Unlike Instantiate, there is no check for an instance
        // already held, so a held one is replaced.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.EncapsulateRect instance) { TypedNodeInstance = instance; return; }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.EncapsulateRect));
        }
        // Dropping the reference is what lets Instantiate run again without throwing.
        public override void ClearInstance() => TypedNodeInstance = null;
        // The 2 added here must equal the number of cases in the GetInputInternal switch. If they
        // disagree, some counted indices resolve to null, or some inputs can never be reached by
        // index.
        public override int NodeInputCount => base.NodeInputCount + 2;
        // Resolves a flat input index across the class chain. The base class is asked first, and
        // only when it returns null is the index, as the base leaves it, matched against this
        // class's own inputs starting at 0.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            var result = base.GetInputInternal(ref index);
            if (result != null) return result;
            switch (index)
            {
                // A
                case 0: return A;
                // B
                case 1: return B;
            }
            // When no local case matches, this class's two inputs are subtracted so the caller
            // sees the index relative to whatever comes after. For example, a local index of 3
            // ends as 1 and null is returned.
            index -= 2; return null;
        }
        // A
        public SyncRef<INodeValueOutput<global::Elements.Core.Rect>> A;
        // B
        public SyncRef<INodeValueOutput<global::Elements.Core.Rect>> B;
        // Base members are created first, then this class's inputs. Until this runs, A and B are
        // null, so GetInputInternal and GetSyncMember would return null for them.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            A = new SyncRef<INodeValueOutput<global::Elements.Core.Rect>>();
            B = new SyncRef<INodeValueOutput<global::Elements.Core.Rect>>();
        }
        // Fixed member table: indices 0 to 2 are the base members persistent, updateOrder and
        // EnabledField, and this class's fields follow from 3. That makes A index 3 and B index 4.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // persistent
                case 0: return persistent;
                // UpdateOrder
                case 1: return updateOrder;
                // Enabled
                case 2: return EnabledField;
                // A
                case 3: return A;
                // B
                case 4: return B;
                // Any index outside 0 to 4, including negative ones, throws
                // ArgumentOutOfRangeException. GetInputInternal instead returns null on a miss.
                default: throw new global::System.ArgumentOutOfRangeException();
            }
        }
        // Static factory for a fresh binding that holds no runtime node. Instantiate or
        // AssociateInstanceInternal must still attach one before NodeInstance is non-null.
        public static EncapsulateRect __New() => new EncapsulateRect();
    }
    // ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectFromMinMax
    [global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Rects" })]
    public class RectFromMinMax : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.Rect>
    {
        // Same binding shape as EncapsulateRect, but the wrapped runtime node takes two float2
        // inputs, Min and Max, instead of two Rect inputs.
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectFromMinMax);
        // TypedNodeInstance
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectFromMinMax TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // The guard is tied to this binding's own TypedNodeInstance, so separate bindings each
            // create their own runtime node.
            if (TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectFromMinMax();
            TypedNodeInstance = node;
            return node as N;
        }
        // A RectFromMinMax node or a subclass is accepted. Any other node throws before the field
        // is touched, so a failed association keeps whatever instance was held before.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectFromMinMax instance) { TypedNodeInstance = instance; return; }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectFromMinMax));
        }
        public override void ClearInstance() => TypedNodeInstance = null;
        // Two float2 inputs sit on top of the base inputs. This number and the switch cases below
        // must change together.
        public override int NodeInputCount => base.NodeInputCount + 2;
        // After the base call, local index 0 maps to Min and 1 maps to Max.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            var result = base.GetInputInternal(ref index);
            if (result != null) return result;
            switch (index)
            {
                // Min
                case 0: return Min;
                // Max
                case 1: return Max;
            }
            // For example, a local index of 1 returns Max, while a local index of 2 matches no
            // case, becomes 0 and yields null.
            index -= 2; return null;
        }
        // Min
        public SyncRef<INodeValueOutput<global::Elements.Core.float2>> Min;
        // Max
        public SyncRef<INodeValueOutput<global::Elements.Core.float2>> Max;
        // The base is initialized before Min and Max. Reordering this would leave the base members
        // uncreated while this class's inputs exist.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Min = new SyncRef<INodeValueOutput<global::Elements.Core.float2>>();
            Max = new SyncRef<INodeValueOutput<global::Elements.Core.float2>>();
        }
        // Min is sync member 3 and Max is 4, following the three base members. The input index of
        // Min is 0, so the two numbering schemes differ.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // persistent
                case 0: return persistent;
                // UpdateOrder
                case 1: return updateOrder;
                // Enabled
                case 2: return EnabledField;
                // Min
                case 3: return Min;
                // Max
                case 4: return Max;
                // Indices above 4 or below 0 throw, so callers must keep to the range 0 to 4.
                default: throw new global::System.ArgumentOutOfRangeException();
            }
        }
        public static RectFromMinMax __New() => new RectFromMinMax();
    }
    // ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectFromPositionSize
    [global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Rects" })]
    public class RectFromPositionSize : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.Rect>
    {
        // Binds the RectFromPositionSize runtime node, whose two float2 inputs are named Position
        // and Size.
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectFromPositionSize);
        // TypedNodeInstance
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectFromPositionSize TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // Instantiating twice without ClearInstance throws, which keeps one runtime node per
            // binding at a time.
            if (TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectFromPositionSize();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Only a RectFromPositionSize node or a subclass can be attached. A mismatched node
            // raises ArgumentException naming the expected type.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectFromPositionSize instance) { TypedNodeInstance = instance; return; }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectFromPositionSize));
        }
        public override void ClearInstance() => TypedNodeInstance = null;
        // Two local inputs are added to the base count, matching Position and Size in
        // GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 2;
        // The base consumes its own input indices first. Position is then local index 0 and Size
        // is local index 1.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            var result = base.GetInputInternal(ref index);
            if (result != null) return result;
            switch (index)
            {
                // Position
                case 0: return Position;
                // Size
                case 1: return Size;
            }
            // A miss subtracts 2, so a local index of 4 leaves as 2 with a null result.
            index -= 2; return null;
        }
        // Position
        public SyncRef<INodeValueOutput<global::Elements.Core.float2>> Position;
        // Size
        public SyncRef<INodeValueOutput<global::Elements.Core.float2>> Size;
        // The two float2 references are created only after base.InitializeSyncMembers has run.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Position = new SyncRef<INodeValueOutput<global::Elements.Core.float2>>();
            Size = new SyncRef<INodeValueOutput<global::Elements.Core.float2>>();
        }
        // Position is sync member 3 and Size is 4, after persistent, updateOrder and EnabledField.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // persistent
                case 0: return persistent;
                // UpdateOrder
                case 1: return updateOrder;
                // Enabled
                case 2: return EnabledField;
                // Position
                case 3: return Position;
                // Size
                case 4: return Size;
                // Out-of-range indices throw instead of returning null.
                default: throw new global::System.ArgumentOutOfRangeException();
            }
        }
        // Fresh binding with no attached runtime node, like the other factories in this namespace.
        public static RectFromPositionSize __New() => new RectFromPositionSize();
    }
    // ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectFromXYWH
    [global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Rects" })]
    public class RectFromXYWH : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.Rect>
    {
        // Binds RectFromXYWH, the only builder here whose inputs are four single-precision floats
        // rather than float2 or Rect values.
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectFromXYWH);
        // TypedNodeInstance
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectFromXYWH TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectFromXYWH();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectFromXYWH instance) { TypedNodeInstance = instance; return; }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectFromXYWH));
        }
        public override void ClearInstance() => TypedNodeInstance = null;
        // Four local inputs are added to the base count; X, Y, Width and Height each take one
        // input slot.
        public override int NodeInputCount => base.NodeInputCount + 4;
        // Local indices after the base call run 0 to 3: X, Y, Width, Height. Index 2, for example,
        // returns Width.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            var result = base.GetInputInternal(ref index);
            if (result != null) return result;
            switch (index)
            {
                // X
                case 0: return X;
                // Y
                case 1: return Y;
                // Width
                case 2: return Width;
                // Height
                case 3: return Height;
            }
            // Four is subtracted on a miss, so a local index of 6 leaves as 2 with null returned.
            index -= 4; return null;
        }
        // X
        public SyncRef<INodeValueOutput<System.Single>> X;
        // Y
        public SyncRef<INodeValueOutput<System.Single>> Y;
        // Width
        public SyncRef<INodeValueOutput<System.Single>> Width;
        // Height
        public SyncRef<INodeValueOutput<System.Single>> Height;
        // All four float references are created after the base members. Until then every one of
        // them is null.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            X = new SyncRef<INodeValueOutput<System.Single>>();
            Y = new SyncRef<INodeValueOutput<System.Single>>();
            Width = new SyncRef<INodeValueOutput<System.Single>>();
            Height = new SyncRef<INodeValueOutput<System.Single>>();
        }
        // The four inputs occupy sync member indices 3 to 6, with X at 3 and Height at 6.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // persistent
                case 0: return persistent;
                // UpdateOrder
                case 1: return updateOrder;
                // Enabled
                case 2: return EnabledField;
                // X
                case 3: return X;
                // Y
                case 4: return Y;
                // Width
                case 5: return Width;
                // Height
                case 6: return Height;
                // Index 7 or above, or any negative index, throws ArgumentOutOfRangeException.
                default: throw new global::System.ArgumentOutOfRangeException();
            }
        }
        // Returns a new RectFromXYWH binding with no runtime node attached.
        public static RectFromXYWH __New() => new RectFromXYWH();
    }
    // ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectToMinMax
    [global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Rects" })]
    public class RectToMinMax : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
    {
        // Unlike the builders above, this wraps a VoidNode with no single value result. The
        // runtime node's values leave through the Min and Max output fields.
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectToMinMax);
        // TypedNodeInstance
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectToMinMax TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // The same single-instance guard applies. ClearInstance must run before a second
            // Instantiate.
            if (TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectToMinMax();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Any node that is not a RectToMinMax or a subclass raises ArgumentException, and the
            // held instance stays unchanged.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectToMinMax instance) { TypedNodeInstance = instance; return; }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectToMinMax));
        }
        public override void ClearInstance() => TypedNodeInstance = null;
        // There is one input, Rect, on top of the base inputs.
        public override int NodeInputCount => base.NodeInputCount + 1;
        // Outputs are counted separately from inputs. Two are added here, and they must match the
        // GetOutputInternal switch.
        public override int NodeOutputCount => base.NodeOutputCount + 2;
        // The single local input is Rect at local index 0. Any other local index falls through.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            var result = base.GetInputInternal(ref index);
            if (result != null) return result;
            switch (index)
            {
                // Rect
                case 0: return Rect;
            }
            // One is subtracted on a miss, so a local index of 1 leaves as 0 with null returned.
            index -= 1; return null;
        }
        // Resolves outputs in their own index space using the same chaining as inputs. The base
        // outputs come first, then Min at local index 0 and Max at 1.
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var result = base.GetOutputInternal(ref index);
            if (result != null) return result;
            switch (index)
            {
                // Min
                case 0: return Min;
                // Max
                case 1: return Max;
            }
            // Two is subtracted when neither output matches, which keeps the output count and this
            // adjustment in step.
            index -= 2; return null;
        }
        // Rect
        public SyncRef<INodeValueOutput<global::Elements.Core.Rect>> Rect;
        // Min
        public NodeValueOutput<global::Elements.Core.float2> Min;
        // Max
        public NodeValueOutput<global::Elements.Core.float2> Max;
        // The input reference and both NodeValueOutput fields are created after the base members.
        // Before this, GetOutputInternal would return null for Min and Max.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Rect = new SyncRef<INodeValueOutput<global::Elements.Core.Rect>>();
            Min = new NodeValueOutput<global::Elements.Core.float2>();
            Max = new NodeValueOutput<global::Elements.Core.float2>();
        }
        // Inputs and outputs share one sync member sequence here: Rect is 3, Min is 4 and Max is
        // 5. Min is output index 0 but sync member 4.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // persistent
                case 0: return persistent;
                // UpdateOrder
                case 1: return updateOrder;
                // Enabled
                case 2: return EnabledField;
                // Rect
                case 3: return Rect;
                // Min
                case 4: return Min;
                // Max
                case 5: return Max;
                // Anything outside 0 to 5 throws.
                default: throw new global::System.ArgumentOutOfRangeException();
            }
        }
        // New binding without a runtime node, which is attached separately.
        public static RectToMinMax __New() => new RectToMinMax();
    }
    // ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectToPositionSize
    [global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Rects" })]
    public class RectToPositionSize : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
    {
        // Binds RectToPositionSize, a VoidNode whose results leave through the Position and Size
        // output fields instead of a return value.
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectToPositionSize);
        // TypedNodeInstance
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectToPositionSize TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // Throws if a runtime node is already held, so repeated setup must clear the instance
            // first.
            if (TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectToPositionSize();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Only a RectToPositionSize node or a subclass is accepted; anything else throws.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectToPositionSize instance) { TypedNodeInstance = instance; return; }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectToPositionSize));
        }
        public override void ClearInstance() => TypedNodeInstance = null;
        // One input, Rect, is added to the base input count.
        public override int NodeInputCount => base.NodeInputCount + 1;
        // Two outputs, Position and Size, are added to the base output count.
        public override int NodeOutputCount => base.NodeOutputCount + 2;
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            var result = base.GetInputInternal(ref index);
            if (result != null) return result;
            switch (index)
            {
                // Rect
                case 0: return Rect;
            }
            index -= 1; return null;
        }
        // After the base outputs, local index 0 is Position and 1 is Size.
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var result = base.GetOutputInternal(ref index);
            if (result != null) return result;
            switch (index)
            {
                // Position
                case 0: return Position;
                // Size
                case 1: return Size;
            }
            // On a miss the two local outputs are subtracted; a local index of 3 becomes 1 and
            // null is returned.
            index -= 2; return null;
        }
        // Rect
        public SyncRef<INodeValueOutput<global::Elements.Core.Rect>> Rect;
        // Position
        public NodeValueOutput<global::Elements.Core.float2> Position;
        // Size
        public NodeValueOutput<global::Elements.Core.float2> Size;
        // Creates Rect, then Position and Size, after the base. Their order here does not set
        // their indices; the switches do.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Rect = new SyncRef<INodeValueOutput<global::Elements.Core.Rect>>();
            Position = new NodeValueOutput<global::Elements.Core.float2>();
            Size = new NodeValueOutput<global::Elements.Core.float2>();
        }
        // Rect is 3, Position is 4 and Size is 5 in the combined member sequence.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // persistent
                case 0: return persistent;
                // UpdateOrder
                case 1: return updateOrder;
                // Enabled
                case 2: return EnabledField;
                // Rect
                case 3: return Rect;
                // Position
                case 4: return Position;
                // Size
                case 5: return Size;
                // Indices beyond 5 or below 0 raise ArgumentOutOfRangeException.
                default: throw new global::System.ArgumentOutOfRangeException();
            }
        }
        // Factory for an empty RectToPositionSize binding.
        public static RectToPositionSize __New() => new RectToPositionSize();
    }
    // ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectToXYWH
    [global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Rects" })]
    public class RectToXYWH : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
    {
        // Binds RectToXYWH, a VoidNode that reads one Rect and exposes four single-precision
        // outputs.
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectToXYWH);
        // TypedNodeInstance
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectToXYWH TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectToXYWH();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectToXYWH instance) { TypedNodeInstance = instance; return; }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.RectToXYWH));
        }
        public override void ClearInstance() => TypedNodeInstance = null;
        // There is a single Rect input above the base inputs.
        public override int NodeInputCount => base.NodeInputCount + 1;
        // Four outputs are counted here: X, Y, Width and Height.
        public override int NodeOutputCount => base.NodeOutputCount + 4;
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            var result = base.GetInputInternal(ref index);
            if (result != null) return result;
            switch (index)
            {
                // Rect
                case 0: return Rect;
            }
            index -= 1; return null;
        }
        // Local output indices 0 to 3 map to X, Y, Width and Height after the base outputs.
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var result = base.GetOutputInternal(ref index);
            if (result != null) return result;
            switch (index)
            {
                // X
                case 0: return X;
                // Y
                case 1: return Y;
                // Width
                case 2: return Width;
                // Height
                case 3: return Height;
            }
            // Subtracting 4 on a miss means a local index of 5 leaves as 1 with null.
            index -= 4; return null;
        }
        // Rect
        public SyncRef<INodeValueOutput<global::Elements.Core.Rect>> Rect;
        // X
        public NodeValueOutput<System.Single> X;
        // Y
        public NodeValueOutput<System.Single> Y;
        // Width
        public NodeValueOutput<System.Single> Width;
        // Height
        public NodeValueOutput<System.Single> Height;
        // The Rect reference and all four outputs are created after the base members are
        // initialized.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Rect = new SyncRef<INodeValueOutput<global::Elements.Core.Rect>>();
            X = new NodeValueOutput<System.Single>();
            Y = new NodeValueOutput<System.Single>();
            Width = new NodeValueOutput<System.Single>();
            Height = new NodeValueOutput<System.Single>();
        }
        // Rect takes member 3 and the outputs take 4 to 7, so Height, output index 3, is sync
        // member 7.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // persistent
                case 0: return persistent;
                // UpdateOrder
                case 1: return updateOrder;
                // Enabled
                case 2: return EnabledField;
                // Rect
                case 3: return Rect;
                // X
                case 4: return X;
                // Y
                case 5: return Y;
                // Width
                case 6: return Width;
                // Height
                case 7: return Height;
                // Indices outside 0 to 7 throw.
                default: throw new global::System.ArgumentOutOfRangeException();
            }
        }
        // Returns a RectToXYWH binding that has no runtime node yet.
        public static RectToXYWH __New() => new RectToXYWH();
    }
    // ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.TranslateRect
    [global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Rects" })]
    public class TranslateRect : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.Rect>
    {
        // Binds TranslateRect, a value node with a Rect result whose inputs mix a Rect and a
        // float2 Offset.
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.TranslateRect);
        // TypedNodeInstance
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.TranslateRect TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // One runtime node per binding at a time; a second Instantiate without ClearInstance
            // throws.
            if (TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.TranslateRect();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Accepts only a TranslateRect node or a subclass and throws for any other INode.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.TranslateRect instance) { TypedNodeInstance = instance; return; }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.TranslateRect));
        }
        public override void ClearInstance() => TypedNodeInstance = null;
        // Two inputs of different types are counted together: Rect and Offset.
        public override int NodeInputCount => base.NodeInputCount + 2;
        // After the base inputs, Rect is local index 0 and Offset is 1.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            var result = base.GetInputInternal(ref index);
            if (result != null) return result;
            switch (index)
            {
                // Rect
                case 0: return Rect;
                // Offset
                case 1: return Offset;
            }
            // A miss subtracts 2, so a local index of 2 becomes 0 and yields null.
            index -= 2; return null;
        }
        // Rect
        public SyncRef<INodeValueOutput<global::Elements.Core.Rect>> Rect;
        // Offset
        public SyncRef<INodeValueOutput<global::Elements.Core.float2>> Offset;
        // The base members are created before the Rect and float2 references.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Rect = new SyncRef<INodeValueOutput<global::Elements.Core.Rect>>();
            Offset = new SyncRef<INodeValueOutput<global::Elements.Core.float2>>();
        }
        // Rect is sync member 3 and Offset is 4, after the three base members.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // persistent
                case 0: return persistent;
                // UpdateOrder
                case 1: return updateOrder;
                // Enabled
                case 2: return EnabledField;
                // Rect
                case 3: return Rect;
                // Offset
                case 4: return Offset;
                // Any index other than 0 to 4 throws ArgumentOutOfRangeException.
                default: throw new global::System.ArgumentOutOfRangeException();
            }
        }
        // Factory for a TranslateRect binding without an attached runtime node.
        public static TranslateRect __New() => new TranslateRect();
    }
}
