/*
 * Wraps the runtime Angle_Double4 operator as an editable node whose two inputs, A and B, refer to
 * other nodes' double4 outputs and whose own value is a double. The runtime node comes from
 * Instantiate, or an existing one is adopted by AssociateInstanceInternal, and ClearInstance
 * releases it. Inputs are found by index after the base class's inputs, and sync members follow a
 * fixed index order.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
    [Grouping("Core.Operators.Angle")]
    public class Angle_Double4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, System.Double>
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double4>> A;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double4>> B;

        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Double4);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Double4 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // Throws if a runtime node already exists, so ClearInstance must run before a second call;
        // the as-cast yields null when N does not fit the new node.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Double4();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Double4 typed)
            {
                TypedNodeInstance = typed;
                return;
            }
            // Any other node type leaves TypedNodeInstance unchanged and throws.
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Double4));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // The +2 must match the two cases handled in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 2;

        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            // attempt to get an input from the base class
            var parent = base.GetInputInternal(ref index);
            // When the base returns null, index is read as local to this class: 0 is A and 1 is B.
            if (parent != null) return parent;
            
            // get an input that belongs to this node
            switch (index)
            {
                case 0: return A;
                case 1: return B;
            }

            // indicate to the parent to keep going
            index -= 2; 
            // Example: a local index of 3 is not ours and leaves as 1 for the caller to keep
            // searching.
            return null;
        }

        public override bool? OverrideOverviewMode => true;

        public override string NodeName => "°<br><size=25%>(angle)";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double4>>();
            B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double4>>();
        }

        // Inherited members take 0 to 2 and A, B take 3 and 4; index 5 or -1 throws.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return A;
                case 4: return B;
                default: throw new System.ArgumentOutOfRangeException();
            }
        }

        // The new wrapper has no runtime node until Instantiate or association sets one.
        public static Angle_Double4 __New()
        {
            return new Angle_Double4();
        }
    }
}
