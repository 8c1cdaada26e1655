/*
 * Defines a ProtoFlux node component with 25 inputs of type T and a SphericalHarmonicsL4<T>
 * result, bound to the runtime node class of the same name and T. InitializeSyncMembers creates
 * the SH0–SH24 references. GetInputInternal finds them by input position, and GetSyncMember finds
 * them by sync-member position, after the three base members. Instantiate or
 * AssociateInstanceInternal fills TypedNodeInstance, and ClearInstance empties it, which is what
 * allows Instantiate to run a second time.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Runtimes.Execution;

#pragma warning disable CS1591
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics; 

/// <summary>
/// T must be unmanaged and IEquatable&lt;T&gt;. Every input carries a T, while the node's value is
/// a SphericalHarmonicsL4&lt;T&gt; of that same T.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Spherical Harmonics" })]
[Grouping("Core.Math.SH.PackSH4")]
[GenericTypes(
    GenericTypesAttribute.Group.FrooxEngine | 
    GenericTypesAttribute.Group.Math | 
    GenericTypesAttribute.Group.System
)]
public class PackSH4<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, SphericalHarmonicsL4<T>>
    where T: unmanaged, IEquatable<T>
{
	// Each SH field references another node's T output. SHn is input position n and sync member n
	// + 3, so SH0 is sync member 3.
	public SyncRef<INodeValueOutput<T>> SH0;
	public SyncRef<INodeValueOutput<T>> SH1;
	public SyncRef<INodeValueOutput<T>> SH2;
	public SyncRef<INodeValueOutput<T>> SH3;
	public SyncRef<INodeValueOutput<T>> SH4;
	public SyncRef<INodeValueOutput<T>> SH5;
	public SyncRef<INodeValueOutput<T>> SH6;
	public SyncRef<INodeValueOutput<T>> SH7;
	public SyncRef<INodeValueOutput<T>> SH8;
	public SyncRef<INodeValueOutput<T>> SH9;
	public SyncRef<INodeValueOutput<T>> SH10;
	public SyncRef<INodeValueOutput<T>> SH11;
	public SyncRef<INodeValueOutput<T>> SH12;
	public SyncRef<INodeValueOutput<T>> SH13;
	public SyncRef<INodeValueOutput<T>> SH14;
	public SyncRef<INodeValueOutput<T>> SH15;
	public SyncRef<INodeValueOutput<T>> SH16;
	public SyncRef<INodeValueOutput<T>> SH17;
	public SyncRef<INodeValueOutput<T>> SH18;
	public SyncRef<INodeValueOutput<T>> SH19;
	public SyncRef<INodeValueOutput<T>> SH20;
	public SyncRef<INodeValueOutput<T>> SH21;
	public SyncRef<INodeValueOutput<T>> SH22;
	public SyncRef<INodeValueOutput<T>> SH23;
	public SyncRef<INodeValueOutput<T>> SH24;
    // Names the runtime node class this component stands for, with the same T.
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.PackSH4<T>);

    // Returns whatever the runtime node's static check reports for this T, so the wrapper and the
    // runtime node agree on valid type arguments.
    public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.PackSH4<T>.IsValidGenericType;

    // Hides the base member with the concrete runtime type. Its private setter means only
    // Instantiate, AssociateInstanceInternal and ClearInstance change it.
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.PackSH4<T> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second Instantiate without an intervening ClearInstance throws instead of replacing
        // the node already bound.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.PackSH4<T> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.PackSH4<T>();
        // The new node is stored before the cast, so it stays bound even when N does not fit it
        // and the method returns null.
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.PackSH4<T> typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.PackSH4<T>;
        // A null node fails this test too and reaches the ArgumentException, just like a node of a
        // different runtime type.
        if (typedNodeInstance != null)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.PackSH4<T>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The added 25 must equal the number of cases in GetInputInternal. Adding an SH field means
    // updating both this count and that switch.
    public override int NodeInputCount => base.NodeInputCount + 25;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        // Positions here count from this class's own first input once the base has returned null:
        // 0 is SH0 and 24 is SH24.
        switch (index)
        {
            case 0:
			return SH0;
		case 1:
			return SH1;
		case 2:
			return SH2;
		case 3:
			return SH3;
		case 4:
			return SH4;
		case 5:
			return SH5;
		case 6:
			return SH6;
		case 7:
			return SH7;
		case 8:
			return SH8;
		case 9:
			return SH9;
		case 10:
			return SH10;
		case 11:
			return SH11;
		case 12:
			return SH12;
		case 13:
			return SH13;
		case 14:
			return SH14;
		case 15:
			return SH15;
		case 16:
			return SH16;
		case 17:
			return SH17;
		case 18:
			return SH18;
		case 19:
			return SH19;
		case 20:
			return SH20;
		case 21:
			return SH21;
		case 22:
			return SH22;
		case 23:
			return SH23;
		case 24:
			return SH24;
        default:
            // On a miss the index is reduced by 25, so a remaining 30 becomes 5 and the caller's
            // count continues past these inputs.
            index -= 25;
            return null;
        }
    }
    public override string NodeName => "PackSH4";

    protected override void InitializeSyncMembers()
    {
        // Base members are set up first. Until the SH references below are assigned, both lookups
        // hand back null for them.
        base.InitializeSyncMembers();
        SH0 = new SyncRef<INodeValueOutput<T>>();
		SH1 = new SyncRef<INodeValueOutput<T>>();
		SH2 = new SyncRef<INodeValueOutput<T>>();
		SH3 = new SyncRef<INodeValueOutput<T>>();
		SH4 = new SyncRef<INodeValueOutput<T>>();
		SH5 = new SyncRef<INodeValueOutput<T>>();
		SH6 = new SyncRef<INodeValueOutput<T>>();
		SH7 = new SyncRef<INodeValueOutput<T>>();
		SH8 = new SyncRef<INodeValueOutput<T>>();
		SH9 = new SyncRef<INodeValueOutput<T>>();
		SH10 = new SyncRef<INodeValueOutput<T>>();
		SH11 = new SyncRef<INodeValueOutput<T>>();
		SH12 = new SyncRef<INodeValueOutput<T>>();
		SH13 = new SyncRef<INodeValueOutput<T>>();
		SH14 = new SyncRef<INodeValueOutput<T>>();
		SH15 = new SyncRef<INodeValueOutput<T>>();
		SH16 = new SyncRef<INodeValueOutput<T>>();
		SH17 = new SyncRef<INodeValueOutput<T>>();
		SH18 = new SyncRef<INodeValueOutput<T>>();
		SH19 = new SyncRef<INodeValueOutput<T>>();
		SH20 = new SyncRef<INodeValueOutput<T>>();
		SH21 = new SyncRef<INodeValueOutput<T>>();
		SH22 = new SyncRef<INodeValueOutput<T>>();
		SH23 = new SyncRef<INodeValueOutput<T>>();
		SH24 = new SyncRef<INodeValueOutput<T>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Positions 0–2 are the base's persistent, updateOrder and EnabledField. SHn sits at n +
        // 3, so 27 gives SH24, and 28 or a negative index throws.
        switch (index)
        {
        case 0:
            return persistent;
        case 1:
            return updateOrder;
        case 2:
            return EnabledField;
        case 3:
            return SH0;
		case 4:
			return SH1;
		case 5:
			return SH2;
		case 6:
			return SH3;
		case 7:
			return SH4;
		case 8:
			return SH5;
		case 9:
			return SH6;
		case 10:
			return SH7;
		case 11:
			return SH8;
		case 12:
			return SH9;
		case 13:
			return SH10;
		case 14:
			return SH11;
		case 15:
			return SH12;
		case 16:
			return SH13;
		case 17:
			return SH14;
		case 18:
			return SH15;
		case 19:
			return SH16;
		case 20:
			return SH17;
		case 21:
			return SH18;
		case 22:
			return SH19;
		case 23:
			return SH20;
		case 24:
			return SH21;
		case 25:
			return SH22;
		case 26:
			return SH23;
		case 27:
			return SH24;
        default:
            throw new ArgumentOutOfRangeException();
        }
    }

    // Creates a bare component with no runtime node bound until Instantiate or
    // AssociateInstanceInternal runs.
    public static PackSH4<T> __New() => new PackSH4<T>();
}
