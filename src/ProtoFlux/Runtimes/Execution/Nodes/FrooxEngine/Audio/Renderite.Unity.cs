/*
 * Binds ProtoFlux runtime node types for audio and character physics to engine-side wrappers whose
 * synchronized members hold each node's input wiring. Each wrapper creates its runtime node once
 * through Instantiate, or adopts one through AssociateInstanceInternal, and keeps it in
 * TypedNodeInstance until ClearInstance drops it. Inputs are reached by two separate numberings.
 * GetInputInternal counts only node inputs, after the base class has taken its share of the index.
 * GetSyncMember counts every synchronized member, starting with persistent, updateOrder and
 * EnabledField. The two character flow nodes also read older saved data: they move an OnDone link
 * onto Next and set IgnoreMass when the legacy type version is 0.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Audio
{
    /// <summary>
    /// Wrapper for the runtime node that builds one SharpPipe.ZitaParameters value from eleven
    /// float inputs. The Category path groups it with the other audio nodes.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Audio" })]
    public class ConstructZitaParameters : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::SharpPipe.ZitaParameters>
    {
        // Each SyncRef below holds a reference to another node's float output, not a float itself.
        // Their declaration order is the input order used by both GetInputInternal and
        // GetSyncMember, so reordering fields alone does not change either numbering.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>> InDelay;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>> Crossover;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>> RT60Low;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>> RT60Mid;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>> HighFrequencyDamping;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>> EQ1Frequency;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>> EQ1Level;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>> EQ2Frequency;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>> EQ2Level;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>> Mix;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>> Level;
        // Reports the runtime node class this wrapper stands for, and works even before any
        // instance exists.
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Audio.ConstructZitaParameters);
        // Null until Instantiate or AssociateInstanceInternal sets it, and null again after
        // ClearInstance. NodeInstance returns this same object through the untyped INode
        // interface.
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Audio.ConstructZitaParameters TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
        // Creates the runtime node at most once per wrapper; a second call before ClearInstance
        // throws InvalidOperationException. The result is cast with as, so if the node cannot
        // convert to the type argument N the caller gets null, but the new instance is still
        // stored.
        public override N Instantiate<N>()
        {
            if (this.TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Audio.ConstructZitaParameters();
            this.TypedNodeInstance = instance;
            return instance as N;
        }
        // Adopts an existing runtime node and replaces any current one without the
        // already-instantiated check that Instantiate makes. A node of any other type throws
        // ArgumentException and leaves TypedNodeInstance as it was.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Audio.ConstructZitaParameters instance) 
            {
                this.TypedNodeInstance = instance;
            }
            else
            {
                throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Audio.ConstructZitaParameters));
            }
        }
        // Drops the reference, which is what allows Instantiate to succeed again.
        public override void ClearInstance() => this.TypedNodeInstance = null;
        // Adds this class's 11 inputs to whatever the base declares. This number must stay equal
        // to the count of cases in GetInputInternal, or inputs past the switch become unreachable
        // or phantom.
        public override int NodeInputCount => base.NodeInputCount + 11;
        // Resolves a flat input index across class layers. The base class sees the index first;
        // only when it returns nothing is the index treated as local, with 0 to 10 mapping to the
        // fields in declaration order.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            if (base.GetInputInternal(ref index) is ISyncRef inputInternal) return inputInternal;
            switch (index)
            {
                case 0:
                    return this.InDelay;
                case 1:
                    return this.Crossover;
                case 2:
                    return this.RT60Low;
                case 3:
                    return this.RT60Mid;
                case 4:
                    return this.HighFrequencyDamping;
                case 5:
                    return this.EQ1Frequency;
                case 6:
                    return this.EQ1Level;
                case 7:
                    return this.EQ2Frequency;
                case 8:
                    return this.EQ2Level;
                case 9:
                    return this.Mix;
                case 10:
                    return this.Level;
            }
            // On a miss the local count is subtracted before returning null, so an outer caller
            // can tell how far past this class the index lies; for example a local index of 13
            // leaves 2.
            index -= 11;
            return null;
        }
        // Runs the base initializer first so its members exist before these. Both lookup methods
        // return these fields directly, so without this step they would hand back null references.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.InDelay = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>>();
            this.Crossover = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>>();
            this.RT60Low = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>>();
            this.RT60Mid = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>>();
            this.HighFrequencyDamping = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>>();
            this.EQ1Frequency = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>>();
            this.EQ1Level = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>>();
            this.EQ2Frequency = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>>();
            this.EQ2Level = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>>();
            this.Mix = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>>();
            this.Level = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>>();
        }
        // Numbers every synchronized member, not only inputs. Indices 0 to 2 are the shared base
        // fields and the inputs follow from 3, so InDelay is input 0 but member 3, and Level is
        // input 10 but member 13. Any index outside 0 to 13 throws ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index) { 
            switch (index)
            {
                case 0: 
                    return persistent;
                case 1: 
                    return updateOrder;
                case 2: 
                    return EnabledField;
                case 3:
                    return this.InDelay;
                case 4:
                    return this.Crossover;
                case 5:
                    return this.RT60Low;
                case 6:
                    return this.RT60Mid;
                case 7:
                    return this.HighFrequencyDamping;
                case 8:
                    return this.EQ1Frequency;
                case 9:
                    return this.EQ1Level;
                case 10:
                    return this.EQ2Frequency;
                case 11:
                    return this.EQ2Level;
                case 12:
                    return this.Mix;
                case 13:
                    return this.Level;
                default: 
                    throw new ArgumentOutOfRangeException();
            } 
        }
        // Static factory returning a new wrapper with TypedNodeInstance still null.
        public static ConstructZitaParameters __New() { return new ConstructZitaParameters(); }
    }
}
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics
{
    /// <summary>
    /// Flow node wrapper that applies an impulse vector to a character controller. Besides its
    /// three inputs it has the Next continuation from its base class and implements legacy loading.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Physics" })]
    public class ApplyCharacterImpulse : ActionBreakableFlowNode<FrooxEngineContext>, IProtoFluxLegacyLoader
    {
        // Impulse is a float3 value input, Character an object input and IgnoreMass a bool input;
        // GetInputInternal numbers them 0, 1 and 2 in this order.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> Impulse;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.CharacterController>> Character;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Boolean>> IgnoreMass;
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.ApplyCharacterImpulse);
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.ApplyCharacterImpulse TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
        // Same single-use rule as the other wrappers: throws once an instance exists until
        // ClearInstance has run.
        public override N Instantiate<N>()
        {
            if (this.TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.ApplyCharacterImpulse();
            this.TypedNodeInstance = instance;
            return instance as N;
        }
        // Accepts only an ApplyCharacterImpulse runtime node; anything else throws and leaves the
        // current instance unchanged.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.ApplyCharacterImpulse instance) 
            {
                this.TypedNodeInstance = instance;
            }
            else
            {
                throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.ApplyCharacterImpulse));
            }
        }
        public override void ClearInstance() => this.TypedNodeInstance = null;
        // Three inputs on top of the base count. Next is not one of them, because GetInputInternal
        // never returns it.
        public override int NodeInputCount => base.NodeInputCount + 3;
        // The base class handles its own lower indices first; after it returns nothing, index is
        // local and only 0 to 2 match here.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            if (base.GetInputInternal(ref index) is ISyncRef inputInternal) return inputInternal;
            switch (index)
            {
                case 0:
                    return this.Impulse;
                case 1:
                    return this.Character;
                case 2:
                    return this.IgnoreMass;
            }
            // A miss is shifted down by three before returning null; local index 5, for example,
            // becomes 2.
            index -= 3;
            return null;
        }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Impulse = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
            this.Character = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.CharacterController>>();
            this.IgnoreMass = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Boolean>>();
        }
        // Member 3 is the Next flow link, which pushes the inputs to members 4 through 6. So
        // Impulse is input 0 but member 4, and IgnoreMass is input 2 but member 6.
        public override ISyncMember GetSyncMember(int index) { 
            switch (index)
            {
                case 0: 
                    return persistent;
                case 1: 
                    return updateOrder;
                case 2: 
                    return EnabledField;
                case 3:
                    return this.Next;
                case 4:
                    return this.Impulse;
                case 5:
                    return this.Character;
                case 6:
                    return this.IgnoreMass;
                default: 
                    throw new ArgumentOutOfRangeException();
            } 
        }
        // Legacy loading
        public void Load(global::Elements.Core.DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
        {
            // Loads everything the base class knows first, then patches the parts that older saved
            // data stored differently.
            base.Load(node, control);
            // Older data named the continuation OnDone. The callback is told that Next replaces
            // OnDone, and Next is then loaded from the OnDone entry so the stored link is read
            // into the current member.
            if (node.ContainsKey("OnDone"))
            {
                onRemapped("Next", "OnDone");
                ((SyncElement)this.Next).Load(node["OnDone"], control);
            }
            // The predicate selects legacy type names containing ApplyCharacterImpulse. Only when
            // that version is 0 does the helper supply a constant true for IgnoreMass; any other
            // version keeps IgnoreMass as loaded.
            if (control.GetLegacyTypeVersion((string p) => p.Contains("ApplyCharacterImpulse")) == 0)
                ProtoFluxHelper.InjectInputValue<Boolean>(this.IgnoreMass, true);
        }
        // Static factory returning a new wrapper with no runtime node attached.
        public static ApplyCharacterImpulse __New() { return new ApplyCharacterImpulse(); }
    }
    /// <summary>
    /// Same layout as ApplyCharacterImpulse with a Force input in place of Impulse, including Next
    /// at member 3 and the same legacy handling keyed on its own type name.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Physics" })]
    public class ApplyCharacterForce : ActionBreakableFlowNode<FrooxEngineContext>, IProtoFluxLegacyLoader
    {
        // Force, Character and IgnoreMass are inputs 0, 1 and 2 and sync members 4, 5 and 6.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> Force;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.CharacterController>> Character;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Boolean>> IgnoreMass;
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.ApplyCharacterForce);
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.ApplyCharacterForce TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
        // Throws on a second call until ClearInstance resets TypedNodeInstance; the as cast gives
        // null for an incompatible N.
        public override N Instantiate<N>()
        {
            if (this.TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.ApplyCharacterForce();
            this.TypedNodeInstance = instance;
            return instance as N;
        }
        // Only an ApplyCharacterForce runtime node is accepted; any other node throws
        // ArgumentException.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.ApplyCharacterForce instance) 
            {
                this.TypedNodeInstance = instance;
            }
            else
            {
                throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.ApplyCharacterForce));
            }
        }
        public override void ClearInstance() => this.TypedNodeInstance = null;
        // Must match the three cases in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 3;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            if (base.GetInputInternal(ref index) is ISyncRef inputInternal) return inputInternal;
            switch (index)
            {
                case 0:
                    return this.Force;
                case 1:
                    return this.Character;
                case 2:
                    return this.IgnoreMass;
            }
            // Local indices past 2 come back lowered by three with a null result, letting the
            // caller continue the walk.
            index -= 3;
            return null;
        }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Force = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
            this.Character = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.CharacterController>>();
            this.IgnoreMass = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Boolean>>();
        }
        // The three base members, then Next, then the inputs; the numbering must stay in step with
        // the field order used by GetInputInternal.
        public override ISyncMember GetSyncMember(int index) { 
            switch (index)
            {
                case 0: 
                    return persistent;
                case 1: 
                    return updateOrder;
                case 2: 
                    return EnabledField;
                case 3:
                    return this.Next;
                case 4:
                    return this.Force;
                case 5:
                    return this.Character;
                case 6:
                    return this.IgnoreMass;
                default: 
                    throw new ArgumentOutOfRangeException();
            } 
        }
        // Legacy loading
        public void Load(global::Elements.Core.DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
        {
            // Base loading runs before the two legacy patches below.
            base.Load(node, control);
            // When OnDone is present, its data is loaded into Next and the rename is reported
            // through the callback.
            if (node.ContainsKey("OnDone"))
            {
                onRemapped("Next", "OnDone");
                ((SyncElement)this.Next).Load(node["OnDone"], control);
            }
            // Matches legacy type names containing ApplyCharacterForce; only version 0 gets
            // IgnoreMass set to true.
            if (control.GetLegacyTypeVersion((string p) => p.Contains("ApplyCharacterForce")) == 0)
                ProtoFluxHelper.InjectInputValue<Boolean>(this.IgnoreMass, true);
        }
        // Static factory returning a new wrapper with no runtime node attached.
        public static ApplyCharacterForce __New() { return new ApplyCharacterForce(); }
    }
    /// <summary>
    /// Object function node wrapper whose single input takes an ICollider and whose result type is
    /// CharacterController.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Physics" })]
    public class AsCharacterController : ObjectFunctionNode<FrooxEngineContext, global::FrooxEngine.CharacterController>
    {
        // Reference to another node's ICollider output; it is the only input, local index 0.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.ICollider>> Collider;
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.AsCharacterController);
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.AsCharacterController TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
        // Creates the runtime node once; calling again before ClearInstance throws.
        public override N Instantiate<N>()
        {
            if (this.TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.AsCharacterController();
            this.TypedNodeInstance = instance;
            return instance as N;
        }
        // Accepts only an AsCharacterController runtime node and throws for any other type.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.AsCharacterController instance) 
            {
                this.TypedNodeInstance = instance;
            }
            else
            {
                throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.AsCharacterController));
            }
        }
        public override void ClearInstance() => this.TypedNodeInstance = null;
        // One input beyond the base count, matching the single case in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 1;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            if (base.GetInputInternal(ref index) is ISyncRef inputInternal) return inputInternal;
            switch (index)
            {
                case 0:
                    return this.Collider;
            }
            // Any local index above 0 is reduced by one and returned as a miss.
            index -= 1;
            return null;
        }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Collider = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.ICollider>>();
        }
        // Collider is member 3, right after the three base members; no Next member exists here,
        // and indices past 3 throw.
        public override ISyncMember GetSyncMember(int index) { 
            switch (index)
            {
                case 0: 
                    return persistent;
                case 1: 
                    return updateOrder;
                case 2: 
                    return EnabledField;
                case 3:
                    return this.Collider;
                default: 
                    throw new ArgumentOutOfRangeException();
            } 
        }
        // Static factory returning a new wrapper with no runtime node attached.
        public static AsCharacterController __New() { return new AsCharacterController(); }
    }
    /// <summary>
    /// Object function node wrapper that takes a CharacterController and yields a User.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Physics" })]
    public class CharacterControllerUser : ObjectFunctionNode<FrooxEngineContext, global::FrooxEngine.User>
    {
        // Reference to another node's CharacterController output; the only input, local index 0.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.CharacterController>> Character;
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.CharacterControllerUser);
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.CharacterControllerUser TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
        // Single-use creation, as in the other wrappers; ClearInstance must run before another
        // call.
        public override N Instantiate<N>()
        {
            if (this.TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.CharacterControllerUser();
            this.TypedNodeInstance = instance;
            return instance as N;
        }
        // Rejects any runtime node that is not CharacterControllerUser with ArgumentException.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.CharacterControllerUser instance) 
            {
                this.TypedNodeInstance = instance;
            }
            else
            {
                throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.CharacterControllerUser));
            }
        }
        public override void ClearInstance() => this.TypedNodeInstance = null;
        // One input, so a miss in GetInputInternal lowers index by one.
        public override int NodeInputCount => base.NodeInputCount + 1;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            if (base.GetInputInternal(ref index) is ISyncRef inputInternal) return inputInternal;
            switch (index)
            {
                case 0:
                    return this.Character;
            }
            index -= 1;
            return null;
        }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Character = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.CharacterController>>();
        }
        // Character is member 3; indices past 3 throw.
        public override ISyncMember GetSyncMember(int index) { 
            switch (index)
            {
                case 0: 
                    return persistent;
                case 1: 
                    return updateOrder;
                case 2: 
                    return EnabledField;
                case 3:
                    return this.Character;
                default: 
                    throw new ArgumentOutOfRangeException();
            } 
        }
        // Static factory returning a new wrapper with no runtime node attached.
        public static CharacterControllerUser __New() { return new CharacterControllerUser(); }
    }
    /// <summary>
    /// Void node wrapper with one input and two float3 outputs in place of a single result, so it
    /// overrides both input and output lookup.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Physics" })]
    public class CharacterGravity : VoidNode<FrooxEngineContext>
    {
        // Reference to another node's CharacterController output, local input 0.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.CharacterController>> Character;
        // Outputs owned by this wrapper, whereas the SyncRef inputs only point at outputs of other
        // nodes; Gravity is local output 0 and ActualGravity local output 1.
        public NodeValueOutput<global::Elements.Core.float3> Gravity;
        public NodeValueOutput<global::Elements.Core.float3> ActualGravity;
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.CharacterGravity);
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.CharacterGravity TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
        // Creates the runtime node at most once; a repeat call throws until ClearInstance.
        public override N Instantiate<N>()
        {
            if (this.TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.CharacterGravity();
            this.TypedNodeInstance = instance;
            return instance as N;
        }
        // Only a CharacterGravity runtime node is adopted; other types throw.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.CharacterGravity instance) 
            {
                this.TypedNodeInstance = instance;
            }
            else
            {
                throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.CharacterGravity));
            }
        }
        public override void ClearInstance() => this.TypedNodeInstance = null;
        public override int NodeInputCount => base.NodeInputCount + 1;
        // Two outputs beyond the base; this must match the two cases in GetOutputInternal.
        public override int NodeOutputCount => base.NodeOutputCount + 2;
        // Base inputs are resolved first; a local index above 0 is lowered by one and returned as
        // null.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            if (base.GetInputInternal(ref index) is ISyncRef inputInternal) return inputInternal;
            switch (index)
            {
                case 0:
                    return this.Character;
            }
            index -= 1;
            return null;
        }
        // Same layering as GetInputInternal, applied to outputs: base outputs come first, then
        // Gravity and ActualGravity, and a miss lowers index by two, so local 3 becomes 1.
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            if (base.GetOutputInternal(ref index) is INodeOutput outputInternal) return outputInternal;
            switch (index)
            {
                case 0:
                    return this.Gravity;
                case 1:
                    return this.ActualGravity;
            }
            index -= 2;
            return null;
        }
        // Creates the input reference and both output objects after the base members; lookups
        // would return null for any that were skipped.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Character = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.CharacterController>>();
            this.Gravity = new NodeValueOutput<global::Elements.Core.float3>();
            this.ActualGravity = new NodeValueOutput<global::Elements.Core.float3>();
        }
        // Inputs and outputs share one numbering here: Character is member 3, Gravity 4 and
        // ActualGravity 5, and any index past 5 throws.
        public override ISyncMember GetSyncMember(int index) { 
            switch (index)
            {
                case 0: 
                    return persistent;
                case 1: 
                    return updateOrder;
                case 2: 
                    return EnabledField;
                case 3:
                    return this.Character;
                case 4:
                    return this.Gravity;
                case 5:
                    return this.ActualGravity;
                default: 
                    throw new ArgumentOutOfRangeException();
            } 
        }
        // Static factory returning a new wrapper with no runtime node attached.
        public static CharacterGravity __New() { return new CharacterGravity(); }
    }
    /// <summary>
    /// Object function node wrapper that takes a CharacterController and yields an ICollider.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Physics" })]
    public class CharacterGroundCollider : ObjectFunctionNode<FrooxEngineContext, global::FrooxEngine.ICollider>
    {
        // Reference to another node's CharacterController output, the single input at local index
        // 0.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.CharacterController>> Character;
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.CharacterGroundCollider);
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.CharacterGroundCollider TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
        // Throws if a runtime node already exists; ClearInstance allows a new one.
        public override N Instantiate<N>()
        {
            if (this.TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.CharacterGroundCollider();
            this.TypedNodeInstance = instance;
            return instance as N;
        }
        // Accepts only a CharacterGroundCollider runtime node and throws ArgumentException
        // otherwise.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.CharacterGroundCollider instance) 
            {
                this.TypedNodeInstance = instance;
            }
            else
            {
                throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.CharacterGroundCollider));
            }
        }
        public override void ClearInstance() => this.TypedNodeInstance = null;
        // One input over the base count, matching the single case below.
        public override int NodeInputCount => base.NodeInputCount + 1;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            if (base.GetInputInternal(ref index) is ISyncRef inputInternal) return inputInternal;
            switch (index)
            {
                case 0:
                    return this.Character;
            }
            // A miss lowers index by one before returning null, so an outer caller can keep
            // counting.
            index -= 1;
            return null;
        }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Character = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.CharacterController>>();
        }
        // Character is member 3 after the three base members; other indices throw.
        public override ISyncMember GetSyncMember(int index) { 
            switch (index)
            {
                case 0: 
                    return persistent;
                case 1: 
                    return updateOrder;
                case 2: 
                    return EnabledField;
                case 3:
                    return this.Character;
                default: 
                    throw new ArgumentOutOfRangeException();
            } 
        }
        // Static factory returning a new wrapper with no runtime node attached.
        public static CharacterGroundCollider __New() { return new CharacterGroundCollider(); }
    }
}
